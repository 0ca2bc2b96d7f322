/*
 * Code-behind for the column position valve symbol: it keeps the command key passed in for
 * ICommandKey and sets a hand cursor and a fixed tooltip.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using SolroRel.Parameter;

namespace SolroRel.PilotFlowScheme.Device
{
    /// <summary>
    /// FourPortsValve.xaml 的交互逻辑
    /// </summary>
    public partial class FourPortsValve : UserControl, ICommandKey
    {

        CommandKeyEnum _cmd;
        public FourPortsValve(CommandKeyEnum cmd)
        {
            InitializeComponent();

            _cmd = cmd;
            this.Cursor = Cursors.Hand;
            this.ToolTip = "ColumnPositionValve";
        }

        Point _loop1 = new Point();
        public CommandKeyEnum Command { get { return _cmd; } }

    }
}
