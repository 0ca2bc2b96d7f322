/*
 * Code-behind for the injector graphic, which only builds its XAML-defined content and has no
 * extra behavior.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using SolroRel.Parameter;

namespace SolroRel.PilotFlowScheme.Device
{
    /// <summary>
    /// Injector.xaml 的交互逻辑
    /// </summary>
    public partial class Injector : UserControl
    {
        public Injector()
        {
            InitializeComponent();
        }
    }
}
