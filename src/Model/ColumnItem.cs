/*
 * Models the chromatography column as a two-port item, with inlet 1 at the top and outlet 2 at the
 * bottom. It draws a single line between them whose direction depends on the flow string, and
 * creates a ColCtl control placed at Location.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using SolroRel.Parameter;
using System.Windows.Controls;
using System.Windows;
using SolroRel.PilotFlowScheme.ColumnDirectCtrl;

namespace SolroRel.PilotFlowScheme.Model
{
    /// <summary>
    /// 色谱柱
    /// </summary>
    [DataContract]
    public class ColumnItem : DeviceItem
    {
        public ColumnItem()
            : base(BusinessRoleEnum.ExhuastCtrl)
        {
            this.PortsDic.Add(1, new PortItem(1, new Point(20, 5), PortTypeEnum.In));
            this.PortsDic.Add(2, new PortItem(2, new Point(20, 105), PortTypeEnum.Out));
            this.Location = new Point(530, 85);
        }

        public override List<LineStruct> GetLinesData(object param)
        {
            List<LineStruct> Lines = new List<LineStruct>();
            // With "UpFlow" the line runs from the bottom port 2 up to port 1 (Y 105 to Y 5).
            // Every other value, an empty string included, draws it from top to bottom.
            if (param.ToString() == "UpFlow")
            {
                Lines.Add(new LineStruct()
                {
                    Start = this.PortsDic[2].Position,
                    End = this.PortsDic[1].Position
                });
            }
            else
            {
                Lines.Add(new LineStruct()
                {
                    Start = this.PortsDic[1].Position,
                    End = this.PortsDic[2].Position
                });
            }
            return Lines;
        }

        public override UserControl CreateCtrl()
        {
            ColCtl ctrl = new ColCtl();

            Thickness t = new Thickness();
            ctrl.Margin = t;

            ctrl.HorizontalAlignment = System.Windows.HorizontalAlignment.Left;
            ctrl.VerticalAlignment = System.Windows.VerticalAlignment.Top;

            // Left and Top come from Location, which is (530, 85) unless it is changed after
            // construction.
            t.Left = this.Location.X;
            t.Top = this.Location.Y;
            ctrl.Margin = t;
            return ctrl;
        }
    }
}
