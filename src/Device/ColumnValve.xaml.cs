/*
 * Code-behind for a valve symbol used in several roles: the command key passed in is stored and
 * also picks the tooltip.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Animation;
using SolroRel.Parameter;

namespace SolroRel.PilotFlowScheme.Device
{
    /// <summary>
    /// ColumnValve.xaml 的交互逻辑
    /// </summary>
    public partial class ColumnValve : UserControl, ICommandKey
    {
        CommandKeyEnum _cmd;
        public ColumnValve(CommandKeyEnum cmd)
        {
            InitializeComponent();
            this.Cursor = Cursors.Hand;
            _cmd = cmd;
            // ColumnValve and AirTrapValve get their own tooltip text; any other command, not only
            // MixerValve, is labelled Mixer Valve.
            if (cmd == CommandKeyEnum.ColumnValve)
                this.ToolTip = "Column Valve";
            else if (cmd == CommandKeyEnum.AirTrapValve)
                this.ToolTip = "AirTrap Valve";
            else
                this.ToolTip = "Mixer Valve";
        }

        public CommandKeyEnum Command { get { return _cmd; } }

    }
}
