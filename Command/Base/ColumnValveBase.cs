using SolroRel.Parameter;

namespace SolroRel.Command.Base
{
    /// <summary>
    /// The column valve: "Bypass" or "Position1", "Position2"... and the flow direction.
    /// </summary>
    public class ColumnValveBase
    {
        public string Position { get; set; } = "Bypass";
        public ColumnPosValveEnum Direction { get; set; } = ColumnPosValveEnum.Down;
    }
}
