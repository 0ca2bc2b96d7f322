namespace SolroRel.PilotFlowScheme
{
    /// <summary>
    /// Pipe drawing style and port direction used by flow diagrams.
    /// </summary>
    public enum PipeStyleEnum { PolyLine, Bezier };
    public enum PortTypeEnum { In, Out };
    public enum FlowingSpeed { Static, LowSpeed, MediumLowSpeed, MediumSpeed, MediumHighSpeed, HighSpeed, OriginSpeed}
}
