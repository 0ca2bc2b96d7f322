/*
 * Code-behind for a user control that only loads its XAML-defined content when constructed.
 */
using System.Windows;
using System.Windows.Controls;

namespace SolroRel.PilotFlowScheme.ColumnDirectCtrl
{
    /// <summary>
    /// ColCtl.xaml 的交互逻辑
    /// </summary>
    public partial class ColCtl : UserControl
    {
        public ColCtl()
        {
            this.InitializeComponent();
        }
    }
}
