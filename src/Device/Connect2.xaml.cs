/*
 * Code-behind for a two-port connector graphic that only sets a hand cursor and tooltip; it does
 * not implement ICommandKey, so it carries no command key.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using SolroRel.Parameter;

namespace SolroRel.PilotFlowScheme.Device
{
    /// <summary>
    /// Connect2.xaml 的交互逻辑
    /// </summary>
    public partial class Connect2 : UserControl
    {
        public Connect2()
        {
            InitializeComponent();
            this.ToolTip = "2PortConnector";
            this.Cursor = Cursors.Hand;
        }
    }
}
