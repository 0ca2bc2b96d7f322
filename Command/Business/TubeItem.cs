namespace SolroRel.Command.Business
{
    /// <summary>
    /// A place of the fraction collector: rack id, column letter and row. Rack 0 with column '0'
    /// is Home, and with column '1' the collector's waste (codes "0000" and "0100").
    /// </summary>
    public class TubeItem
    {
        public int RackId { get; set; }
        public char Column { get; set; }
        public int Row { get; set; }
    }
}
