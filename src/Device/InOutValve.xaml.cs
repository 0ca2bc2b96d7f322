/*
 * Code-behind for an inlet/outlet valve symbol whose business role, given at construction, picks
 * the command key it reports through ICommandKey and its tooltip.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Animation;
using SolroRel.Parameter;

namespace SolroRel.PilotFlowScheme.Device
{
    /// <summary>
    /// InOutValve.xaml 的交互逻辑
    /// </summary>
    public partial class InOutValve : UserControl, ICommandKey
    {
        CommandKeyEnum _cmd;
        public InOutValve(int num, BusinessRoleEnum role)
        {
            InitializeComponent();
            this.Cursor = Cursors.Hand;
            // Roles are tested in order; BufferA, BufferB and Outlet each map to their own valve
            // command, and any role not listed falls through to SampleInletValve.
            if (role == BusinessRoleEnum.BufferA)
            {
                _cmd = CommandKeyEnum.BufferAValve;
                this.ToolTip = "BufferValveA";
            }
            else if (role == BusinessRoleEnum.BufferAEx1)
            {
                // BufferAEx1 shares BufferA's command key, so both controls send the same valve
                // command and only the tooltip tells them apart.
                _cmd = CommandKeyEnum.BufferAValve;
                this.ToolTip = "BufferValveAEx1";
            }
            else if (role == BusinessRoleEnum.BufferB)
            {
                _cmd = CommandKeyEnum.BufferBValve;
                this.ToolTip = "BufferValveB";
            }
            else if (role == BusinessRoleEnum.Outlet)
            {
                _cmd = CommandKeyEnum.OutletValve;
                this.ToolTip = "OutletValve";
            }
            else
            {
                _cmd = CommandKeyEnum.SampleInletValve;
                this.ToolTip = "SampleInlet";
            }
        }

        public CommandKeyEnum Command { get { return _cmd; } }

    }
}
