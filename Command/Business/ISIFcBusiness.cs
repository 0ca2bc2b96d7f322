namespace SolroRel.Command.Business
{
    /// <summary>
    /// A fraction collector with racks and a fraction/waste valve.
    /// </summary>
    public interface ISIFcBusiness
    {
        int UserRackCount { get; }
        int OriginalRackCount { get; }

        /// <summary>
        /// "Fraction" or "Waste".
        /// </summary>
        string FracValvePos { get; set; }
    }
}
