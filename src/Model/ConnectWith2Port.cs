/*
 * Models a connector that joins two interfaces. It has an inlet port 1 on the left and an outlet
 * port 0 on the right at the same height, plus a fixed location. Its Connector control is created
 * with the VarHubDispatch command key and placed at Location.
 */
using System.Runtime.Serialization;
using SolroRel.Parameter;
using System.Windows.Controls;
using System.Windows;
using SolroRel.PilotFlowScheme.Device;

namespace SolroRel.PilotFlowScheme.Model
{
    /// <summary>
    /// 连接两个接口
    /// </summary>
    [DataContract]
    public class ConnectWith2Port : DeviceItem
    {
        public ConnectWith2Port()
            : base(BusinessRoleEnum.PortConnector)
        {
            this.PortsDic.Add(1, new PortItem(1, new Point(0, 20), PortTypeEnum.In));
            this.PortsDic.Add(0, new PortItem(0, new Point(40, 20), PortTypeEnum.Out));
            this.Location = new Point(200, 44);
        }

        public override UserControl CreateCtrl()
        {
            // The margin offsets come from Location, which the constructor sets to (200, 44).
            Connector ctrl = new Connector(CommandKeyEnum.VarHubDispatch);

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
