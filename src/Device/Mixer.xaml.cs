/*
 * Code-behind for the mixer symbol: it always reports MixerValve as its command, whatever the
 * constructor receives, and StartMix and StopMix start and stop its Storyboard1 animation.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Animation;
using SolroRel.Parameter;

namespace SolroRel.PilotFlowScheme.Device
{
    /// <summary>
    /// Mixer.xaml 的交互逻辑
    /// </summary>
    public partial class Mixer : UserControl,ICommandKey
    {
        public Mixer(CommandKeyEnum cmd)
        {
            InitializeComponent();
            this.Cursor = Cursors.Hand;
            this.ToolTip = "Mixer";
        }
        public CommandKeyEnum Command { get { return CommandKeyEnum.MixerValve; } }

        public void StartMix()
        {
            // Both methods look up the same resource key, so StopMix halts the storyboard that
            // StartMix began.
            Storyboard sb = (Storyboard)Resources["Storyboard1"];
            sb.Begin();
        }

        public void StopMix()
        {
            Storyboard sb = (Storyboard)Resources["Storyboard1"];
            sb.Stop();
        }
    }
}
