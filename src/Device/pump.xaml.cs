/*
 * A clickable pump symbol whose rotation and tooltip are chosen from its business role, while the
 * command key is only stored for Command.
 */
using SolroRel.Parameter;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace SolroRel.PilotFlowScheme.Device
{
    /// <summary>
    /// Pump.xaml 的交互逻辑
    /// </summary>
    public partial class Pump : UserControl, ICommandKey
    {
        private CommandKeyEnum _cmd;

        public Pump(BusinessRoleEnum role, CommandKeyEnum cmd)
        {
            InitializeComponent();
            _cmd = cmd;
            this.Cursor = Cursors.Hand;

            // PumpA is turned 90 degrees; every other role is turned -90, so those pumps face the
            // opposite way.
            if (role == BusinessRoleEnum.PumpA)
            {
                RenderTransform = new RotateTransform(90);
                this.ToolTip = "PumpA";
            }
            else
            {
                RenderTransform = new RotateTransform(-90);
                // Any role other than Pump or PumpB falls through to the "SamplePump" tooltip, not
                // only a sample pump role.
                if (role == BusinessRoleEnum.Pump)
                    this.ToolTip = "Pump";
                else if (role == BusinessRoleEnum.PumpB)
                    this.ToolTip = "PumpB";
                else
                    this.ToolTip = "SamplePump";
            }
        }
        public CommandKeyEnum Command => _cmd;

    }
}
