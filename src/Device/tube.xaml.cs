/*
 * A plain tube symbol with no role, command key or state of its own.
 */
using System.Windows.Controls;

namespace SolroRel.PilotFlowScheme.Device
{
    /// <summary>
    /// Tube.xaml 的交互逻辑
    /// </summary>
    public partial class Tube : UserControl
    {

        public Tube()
        {
            InitializeComponent();
        }
    }
}
