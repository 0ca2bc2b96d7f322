/*
 * Models the waste bottle as a device with one inbound port, places it at a fixed spot chosen by
 * position, and builds the matching WasteBottle control there.
 */
using SolroRel.Parameter;
using SolroRel.PilotFlowScheme.Device;
using System.Windows;
using System.Windows.Controls;

namespace SolroRel.PilotFlowScheme.Model
{
    public class WasteBottleItem : DeviceItem
    {
        public WasteBottleItem(PositionEnum pos)
            : base(BusinessRoleEnum.WasteBottle)
        {
            PortsDic.Add(0, new PortItem(0, new Point(25, 25), PortTypeEnum.In));
            // Left puts it at x 296, Right at x 1000, and any other position at x 716, all at y
            // 350.
            if (pos == PositionEnum.Left)
                this.Location = new Point(296, 350);
            else if (pos == PositionEnum.Right)
                this.Location = new Point(1000, 350);
            else
                this.Location = new Point(716, 350);
        }

        public override UserControl CreateCtrl()
        {
            // Top-left alignment makes the margin act as an offset from the parent's top-left
            // corner.
            return new WasteBottle() { Margin = new Thickness() { Left = this.Location.X, Top = this.Location.Y }, HorizontalAlignment = HorizontalAlignment.Left, VerticalAlignment = VerticalAlignment.Top };
        }
    }

}
