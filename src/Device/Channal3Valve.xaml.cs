/*
 * Code-behind for a three-channel valve symbol that keeps the command key given at construction
 * and exposes it through ICommandKey, with a hand cursor and a fixed tooltip.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using SolroRel.Parameter;

namespace SolroRel.PilotFlowScheme.Device
{
    /// <summary>
    /// Channal3Valve.xaml 的交互逻辑
    /// </summary>
    public partial class Channal3Valve : UserControl, ICommandKey
    {
        CommandKeyEnum _cmd;
        public Channal3Valve(CommandKeyEnum cmd)
        {
            InitializeComponent();
            _cmd = cmd;
            this.ToolTip = "3ChannalValve";
            this.Cursor = Cursors.Hand;
        }
        public CommandKeyEnum Command { get { return _cmd; } }
    }
}
