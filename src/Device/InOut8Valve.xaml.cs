/*
 * Code-behind for an eight-port inlet/outlet valve symbol whose business role, given at
 * construction, picks both the command key it reports and its tooltip.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Animation;
using SolroRel.Parameter;

namespace SolroRel.PilotFlowScheme.Device
{
    /// <summary>
    /// InOut8Valve.xaml 的交互逻辑
    /// </summary>
    public partial class InOut8Valve : UserControl, ICommandKey
    {
        CommandKeyEnum _cmd;
        public InOut8Valve(int num, BusinessRoleEnum role)
        {
            InitializeComponent();
            this.Cursor = Cursors.Hand;
            // BufferA, BufferB and Outlet map to their own valve commands; every other role falls
            // through to SampleInletValve with the SampleInlet tooltip.
            if (role == BusinessRoleEnum.BufferA)
            {
                _cmd = CommandKeyEnum.BufferAValve;
                this.ToolTip = "BufferValveA";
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
