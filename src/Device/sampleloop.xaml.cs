/*
 * A sample loop symbol with two fixed points, tilted only for one role; unlike the other devices,
 * it holds no command key.
 */
using SolroRel.Parameter;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace SolroRel.PilotFlowScheme.Device
{
    /// <summary>
    /// SampleLoop.xaml 的交互逻辑
    /// </summary>
    public partial class SampleLoop : UserControl
    {

        private Point _p1 = new Point { X = 0, Y = 50 };
        private Point _p2 = new Point { X = 200, Y = 50 };
        public SampleLoop(BusinessRoleEnum role)
        {
            InitializeComponent();
            // Only the SampleLoop role tilts it by -30 degrees; Point1 and Point2 still return the
            // untilted values (0, 50) and (200, 50).
            if (role == BusinessRoleEnum.SampleLoop)
                RenderTransform = new RotateTransform(-30);
        }

        public Point Point1 => _p1;
        public Point Point2 => _p2;
    }
}
