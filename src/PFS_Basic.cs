/*
 * Shared enums for pipe drawing style, port direction, flow animation speed and the port numbers
 * of each kind of diagram item.
 */
namespace SolroRel.PilotFlowScheme
{
    public enum PipeStyleEnum { PolyLine, Bezier };
    public enum PortTypeEnum { In, Out };
    /// <summary>
    /// No values are written, so Static is 0 and each later speed is one higher.
    /// </summary>
    public enum FlowingSpeed { Static, LowSpeed, MediumLowSpeed, MediumSpeed, MediumHighSpeed, HighSpeed, OriginSpeed}

    /// <summary>
    /// Port numbers of the diagram items.
    /// </summary>
    public enum ElecValvePortEnum { Out, In1 = 1, In2 = 2 };
    /// <summary>
    /// Values 0 to 6 are written out so each member equals its port index.
    /// </summary>
    public enum InjectValvePortEnum { X0 = 0, X1 = 1, X2 = 2, X3 = 3, X4 = 4, X5 = 5, X6 = 6 };
    public enum MixerPortEnum { Up, Down };
    public enum ProbePortEnum { In, Out1, Out2 };
    public enum PumpPortEnum { In };
    public enum SampleLoopPortEnum { In, Out };
    public enum ConnectorPortEnum { Left, Center, Right };
}
