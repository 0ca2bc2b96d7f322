/*
 * Describes the automatic exhaust device on the flow scheme. The constructor places an inlet port
 * 1 and an outlet port 0 and sets a fixed canvas location. GetLinesData turns a flow-direction
 * string into the single line drawn between those ports, and CreateCtrl builds the matching
 * AirTrap control at Location.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using SolroRel.Parameter;
using System.Windows.Controls;
using System.Windows;
using SolroRel.PilotFlowScheme.Device;

namespace SolroRel.PilotFlowScheme.Model
{
    /// <summary>
    /// 自动排气设备
    /// </summary>
    [DataContract]
    public class AirTrapItem : DeviceItem
    {
        public AirTrapItem() :base(BusinessRoleEnum.ExhuastCtrl)
        {
            this.PortsDic.Add(1, new PortItem(1, new Point(20, 85), PortTypeEnum.In));
            this.PortsDic.Add(0, new PortItem(0, new Point(0, 70), PortTypeEnum.Out));
            this.Location = new Point(560, 85);
        }

        public override List<LineStruct> GetLinesData(object param)
        {
            List<LineStruct> Lines = new List<LineStruct>();
            // Only the exact, case-sensitive text "UpFlow" makes the line run from port 0 to port
            // 1; any other value, "DownFlow" included, draws it from port 1 to port 0. param must
            // not be null because ToString is called on it.
            if (param.ToString() == "UpFlow")
            {
                Lines.Add(new LineStruct()
                {
                    Start = this.PortsDic[0].Position,
                    End = this.PortsDic[1].Position
                });
            }
            else
            {
                Lines.Add(new LineStruct()
                {
                    Start = this.PortsDic[1].Position,
                    End = this.PortsDic[0].Position
                });
            }
            return Lines;
        }

        public override UserControl CreateCtrl()
        {
            AirTrap ctrl = new AirTrap();

            Thickness t = new Thickness();
            ctrl.Margin = t;

            ctrl.HorizontalAlignment = System.Windows.HorizontalAlignment.Left;
            ctrl.VerticalAlignment = System.Windows.VerticalAlignment.Top;

            // Thickness is a struct, so the margin assigned earlier holds its own copy; the
            // offsets are set on t and t is assigned again so that Location takes effect.
            t.Left = this.Location.X;
            t.Top = this.Location.Y;
            ctrl.Margin = t;
            return ctrl;
        }
    }
}
