using SolroRel.Command.Base;

namespace SolroRel.Command.Business
{
    /// <summary>
    /// The fraction collector: its racks come in through the constructor, and its valve starts at
    /// Waste.
    /// </summary>
    public class SIFcBusiness : FCBase, ISIFcBusiness
    {
        public SIFcBusiness(params RackItem[] racks)
            : base(racks)
        {
        }

        public int UserRackCount { get { return RackCount; } }
        public int OriginalRackCount { get { return RackCount; } }
        public string FracValvePos { get; set; } = "Waste";
    }
}
