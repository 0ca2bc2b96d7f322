/*
 * Code-behind for an inlet valve symbol: the business role given at construction sets its tooltip
 * and the command key exposed through ICommandKey.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Animation;
using SolroRel.Parameter;

namespace SolroRel.PilotFlowScheme.Device
{
    /// <summary>
    /// InletValve.xaml 的交互逻辑
    /// </summary>
    public partial class InletValve : UserControl, ICommandKey
    {
        CommandKeyEnum _cmd;
        public InletValve(BusinessRoleEnum role)
        {
            InitializeComponent();
            this.Cursor = Cursors.Hand;
            // InletA and InletB reuse the buffer A and B valve commands; AB sets only a tooltip
            // and does not assign _cmd; any role not listed is treated as the outlet.
            if (role == BusinessRoleEnum.InletA)
            {
                _cmd = CommandKeyEnum.BufferAValve;
                this.ToolTip = "InletA";
            }
            else if (role == BusinessRoleEnum.InletB)
            {
                _cmd = CommandKeyEnum.BufferBValve;
                this.ToolTip = "InletB";
            }
            else if (role == BusinessRoleEnum.SampleInlet)
            {
                _cmd = CommandKeyEnum.SampleInletValve;
                this.ToolTip = "SampleInlet";
            }
            else if (role == BusinessRoleEnum.AB)
            {
                this.ToolTip = "InletA&B";
            }
            else
            {
                _cmd = CommandKeyEnum.OutletValve;
                this.ToolTip = "Outlet";
            }
        }

        public CommandKeyEnum Command { get { return _cmd; } }

    }
}
