namespace SolroRel.Command.Base
{
    /// <summary>
    /// An inlet valve; its ports are numbered from 1 and it starts at port 1.
    /// </summary>
    public class InletValveBase
    {
        public InletValveBase(int portCount)
        {
            PortCount = portCount;
        }

        public int PortCount { get; }
        public int Position { get; set; } = 1;
    }
}
