using SolroRel.Parameter;

namespace SolroRel.Command.Base
{
    /// <summary>
    /// The inject valve; Position is the name of an InjectValvePositionEnum value.
    /// </summary>
    public class InjectValveBsBase
    {
        public string Position { get; set; } = InjectValvePositionEnum.Load.ToString();
    }
}
