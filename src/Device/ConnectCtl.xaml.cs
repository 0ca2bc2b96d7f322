/*
 * Code-behind for the ConnectCtl control, which only loads its XAML content and adds no logic.
 */
using System.Windows;
using System.Windows.Controls;

namespace SolroRel.PilotFlowScheme.Device
{
    /// <summary>
    /// ConnectCtl.xaml 的交互逻辑
    /// </summary>
    public partial class ConnectCtl : UserControl
    {
        public ConnectCtl()
        {
            InitializeComponent();
        }
    }
}
