/*
 * Code-behind for the mixing fan graphic; it only initializes its XAML content and keeps no state.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using SolroRel.Parameter;

namespace SolroRel.PilotFlowScheme.Device
{
    /// <summary>
    /// MixFan.xaml 的交互逻辑
    /// </summary>
    public partial class MixFan : UserControl
    {
        public MixFan()
        {
            InitializeComponent();
        }

    }
}
