/*
 * Models a four-way selection valve: four ports along a row plus a common port 0 above them, with
 * a canvas location set by role. GetLinesData takes the selected port from the position string and
 * draws an L-shaped route between it and port 0, with the direction depending on the role.
 * CreateCtrl hands _num and Role to the InOutValve control.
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
    /// 进出阀
    /// </summary>
    [DataContract]
    public class InOutValveItem : DeviceItem
    {
        /// <summary>
        /// This value is passed to the InOutValve control in CreateCtrl; it starts at 0.
        /// </summary>
        private int _num = 0;

        public InOutValveItem(BusinessRoleEnum role)
            : base(role)
        {
            this.PortsDic.Add(1, new PortItem(1, new Point(12, 25), PortTypeEnum.In));
            this.PortsDic.Add(2, new PortItem(2, new Point(34, 25), PortTypeEnum.In));
            this.PortsDic.Add(3, new PortItem(3, new Point(58, 25), PortTypeEnum.In));
            this.PortsDic.Add(4, new PortItem(4, new Point(79, 25), PortTypeEnum.In));
            this.PortsDic.Add(0, new PortItem(0, new Point(46, 12), PortTypeEnum.In));

            // Only RinseAndReagent, LukSys and SystemPump assign a Location here. SystemPump uses
            // (940, 200), unlike the eight-port valve.
            switch (role)
            {
                case BusinessRoleEnum.RinseAndReagent:
                    this.Location = new Point(9, 245);
                    break;
                case BusinessRoleEnum.LukSys:
                    this.Location = new Point(174, 190);
                    break;
                case BusinessRoleEnum.SystemPump:
                    this.Location = new Point(940, 200);
                    break;
                default:
                    break;
            }
        }

        public override List<LineStruct> GetLinesData(object param)
        {
            List<LineStruct> Lines = new List<LineStruct>();
            string curPostion = param.ToString();

            // An empty position returns no lines.
            if (String.IsNullOrEmpty(curPostion))
                return Lines;

            int num;
            // "Waste" selects port 4, the highest port. Otherwise the last character is read as
            // the port number, so "Position2" gives 2. A non-digit throws FormatException, and a
            // digit above 4 has no entry in PortsDic and throws KeyNotFoundException when looked
            // up below.
            if (curPostion.Contains("Waste"))
                num = 4;
            else
                num = Convert.ToInt32(curPostion.Substring(curPostion.Length - 1, 1));


            // For RinseAndReagent and LukSys the route goes from the selected port to port 0;
            // other roles draw it from port 0 outward. For example, port 1 at (12, 25) and port 0
            // at (46, 12) give (12,25)→(12,12)→(46,12).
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
                    End = new Point(this.PortsDic[num].Position.X, this.PortsDic[0].Position.Y)
                });
                Lines.Add(new LineStruct()
                {
                    Start = new Point(this.PortsDic[num].Position.X, this.PortsDic[0].Position.Y),
                    End = this.PortsDic[num].Position
                });

            }

            return Lines;
        }

        public override UserControl CreateCtrl()
        {
            InOutValve ctrl = new InOutValve(_num, this.Role);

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
