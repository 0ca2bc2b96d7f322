/*
 * A clickable probe symbol that stores a command key and exposes one fixed point read-only.
 */
using SolroRel.Parameter;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace SolroRel.PilotFlowScheme.Device
{
    /// <summary>
    /// Probe.xaml 的交互逻辑
    /// </summary>
    public partial class Probe : UserControl, ICommandKey
    {
        private CommandKeyEnum _cmd;

        /// <summary>
        /// Set once to (20, 25); nothing in the class changes it afterward.
        /// </summary>
        private Point _p = new Point { X = 20, Y = 25 };

        public Probe(CommandKeyEnum cmd)
        {
            InitializeComponent();

            // Stored as given; Command returns it unchanged.
            _cmd = cmd;

            this.ToolTip = "FractionCollector";
            this.Cursor = Cursors.Hand;
        }

        public Point Point => _p;
        public CommandKeyEnum Command => _cmd;
    }
}
