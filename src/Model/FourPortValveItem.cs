/*
 * Models a four-port valve whose ports form a square. It chooses which ports are joined from the
 * position string and creates a FourPortsValve control bound to SelectColumnValve at Location.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using SolroRel.Parameter;
using System.Windows.Controls;
using System.Windows;
using SolroRel.PilotFlowScheme.Device;

namespace SolroRel.PilotFlowScheme.Model
{
    /// <summary>
    /// 四口阀
    /// </summary>
    [DataContract]
    public class FourPortValveItem : DeviceItem
    {
        public FourPortValveItem() :base(BusinessRoleEnum.ExhuastCtrl)
        {
            // The ports form a 2×2 grid: 1 top-left, 2 top-right, 3 bottom-left and 4
            // bottom-right. The inlets are in the left column and the outlets in the right.
            this.PortsDic.Add(1, new PortItem(1, new Point(28,28), PortTypeEnum.In));
            this.PortsDic.Add(2, new PortItem(2, new Point(70, 28), PortTypeEnum.Out));
            this.PortsDic.Add(3, new PortItem(3, new Point(28, 70), PortTypeEnum.In));
            this.PortsDic.Add(4, new PortItem(4, new Point(70, 70), PortTypeEnum.Out));
            this.Location = new Point(689, 67);
        }

        public override List<LineStruct> GetLinesData(object param)
        {
            string curPos = param.ToString();
            List<LineStruct> Lines = new List<LineStruct>();
            // A position containing "Bypass" joins the ports vertically (1–3 and 2–4). Any other
            // text joins them horizontally (1–2 and 3–4), so each inlet feeds the outlet beside
            // it. The match is a case-sensitive substring test.
            if (curPos.Contains("Bypass"))
            {
                Lines.Add(new LineStruct()
                {
                    Start = this.PortsDic[1].Position,
                    End = this.PortsDic[3].Position
                });

                Lines.Add(new LineStruct()
                {
                    Start = this.PortsDic[2].Position,
                    End = this.PortsDic[4].Position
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
                    Start = this.PortsDic[3].Position,
                    End = this.PortsDic[4].Position
                });
            }

            return Lines;
        }

        public override UserControl CreateCtrl()
        {
            FourPortsValve valve = new FourPortsValve(CommandKeyEnum.SelectColumnValve);

            Thickness t = new Thickness();
            valve.Margin = t;

            valve.HorizontalAlignment = System.Windows.HorizontalAlignment.Left;
            valve.VerticalAlignment = System.Windows.VerticalAlignment.Top;

            // Because of Left/Top alignment, the margin acts as an absolute offset of Location
            // inside the parent; the default is (689, 67).
            t.Left = this.Location.X;
            t.Top = this.Location.Y;
            valve.Margin = t;

            return valve;
        }
    }
}
