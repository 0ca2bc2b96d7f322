namespace SolroRel.Command.Base
{
    /// <summary>
    /// The outlet valve; its ports are numbered from 1, in the order of the names given, and it
    /// starts at port 1.
    /// </summary>
    public class OutletValveBase
    {
        private readonly string[] _portNames;

        public OutletValveBase(params string[] portNames)
        {
            _portNames = portNames;
        }

        public int PortCount { get { return _portNames.Length; } }
        public int Position { get; set; } = 1;

        public string GetPortNameByPos(int pos)
        {
            return _portNames[pos - 1];
        }
    }
}
