/*
 * Code-behind for the air trap graphic; it only loads its XAML-defined content and adds no
 * behavior.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace SolroRel.PilotFlowScheme.Device
{
    /// <summary>
    /// AirTrap.xaml 的交互逻辑
    /// </summary>
    public partial class AirTrap : UserControl
    {
        public AirTrap()
        {
            InitializeComponent();
        }
    }
}
