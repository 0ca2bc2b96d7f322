/*
 * A clickable outlet symbol that stores a command key and exposes one fixed point in its own
 * coordinates.
 */
using SolroRel.Parameter;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace SolroRel.PilotFlowScheme.Device
{
    /// <summary>
    /// OutletCollector.xaml 的交互逻辑
    /// </summary>
    public partial class OutletCollector : UserControl, ICommandKey
    {

        private CommandKeyEnum _cmd;


        /// <summary>
        /// Set to (50, 25) and never reassigned, so Point always returns this same value.
        /// </summary>
        private Point _p = new Point { X = 50, Y = 25 };

        public OutletCollector(CommandKeyEnum cmd)
        {
            InitializeComponent();
            _cmd = cmd;
            this.Cursor = Cursors.Hand;
            this.ToolTip = "Outlet";
        }
        public Point Point => _p;
        public CommandKeyEnum Command => _cmd;
    }
}
