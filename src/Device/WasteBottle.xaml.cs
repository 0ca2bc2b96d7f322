/*
 * Code-behind for the waste bottle graphic, which only loads its XAML content and holds no state.
 */
using System.Windows;
using System.Windows.Controls;
using SolroRel.Parameter;

namespace SolroRel.PilotFlowScheme.Device
{
    /// <summary>
    /// WasteBottle.xaml 的交互逻辑
    /// </summary>
    public partial class WasteBottle : UserControl
    {
        public WasteBottle()
        {
            InitializeComponent();
        }
    }
}
