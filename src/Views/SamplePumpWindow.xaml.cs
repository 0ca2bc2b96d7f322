/*
 * Controls the sample pump. The constructor seeds the flow slider from SystemParam, caps it at the
 * pump's maximum and lists the inlet ports. The buttons then set the sample flow or start a sample
 * pump wash through SystemManager.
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
    /// SamplePumpWindow.xaml 的交互逻辑
    /// </summary>
    
    public partial class SamplePumpWindow : Window
    {
        SystemManager _sysManager = null;

        public SamplePumpWindow(PumpBusinessBase pumpS, InletValveBase inletS)
        {
            InitializeComponent();

            _sysManager = SystemManager.GetInstance();

            flowSlider.Value = SystemParam.SampleFlowrate;

            // pumpS must be given; its maximum is used both for the label and as the slider limit.
            double maxFlowrate = pumpS.MaxFlowrate;
            maxFlow.Content = maxFlowrate.ToString("0.0");
            flowSlider.Maximum = maxFlowrate;

            if (inletS != null)
            {
                // Port 1 is "Buffer" and ports from 2 on are numbered S1 upward, so 4 ports give
                // Buffer, S1, S2, S3.
                sPorts.Items.Add("Buffer");
                for (int i = 2; i <= inletS.PortCount; i++)
                {
                    sPorts.Items.Add("S" + (i - 1));
                }

                sPorts.SelectedIndex = 0;
            }
        }

        private void setFlow_Click(object sender, RoutedEventArgs e)
        {
            _sysManager.ManualExecute(CommandKeyEnum.SetSampleFlow, new Object[] { flowSlider.Value }, "Sample flow:(" + flowSlider.Value + "){ml/min}");
            this.Close();
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        private void washS_Click(object sender, RoutedEventArgs e)
        {
            // Unlike setFlow_Click, this leaves the window open after a wash.
            _sysManager.ManualExecute(CommandKeyEnum.SamplePumpWash, new Object[] { sPorts.SelectedValue }, "Sample pump wash:"+sPorts.SelectedValue);
        }
    }
}
