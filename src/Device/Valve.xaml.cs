using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using SolroRel.Parameter;

namespace SolroRel.PilotFlowScheme.Device
{
    /// <summary>
    /// Valve.xaml 的交互逻辑
    /// </summary>
    public partial class Valve : UserControl, ICommandKey
    {
        CommandKeyEnum _cmd;

        /// <summary>
        /// The command passed in is kept unchanged and returned by Command; the hand cursor marks
        /// the valve as clickable.
        /// </summary>
        public Valve(CommandKeyEnum cmd)
        {
            this.InitializeComponent();
            _cmd = cmd;
            this.Cursor = Cursors.Hand;
            this.ToolTip = "ColumnPositionValve";
        }
        Point _loop1 = new Point();
        public CommandKeyEnum Command { get { return _cmd; } }
    }
}
