/*
 * Controls the system pumps from one dialog. The constructor seeds the flow and %B sliders from
 * SystemParam, caps flow at the summed pump maximum and lists the inlet A and B ports. Each button
 * sends a manual command through SystemManager. The flow and gradient buttons close the window,
 * while the wash and system wash buttons leave it open.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using SolroRel.Command;
using SolroRel.Parameter;
using SolroRel.Command.Base;

namespace SolroRel.PilotFlowScheme.Views
{
    /// <summary>
    /// PumpWindow.xaml 的交互逻辑
    /// </summary>

    public partial class PumpWindow : Window
    {
        SystemManager _sysManager = null;

        public PumpWindow(PumpBusinessBase pumpA, PumpBusinessBase pumpB, InletValveBase inletA, InletValveBase inletB)
        {
            InitializeComponent();
            _sysManager = SystemManager.GetInstance();

            flowSlider.Value = SystemParam.SystemFlowrate;
            concSlider.Value = SystemParam.PercentB;

            // pumpA must be given; pumpB is optional and adds its maximum, so maxima of 10 and 10
            // give a slider maximum and label of 20.0.
            double maxFlowrate = pumpA.MaxFlowrate;

            if (pumpB != null)
                maxFlowrate += pumpB.MaxFlowrate;

            maxFlow.Content = maxFlowrate.ToString("0.0");
            flowSlider.Maximum = maxFlowrate;

            concSlider.Maximum = 100.0;

            if (inletA != null)
            {
                for (int i = 1; i <= inletA.PortCount; i++)
                {
                    // Port names run from A1 to An for an inlet with n ports.
                    aPorts.Items.Add("A" + i);
                }
            }
            
            if (inletB != null)
            {
                for (int i = 1; i <= inletB.PortCount; i++)
                {
                    bPorts.Items.Add("B" + i);
                }
            }

            // A list with no ports is hidden; otherwise its first port is preselected so the wash
            // buttons have a value.
            if (aPorts.Items.Count > 0)
                aPorts.SelectedIndex = 0;
            else
                aPorts.Visibility = Visibility.Hidden;

            if (bPorts.Items.Count > 0)
                bPorts.SelectedIndex = 0;
            else
                bPorts.Visibility = Visibility.Hidden;
        }

        private void setFlow_Click(object sender, RoutedEventArgs e)
        {
            _sysManager.ManualExecute(CommandKeyEnum.SetSystemFlow, new Object[] { flowSlider.Value, "Off" }, "System flow:(" + flowSlider.Value + "){ml/min},(Off)");
            this.Close();
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        private void setConc_Click(object sender, RoutedEventArgs e)
        {
            // Sends the concentration as a constant gradient, with 0 as its second value.
            _sysManager.ManualExecute(CommandKeyEnum.SetGradient, new Object[] { concSlider.Value, 0, AxialXTypeEnum.Constant }, "Gradient:"+concSlider.Value+"{%B}");
            this.Close();
        }

        private void washA_Click(object sender, RoutedEventArgs e)
        {
            // Pump wash takes four slots; pump A's port goes in the first and the other three are
            // "Off".
            _sysManager.ManualExecute(CommandKeyEnum.PumpWash, new Object[] { aPorts.SelectedValue, "Off", "Off", "Off" }, String.Format("Pump wash:{0},{1},{1},{1}",aPorts.SelectedValue, "Off"));
        }

        private void washB_Click(object sender, RoutedEventArgs e)
        {
            // Pump B's port goes in the third slot, and the format string reuses index 1 for each
            // "Off".
            _sysManager.ManualExecute(CommandKeyEnum.PumpWash, new Object[] { "Off", "Off", bPorts.SelectedValue, "Off" }, String.Format("Pump wash:{1},{1},{0},{1}", bPorts.SelectedValue, "Off"));
        }

        private void start_Click(object sender, RoutedEventArgs e)
        {
            // The checks run in a fixed order and the last checked box wins, so fc overrides
            // injectValve, which overrides systemOut; with none checked, the path stays Fc.
            WashFlowPathEnum washPath = WashFlowPathEnum.Fc;

            if (systemOut.IsChecked.Value)
                washPath = WashFlowPathEnum.Pump;

            if (injectValve.IsChecked.Value)
                washPath = WashFlowPathEnum.Valve;

            if (fc.IsChecked.Value)
                washPath = WashFlowPathEnum.Fc;

            _sysManager.ManualExecute(CommandKeyEnum.Wash, new Object[] { washVolume.Value, washPath }, "System wash:"+washVolume.Value + "{ml}," + washPath);
        }
    }
}
