/*
 * Lets the user set the outlet valve. The constructor lists every port except the waste and
 * fraction ones in cbOutPos, shows the fraction button only when a fraction port exists, and marks
 * the current position. Each button sends a SetOutlet command through the shared SystemManager and
 * then closes the window.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using SolroRel.Command;
using SolroRel.Parameter;
using SolroRel.Command.Base;

namespace SolroRel.PilotFlowScheme.Views
{
    /// <summary>
    /// OutletValveWindow.xaml 的交互逻辑
    /// </summary>
    public partial class OutletValveWindow : Window
    {
        SystemManager _sysManager = null;

        public OutletValveWindow(OutletValveBase outletValve)
        {
            InitializeComponent();

            _sysManager = SystemManager.GetInstance();            

            bool isExisetFrac = false;
            String tempText = null;

            for (int i = 1; i <= outletValve.PortCount; i++)
            {
                // Names are matched by substring, so any name containing "Waste" or "Frac" is kept
                // out of the list.
                String pos = outletValve.GetPortNameByPos(i);

                if (pos.Contains("Waste"))
                    continue;

                if (pos.Contains("Frac"))
                {
                    isExisetFrac = true;
                    continue;
                }

                cbOutPos.Items.Add(pos); 
            }

            frac.Visibility = isExisetFrac ? Visibility.Visible : Visibility.Hidden;

            //On current outlet position.
            tempText = outletValve.GetPortNameByPos(outletValve.Position);
            // The current position shows as a red button for waste or fraction, and otherwise as
            // the combo box text.
            if (tempText.Contains("Waste"))
                waste.Foreground = Brushes.DarkRed;
            else if (tempText.Contains("Frac"))
                frac.Foreground = Brushes.DarkRed;
            else
                cbOutPos.Text = tempText;
        }

        private void waste_Click(object sender, RoutedEventArgs e)
        {
            // Sends a fixed name, not a port name read from the valve.
            _sysManager.ManualExecute(CommandKeyEnum.SetOutlet, new Object[] { "OutWaste" }, "Outlet valve:OutWaste");
            this.Close();
        }

        private void frac_Click(object sender, RoutedEventArgs e)
        {
            _sysManager.ManualExecute(CommandKeyEnum.SetOutlet, new Object[] { "FractionCollector" }, "Outlet valve:FractionCollector");
            this.Close();
        }

        private void close_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        private void setOutlet_Click(object sender, RoutedEventArgs e)
        {
            // Nothing is sent, and the window stays open, until a port is picked.
            if (cbOutPos.SelectedItem == null)
                return;

            _sysManager.ManualExecute(CommandKeyEnum.SetOutlet, new Object[] { cbOutPos.SelectedItem.ToString() }, "Outlet valve:"+cbOutPos.SelectedItem);
            this.Close();
        }
    }
}
