/*
 * Models an injection valve with a centre port and six ports on a ring around it. The constructor
 * lays out the ports and picks one of three fixed locations from the role. GetLinesData maps a
 * valve position name to three internal channels, each joining a pair of ports, and CreateCtrl
 * builds the control. GetLinesData reads only PortsDic, so every key it uses must have been added
 * in the constructor.
 */
using SolroRel.Parameter;
using SolroRel.PilotFlowScheme.ColumnDirectCtrl;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

namespace SolroRel.PilotFlowScheme.Model
{
    /// <summary>
    /// 进样阀数据项
    /// </summary>
    public class InjectValveItem : DeviceItem
    {
        /// <summary>
        /// The initial X1 is always replaced by the constructor argument.
        /// </summary>
        private BusinessRoleEnum _role = BusinessRoleEnum.X1;
        public InjectValveItem(BusinessRoleEnum role)
            : base(role)
        {
            _role = role;
            // X0 sits at the centre (50,50). X1 at top left runs round through X2 on the left, X3
            // and X4 at the bottom and X5 on the right to X6 at top right. Odd-numbered ring ports
            // are inlets; even-numbered ports and the centre are outlets.
            PortsDic.Add((int)InjectValvePortEnum.X6, new PortItem((int)InjectValvePortEnum.X6, new Point(67, 20), PortTypeEnum.Out));
            PortsDic.Add((int)InjectValvePortEnum.X5, new PortItem((int)InjectValvePortEnum.X5, new Point(85, 50), PortTypeEnum.In));
            PortsDic.Add((int)InjectValvePortEnum.X4, new PortItem((int)InjectValvePortEnum.X4, new Point(67, 80), PortTypeEnum.Out));
            PortsDic.Add((int)InjectValvePortEnum.X3, new PortItem((int)InjectValvePortEnum.X3, new Point(33, 80), PortTypeEnum.In));
            PortsDic.Add((int)InjectValvePortEnum.X2, new PortItem((int)InjectValvePortEnum.X2, new Point(15, 50), PortTypeEnum.Out));
            PortsDic.Add((int)InjectValvePortEnum.X1, new PortItem((int)InjectValvePortEnum.X1, new Point(33, 20), PortTypeEnum.In));
            PortsDic.Add((int)InjectValvePortEnum.X0, new PortItem((int)InjectValvePortEnum.X0, new Point(50, 50), PortTypeEnum.Out));

            // All three locations share y 67. X1 sits leftmost at x 332, X5 rightmost at 580, and
            // every other role at 457 between them.
            if (role == BusinessRoleEnum.X1)
                Location = new Point(332, 67);
            else if (role == BusinessRoleEnum.X5)
                Location = new Point(580, 67);
            else
            {
                Location = new Point(457, 67);
            }
        }

        public override List<LineStruct> GetLinesData(object param)
        {
            // Comparisons use enum names, so param may be the enum value itself or its name as a
            // string. Matching is exact and case-sensitive.
            string position = param.ToString();
            List<LineStruct> lineList = new List<LineStruct>();
            // Every branch adds exactly three segments; the pairing decides which channels appear
            // open.
            if (position == InjectValvePositionEnum.StandbyA.ToString() || position == InjectValvePositionEnum.StandbyB.ToString())
            {
                // StandbyA and StandbyB draw the same channels: X4 to centre, X5 to X6, and X1 to
                // X2.
                lineList.Add(new LineStruct { Start = PortsDic[(int)InjectValvePortEnum.X4].Position, End = PortsDic[(int)InjectValvePortEnum.X0].Position });
                lineList.Add(new LineStruct { Start = PortsDic[(int)InjectValvePortEnum.X5].Position, End = PortsDic[(int)InjectValvePortEnum.X6].Position });
                lineList.Add(new LineStruct { Start = PortsDic[(int)InjectValvePortEnum.X1].Position, End = PortsDic[(int)InjectValvePortEnum.X2].Position });
            }
            else if (position == InjectValvePositionEnum.InjectPosition.ToString() || position == InjectValvePositionEnum.InjectPosition1.ToString())
            {
                // Both inject positions join X5 to the centre and pair X1 with X6 and X3 with X2.
                lineList.Add(new LineStruct { Start = PortsDic[(int)InjectValvePortEnum.X5].Position, End = PortsDic[(int)InjectValvePortEnum.X0].Position });
                lineList.Add(new LineStruct { Start = PortsDic[(int)InjectValvePortEnum.X1].Position, End = PortsDic[(int)InjectValvePortEnum.X6].Position });
                lineList.Add(new LineStruct { Start = PortsDic[(int)InjectValvePortEnum.X3].Position, End = PortsDic[(int)InjectValvePortEnum.X2].Position });
            }
            else if (position == InjectValvePositionEnum.BackInject.ToString())
            {
                // BackInject joins X3 to the centre and pairs X5 with X4 and X1 with X6.
                lineList.Add(new LineStruct { Start = PortsDic[(int)InjectValvePortEnum.X3].Position, End = PortsDic[(int)InjectValvePortEnum.X0].Position });
                lineList.Add(new LineStruct { Start = PortsDic[(int)InjectValvePortEnum.X5].Position, End = PortsDic[(int)InjectValvePortEnum.X4].Position });
                lineList.Add(new LineStruct { Start = PortsDic[(int)InjectValvePortEnum.X1].Position, End = PortsDic[(int)InjectValvePortEnum.X6].Position });
            }
            else if (position == InjectValvePositionEnum.UpMove.ToString())
            {
                // UpMove joins X1 to the centre and pairs X3 with X2 and X5 with X4.
                lineList.Add(new LineStruct { Start = PortsDic[(int)InjectValvePortEnum.X1].Position, End = PortsDic[(int)InjectValvePortEnum.X0].Position });
                lineList.Add(new LineStruct { Start = PortsDic[(int)InjectValvePortEnum.X3].Position, End = PortsDic[(int)InjectValvePortEnum.X2].Position });
                lineList.Add(new LineStruct { Start = PortsDic[(int)InjectValvePortEnum.X5].Position, End = PortsDic[(int)InjectValvePortEnum.X4].Position });
            }
            else
            {
                // Any unrecognised text, including an empty string, falls here and draws centre to
                // X6, X1 to X2 and X3 to X4. An unknown position therefore still yields three
                // lines instead of failing.
                lineList.Add(new LineStruct { Start = PortsDic[(int)InjectValvePortEnum.X0].Position, End = PortsDic[(int)InjectValvePortEnum.X6].Position });
                lineList.Add(new LineStruct { Start = PortsDic[(int)InjectValvePortEnum.X1].Position, End = PortsDic[(int)InjectValvePortEnum.X2].Position });
                lineList.Add(new LineStruct { Start = PortsDic[(int)InjectValvePortEnum.X3].Position, End = PortsDic[(int)InjectValvePortEnum.X4].Position });
            }
            return lineList;
        }

        public override UserControl CreateCtrl()
        {
            // A new UpDownValveCtl is created on each call with the stored role.
            return new UpDownValveCtl(_role) { Margin = new Thickness { Left = Location.X, Top = Location.Y }, HorizontalAlignment = HorizontalAlignment.Left, VerticalAlignment = VerticalAlignment.Top };
        }
    }
}
