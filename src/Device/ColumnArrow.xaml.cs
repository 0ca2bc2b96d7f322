/*
 * Code-behind for the column arrow graphic; it only builds its XAML content and holds no state.
 */
using System.Windows;
using System.Windows.Controls;
using SolroRel.Parameter;

namespace SolroRel.PilotFlowScheme.Device
{
    /// <summary>
    /// ColumnArrow.xaml 的交互逻辑
    /// </summary>
    public partial class ColumnArrow : UserControl
    {
        public ColumnArrow()
        {
            InitializeComponent();
        }
    }
}
