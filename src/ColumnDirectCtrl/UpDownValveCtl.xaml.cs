/*
 * Code-behind for a clickable valve control whose tooltip and command are picked from the business
 * role passed to the constructor. The command is fixed there once, and callers read it through
 * ICommandKey.Command.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using SolroRel.Parameter;

namespace SolroRel.PilotFlowScheme.ColumnDirectCtrl
{
    /// <summary>
    /// UpDownValveCtl.xaml 的交互逻辑
    /// </summary>
    public partial class UpDownValveCtl : UserControl, ICommandKey
    {
        CommandKeyEnum _cmd;
        public UpDownValveCtl(BusinessRoleEnum role)
        {
            this.InitializeComponent();
            // ManualSampleValve and SampleValve each map to their own command, while any other
            // role gets only a tooltip.
            if(role == BusinessRoleEnum.ManualSampleValve)
            {
                this.ToolTip = "InjectValve";
                _cmd = CommandKeyEnum.CMD_InjectReady;
            }
            else if (role == BusinessRoleEnum.SampleValve)
            {
                this.ToolTip = "SampleInjectValve";
                _cmd = CommandKeyEnum.CMD_SampleInject;
            }
            else
            {
                // No command is assigned on this path, so Command returns the enum's default zero
                // value.
                this.ToolTip = "AutoSampleInjectValve";
            }

            this.Cursor = Cursors.Hand;
        }
        public CommandKeyEnum Command { get { return _cmd; } }
    }
}
