/*
 * Code-behind for the gradient connector symbol: it reports a fixed command key and starts or
 * stops the Storyboard1 animation from its own resources to show mixing.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using SolroRel.Parameter;
using System.Windows.Media.Animation;

namespace SolroRel.PilotFlowScheme.Device
{
    /// <summary>
    /// Connector.xaml 的交互逻辑
    /// </summary>
    public partial class Connector : UserControl,ICommandKey
    {
        CommandKeyEnum _cmd;
        public Connector(CommandKeyEnum cmd)
        {
            InitializeComponent();
            // The command is always GradientValve, whatever command is passed in.
            _cmd = CommandKeyEnum.GradientValve;
            this.ToolTip = "Gradient";
            this.Cursor = Cursors.Hand;
        }
        public void StartMix()
        {
            // StartMix and StopMix look up the same resource key, so StopMix acts on the
            // storyboard that StartMix began.
            Storyboard sb = (Storyboard)Resources["Storyboard1"];
            sb.Begin();
        }

        public CommandKeyEnum Command { get { return _cmd; } }

        public void StopMix()
        {
            Storyboard sb = (Storyboard)Resources["Storyboard1"];
            sb.Stop();
        }          
    }
}
