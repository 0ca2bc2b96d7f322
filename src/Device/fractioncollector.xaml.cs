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
        /// Role is only stored as the command key; the hand cursor marks the symbol as clickable.
        /// </summary>
        public FractionCollector(CommandKeyEnum role)
        {
            InitializeComponent();
            _cmd = role;
            this.Cursor = Cursors.Hand;
            this.ToolTip = "FractionCollector";
        }

        public CommandKeyEnum Command => _cmd;
    }
}
