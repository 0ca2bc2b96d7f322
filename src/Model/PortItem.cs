using System.Windows;

namespace SolroRel.PilotFlowScheme.Model
{
    /// <summary>
    /// A port of a diagram item; Position is relative to the item's Location.
    /// </summary>
    public class PortItem
    {
        public PortItem(int id, Point position, PortTypeEnum portType)
        {
            this.Id = id;
            this.Position = position;
            this.PortType = portType;
        }

        public int Id { get; }
        public Point Position { get; }
        public PortTypeEnum PortType { get; }
    }
}
