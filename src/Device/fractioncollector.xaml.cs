using SolroRel.Parameter;
using System.Windows.Controls;
using System.Windows.Input;

namespace SolroRel.PilotFlowScheme.Device
{
    /// <summary>
    /// FractionCollector.xaml 的交互逻辑
    /// </summary>
    public partial class FractionCollector : UserControl, ICommandKey
    {
        private CommandKeyEnum _cmd;
        /// <summary>
        /// The command key is only stored; the hand cursor marks the symbol as clickable.
        /// </summary>
        public FractionCollector(CommandKeyEnum cmd)
        {
            InitializeComponent();
            _cmd = cmd;
            this.Cursor = Cursors.Hand;
            this.ToolTip = "FractionCollector";
        }

        public CommandKeyEnum Command => _cmd;
    }
}
