/*
 * Models a connecting tube with two side ports and one top port at a fixed location. It defines no
 * line data of its own and only builds a ConnectCtl control placed at Location.
 */
using System.Runtime.Serialization;
using SolroRel.Parameter;
using System.Windows.Controls;
using System.Windows;
using SolroRel.PilotFlowScheme.Device;

namespace SolroRel.PilotFlowScheme.Model
{
    /// <summary>
    /// 连接管
    /// </summary>
    [DataContract]
    public class ConnectItem : DeviceItem
    {
        public ConnectItem():base(BusinessRoleEnum.ExhuastCtrl)
        {
            // Ports 1 and 2 share Y 22 at the left and right ends, and port 0 sits centred above
            // them at X 25.
            this.PortsDic.Add(1, new PortItem(1, new Point(2, 22), PortTypeEnum.In));
            this.PortsDic.Add(2, new PortItem(2, new Point(48, 22), PortTypeEnum.In));
            this.PortsDic.Add(0, new PortItem(0, new Point(25, 2), PortTypeEnum.Out));
            this.Location = new Point(136, 79);
        }

        public override UserControl CreateCtrl()
        {
            ConnectCtl ctrl = new ConnectCtl();

            Thickness t = new Thickness();
            ctrl.Margin = t;

            ctrl.HorizontalAlignment = System.Windows.HorizontalAlignment.Left;
            ctrl.VerticalAlignment = System.Windows.VerticalAlignment.Top;

            t.Left = this.Location.X;
            t.Top = this.Location.Y;
            ctrl.Margin = t;

            return ctrl;
        }
    }
}
