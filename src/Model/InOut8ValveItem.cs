/*
 * Models an eight-way selection valve: eight ports along a row plus a common port 0 above them,
 * with a canvas location set by role. GetLinesData parses the selected port number from the
 * position string and draws an L-shaped route between that port and port 0, with the direction
 * depending on the role. CreateCtrl passes _num and Role to the InOut8Valve control.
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
    /// 8位进出阀
    /// </summary>
    [DataContract]
    public class InOut8ValveItem : DeviceItem
    {
        /// <summary>
        /// This value is handed to the InOut8Valve control in CreateCtrl; it starts at 0.
        /// </summary>
        private int _num = 0;

        public InOut8ValveItem(BusinessRoleEnum role)
            : base(role)
        {
            this.PortsDic.Add(1, new PortItem(1, new Point(12, 25), PortTypeEnum.In));
            this.PortsDic.Add(2, new PortItem(2, new Point(34, 25), PortTypeEnum.In));
            this.PortsDic.Add(3, new PortItem(3, new Point(58, 25), PortTypeEnum.In));
            this.PortsDic.Add(4, new PortItem(4, new Point(78, 25), PortTypeEnum.In));
            this.PortsDic.Add(5, new PortItem(5, new Point(103, 25), PortTypeEnum.In));
            this.PortsDic.Add(6, new PortItem(6, new Point(125, 25), PortTypeEnum.In));
            this.PortsDic.Add(7, new PortItem(7, new Point(147, 25), PortTypeEnum.In));
            this.PortsDic.Add(8, new PortItem(8, new Point(169, 25), PortTypeEnum.In));
            this.PortsDic.Add(0, new PortItem(0, new Point(91, 12), PortTypeEnum.In));

            // Roles other than the three listed get no Location assignment here.
            switch (role)
            {
                case BusinessRoleEnum.RinseAndReagent:
                    this.Location = new Point(9, 245);
                    break;
                case BusinessRoleEnum.LukSys:
                    this.Location = new Point(174, 190);
                    break;
                case BusinessRoleEnum.SystemPump:
                    this.Location = new Point(980, 210);
                    break;
                default :
                    break;
            }
        }

        public override List<LineStruct> GetLinesData(object param)
        {
            List<LineStruct> Lines = new List<LineStruct>();
            string curPostion = param.ToString();

            // An empty position yields an empty list, so no line is drawn for this valve.
            if (String.IsNullOrEmpty(curPostion))
                return Lines;

            int num;
            // Any text containing "Waste" selects port 8. Otherwise the last character must be a
            // digit, so "Position3" gives port 3. A non-digit last character makes Convert.ToInt32
            // throw FormatException, and a digit with no matching key, such as 9, makes the
            // PortsDic lookups below throw KeyNotFoundException.
            if (curPostion.Contains("Waste"))
                num = 8;
            else
                num = Convert.ToInt32(curPostion.Substring(curPostion.Length - 1, 1));


            // For RinseAndReagent and LukSys the path starts at the selected port, climbs to port
            // 0's height and then runs across to port 0. Other roles get the same two segments in
            // reverse. For example, port 3 at (58, 25) and port 0 at (91, 12) give
            // (58,25)→(58,12)→(91,12).
            if (this.Role == BusinessRoleEnum.RinseAndReagent || this.Role == BusinessRoleEnum.LukSys)
            {
                Lines.Add(new LineStruct()
                {
                    Start = this.PortsDic[num].Position,
                    End = new Point(this.PortsDic[num].Position.X, this.PortsDic[0].Position.Y)
                });

                Lines.Add(new LineStruct()
                {
                    Start = new Point(this.PortsDic[num].Position.X, this.PortsDic[0].Position.Y),
                    End = this.PortsDic[0].Position
                });
            }
            else
            {
                Lines.Add(new LineStruct()
                {
                    Start = this.PortsDic[0].Position,
                    End = new Point(this.PortsDic[num].Position.X,this.PortsDic[0].Position.Y)

                });
                Lines.Add(new LineStruct()
                {
                    Start = new Point(this.PortsDic[num].Position.X,this.PortsDic[0].Position.Y),
                    End = this.PortsDic[num].Position
                });
            }

            return Lines;
        }

        public override UserControl CreateCtrl()
        {
            InOut8Valve ctrl = new InOut8Valve(_num, this.Role);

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
