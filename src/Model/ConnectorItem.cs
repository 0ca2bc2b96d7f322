/*
 * Models a three-port tee junction. The constructor fixes the ports and the canvas location, and
 * CreateCtrl turns that data into a WPF control placed at that location.
 */
using SolroRel.Parameter;
using SolroRel.PilotFlowScheme.Device;
using System.Windows;
using System.Windows.Controls;

namespace SolroRel.PilotFlowScheme.Model
{
    /// <summary>
    /// 三通数据项
    /// </summary>
    public class ConnectorItem : DeviceItem
    {
        public ConnectorItem()
            : base(BusinessRoleEnum.Little_Tee)
        {
            // Each PortItem gets the same integer key as its dictionary entry, so a port can be
            // looked up by its enum value. Two ports are inlets and one is the outlet.
            PortsDic.Add((int)ConnectorPortEnum.Left, new PortItem((int)ConnectorPortEnum.Left, new Point(20, 40), PortTypeEnum.In));
            PortsDic.Add((int)ConnectorPortEnum.Center, new PortItem((int)ConnectorPortEnum.Center, new Point(0, 20), PortTypeEnum.In));
            PortsDic.Add((int)ConnectorPortEnum.Right, new PortItem((int)ConnectorPortEnum.Right, new Point(40, 20), PortTypeEnum.Out));
            Location = new Point(200, 44);
        }

        public override UserControl CreateCtrl()
        {
            // A new Connector is built on every call. Top-left alignment makes the margin act as
            // an absolute offset equal to Location.
            return new Connector(CommandKeyEnum.None) { Margin = new Thickness { Left = Location.X, Top = Location.Y }, HorizontalAlignment = HorizontalAlignment.Left, VerticalAlignment = VerticalAlignment.Top };
        }
    }
}
