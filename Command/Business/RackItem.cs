namespace SolroRel.Command.Business
{
    /// <summary>
    /// A rack of the fraction collector: columns are lettered from 'A', rows numbered from 1.
    /// </summary>
    public class RackItem
    {
        public int ColumnCount { get; set; }
        public int RowCount { get; set; }
    }
}
