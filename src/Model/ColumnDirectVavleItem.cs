/*
 * Models the default analysis-path drain valve: six numbered ports around a ring plus a centre
 * port 0. The constructor places them, GetLinesData chooses three internal connections from the
 * flow-direction string, and CreateCtrl returns a Valve control bound to the SelectColumnValve
 * command key at Location. The returned lines are what gets drawn inside the valve for the current
 * state.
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
    /// 默认分析流路排液阀
    /// </summary>
    [DataContract]
    public class ColumnDirectVavleItem : DeviceItem
    {
        public ColumnDirectVavleItem()
            : base(BusinessRoleEnum.DefaultFlow)
        {
            // Ports 1 to 6 sit around the ring with alternating types, so odd ports are inlets and
            // even ports outlets; the centre port 0 is marked In.
            this.PortsDic.Add(1, new PortItem(1, new Point(21, 35), PortTypeEnum.In));
            this.PortsDic.Add(2, new PortItem(2, new Point(21, 66), PortTypeEnum.Out));
            this.PortsDic.Add(3, new PortItem(3, new Point(50, 84), PortTypeEnum.In));
            this.PortsDic.Add(4, new PortItem(4, new Point(79, 66), PortTypeEnum.Out));
            this.PortsDic.Add(5, new PortItem(5, new Point(79, 35), PortTypeEnum.In));
            this.PortsDic.Add(6, new PortItem(6, new Point(50, 16), PortTypeEnum.Out));

            this.PortsDic.Add(0, new PortItem(0, new Point(50, 50), PortTypeEnum.In));
            this.Location = new Point(740, 67);
        }

        public override List<LineStruct> GetLinesData(object param)
        {
            List<LineStruct> Lines = new List<LineStruct>();
            // Three cases. "UpFlow" joins 6 to 1, 5 to 4 and the centre to 3. "DownFlow" joins 6
            // to 5, 3 to 4 and the centre to 2. Any other text joins 1 to 2, 6 to 5 and the centre
            // to 4. Both comparisons are exact and case-sensitive.
            if (param.ToString() == "UpFlow")
            {
                Lines.Add(new LineStruct()
                {
                    Start = this.PortsDic[6].Position,
                    End = this.PortsDic[1].Position
                });

                Lines.Add(new LineStruct()
                {
                    Start = this.PortsDic[5].Position,
                    End = this.PortsDic[4].Position
                });
                Lines.Add(new LineStruct()
                {
                    Start = this.PortsDic[0].Position,
                    End = this.PortsDic[3].Position
                });
            }
            else if(param.ToString() == "DownFlow")
            {
                Lines.Add(new LineStruct()
                {
                    Start = this.PortsDic[6].Position,
                    End = this.PortsDic[5].Position
                });

                Lines.Add(new LineStruct()
                {
                    Start = this.PortsDic[3].Position,
                    End = this.PortsDic[4].Position
                });
                Lines.Add(new LineStruct()
                {
                    Start = this.PortsDic[0].Position,
                    End = this.PortsDic[2].Position
                });
            }
            else
            {
                Lines.Add(new LineStruct()
                {
                    Start = this.PortsDic[1].Position,
                    End = this.PortsDic[2].Position
                });

                Lines.Add(new LineStruct()
                {
                    Start = this.PortsDic[6].Position,
                    End = this.PortsDic[5].Position
                });

                Lines.Add(new LineStruct()
                {
                    Start = this.PortsDic[0].Position,
                    End = this.PortsDic[4].Position
                });
            }

            return Lines;
        }

        public override UserControl CreateCtrl()
        {
            // As in the other items, the margin is built in a Thickness copy. Left and Top take
            // Location, and together with Left/Top alignment they place the control at that canvas
            // point.
            Valve valve = new Valve(CommandKeyEnum.SelectColumnValve);

            Thickness t = new Thickness();
            valve.Margin = t;

            valve.HorizontalAlignment = System.Windows.HorizontalAlignment.Left;
            valve.VerticalAlignment = System.Windows.VerticalAlignment.Top;

            t.Left = this.Location.X;
            t.Top = this.Location.Y;
            valve.Margin = t;

            return valve;
        }

    }
}
