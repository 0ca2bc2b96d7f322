using System.Collections.Generic;
using System.Runtime.Serialization;
using SolroRel.Parameter;
using System.Windows.Controls;
using System.Windows;

namespace SolroRel.PilotFlowScheme.Model
{
    /// <summary>
    /// A part of the flow scheme: its role, its ports by number and its top-left corner on the
    /// scheme. Port positions are relative to Location.
    /// </summary>
    [DataContract]
    public abstract class DeviceItem
    {
        public DeviceItem(BusinessRoleEnum role)
        {
            this.Role = role;
        }

        public BusinessRoleEnum Role { get; set; }

        public Dictionary<int, PortItem> PortsDic { get; } = new Dictionary<int, PortItem>();

        public Point Location { get; set; }

        /// <summary>
        /// The flow lines for a position of the part. A part that draws none gives no lines.
        /// </summary>
        public virtual List<LineStruct> GetLinesData(object param)
        {
            return new List<LineStruct>();
        }

        /// <summary>
        /// The control that shows the part, placed at Location.
        /// </summary>
        public abstract UserControl CreateCtrl();
    }
}
