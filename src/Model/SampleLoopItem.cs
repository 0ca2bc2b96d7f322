/*
 * Models a sample loop drawn as a zigzag between an inlet and an outlet. The role passed in sets
 * the location and the control, while the base constructor always receives ProbeSpill.
 */
using SolroRel.Parameter;
using SolroRel.PilotFlowScheme.Device;
using System.Windows;
using System.Windows.Controls;

namespace SolroRel.PilotFlowScheme.Model
{
    /// <summary>
    /// 采样环数据数据项
    /// </summary>
    public class SampleLoopItem : DeviceItem
    {
        /// <summary>
        /// Keeps the constructor role, since the base is given ProbeSpill instead; CreateCtrl
        /// passes it to the control.
        /// </summary>
        private BusinessRoleEnum _role;
        public SampleLoopItem(BusinessRoleEnum role)
            : base(BusinessRoleEnum.ProbeSpill)
        {
            _role = role;
            // In and Out equal the first and last entries of Points, so the zigzag starts and ends
            // on the ports.
            PortsDic.Add((int)SampleLoopPortEnum.In, new PortItem((int)SampleLoopPortEnum.In, new Point(26, 40), PortTypeEnum.In));
            PortsDic.Add((int)SampleLoopPortEnum.Out, new PortItem((int)SampleLoopPortEnum.Out, new Point(111, 60), PortTypeEnum.Out));
            // X1, X5 and the other roles line up with the injection valve positions, each loop 16
            // units left of the valve placed for the same role.
            if (role == BusinessRoleEnum.X1)
                Location = new Point(316, 165);
            else if (role == BusinessRoleEnum.X5)
                Location = new Point(564, 165);
            else
                Location = new Point(441, 165);
        }

        public Point[] Points
        {
            // After the start at (26,40), x steps by 10 while y alternates between 60 and 20,
            // ending at (111,60). A fresh array is built on each read, so changing one copy
            // affects no other caller.
            get { return new Point[]{ 
                new Point(26 ,40),new Point(31 ,60),
                new Point(41 ,20),new Point(51 ,60),
                new Point(61 ,20),new Point(71 ,60),
                new Point(81 ,20),new Point(91 ,60),
                new Point(101,20),new Point(111,60),}; }
        }

        public override UserControl CreateCtrl()
        {
            // A new SampleLoop is created on each call with the stored role.
            return new SampleLoop(_role) { Margin = new Thickness { Left = Location.X, Top = Location.Y }, HorizontalAlignment = HorizontalAlignment.Left, VerticalAlignment = VerticalAlignment.Top };
        }
    }
}
