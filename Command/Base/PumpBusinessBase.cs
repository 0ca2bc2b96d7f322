namespace SolroRel.Command.Base
{
    /// <summary>
    /// A pump, with its maximum flow in ml/min.
    /// </summary>
    public class PumpBusinessBase
    {
        public PumpBusinessBase(double maxFlowrate)
        {
            MaxFlowrate = maxFlowrate;
        }

        public double MaxFlowrate { get; }
    }
}
