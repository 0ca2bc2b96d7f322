/*
 * Models a valve device with two inlet ports and one outlet port. The constructor fixes the ports
 * and, for some roles, the canvas location. GetLinesData turns a position value into the single
 * flow segment drawn inside the valve, and CreateCtrl builds the InletValve control. The stored
 * role decides how GetLinesData reads its parameter and is also passed to the control.
 */
using SolroRel.Parameter;
using SolroRel.PilotFlowScheme.Device;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

namespace SolroRel.PilotFlowScheme.Model
{
    /// <summary>
    /// 电磁阀数据项
    /// </summary>
    public class ElecValveItem : DeviceItem
    {
        /// <summary>
        /// Copy of the constructor role; GetLinesData branches on it and CreateCtrl passes it on.
        /// </summary>
        private BusinessRoleEnum _role;
        public ElecValveItem(BusinessRoleEnum role)
            : base(role)
        {
            _role = role;
            // Port keys are cast from ElecValvePortEnum, and GetLinesData also looks ports up by
            // the digit in the position text, so those must match In1 and In2.
            PortsDic.Add((int)ElecValvePortEnum.In1, new PortItem((int)ElecValvePortEnum.In1, new Point(11.5, 33.5), PortTypeEnum.In));
            PortsDic.Add((int)ElecValvePortEnum.In2, new PortItem((int)ElecValvePortEnum.In2, new Point(38.5, 33.5), PortTypeEnum.In));
            PortsDic.Add((int)ElecValvePortEnum.Out, new PortItem((int)ElecValvePortEnum.Out, new Point(25.5, 9.5), PortTypeEnum.Out));

            // RV10, RV11, RV12 and any other role set no Location here, so they keep whatever the
            // base constructor left.
            switch (role)
            {
                case BusinessRoleEnum.RV1:
                    Location = new Point(74.5, 177);
                    break;
                case BusinessRoleEnum.RV2:
                    Location = new Point(194.5, 177);
                    break;
                case BusinessRoleEnum.RV3:
                    Location = new Point(1105, 220);
                    break;
                case BusinessRoleEnum.RV6:
                    Location = new Point(549, 340);
                    break;
                case BusinessRoleEnum.ProbeSpill:
                    Location = new Point(154.5, 157);
                    break;
                case BusinessRoleEnum.RV10:
                    break;
                case BusinessRoleEnum.RV11:
                    break;
                case BusinessRoleEnum.RV12:
                    break;
                default:
                    break;
            }
        }

        public override List<LineStruct> GetLinesData(object param)
        {
            LineStruct line = new LineStruct();
            // Text of at most one character yields a zero-length segment at the outlet, so no
            // visible path is drawn. param must be non-null, since ToString is called on it.
            if (param.ToString().Length <= 1)
            {
                line.Start = PortsDic[(int)ElecValvePortEnum.Out].Position;
                line.End = PortsDic[(int)ElecValvePortEnum.Out].Position;
                return new List<LineStruct> { line };
            }

            if (_role == BusinessRoleEnum.RV1 || _role == BusinessRoleEnum.RV2 || _role == BusinessRoleEnum.ProbeSpill)
            {
                // The second character is the inlet key. For text "A2" the digit 2 selects the
                // port with key 2, and the segment runs from it to the outlet. A non-digit throws
                // FormatException, and a key with no port throws KeyNotFoundException.
                int portNubmer = Convert.ToInt32(param.ToString().Substring(1, 1));
                line.Start = PortsDic[portNubmer].Position;
                line.End = PortsDic[(int)ElecValvePortEnum.Out].Position;
            }
            else if (_role == BusinessRoleEnum.RV6)
            {
                int portNumber;// In
                // Any text containing "Buff" (case-sensitive) routes through In1. Otherwise the
                // second character plus one is the key, so "A1" gives key 2.
                if (param.ToString().Contains("Buff"))
                    portNumber = (int)ElecValvePortEnum.In1;
                else
                {
                    portNumber = Convert.ToInt32(param.ToString().Substring(1, 1)) + 1;
                }
                line.Start = PortsDic[portNumber].Position;
                line.End = PortsDic[(int)ElecValvePortEnum.Out].Position;
            }
            else
            {
                // OUT ,In1, In2
                int portNumber = param.ToString() == "Out1" ? (int)ElecValvePortEnum.In2 : (int)ElecValvePortEnum.In1;
                // Here the segment runs from the outlet to an inlet, the reverse of the other
                // branches. Only the exact text "Out1" picks In2; all other text picks In1.
                line.Start = PortsDic[(int)ElecValvePortEnum.Out].Position;
                line.End = PortsDic[portNumber].Position;
            }
            // Every branch returns exactly one segment.
            return new List<LineStruct> { line };
        }

        public override UserControl CreateCtrl()
        {
            // A new InletValve is created on each call, placed by its margin at Location.
            return new InletValve(_role) { Margin = new Thickness { Left = Location.X, Top = Location.Y }, HorizontalAlignment = HorizontalAlignment.Left, VerticalAlignment = VerticalAlignment.Top };
        }
    }
}
