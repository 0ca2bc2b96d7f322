/*
 * Builds a port picker for one inlet valve. The header decides which switch command is used and
 * how ports are named. The constructor names each port, sizes the window to the port count and
 * shows one button per port. A click sends the stored name for that port and closes the window.
 * _portNameDic is filled in the constructor and read by SwitchTo, so the names shown and the names
 * sent match.
 */
using System;
using System.Collections.Generic;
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
    /// InletValveWindow.xaml 的交互逻辑
    /// </summary>
    
    public partial class InletValveWindow : Window
    {
        /// <summary>
        /// Read again in SwitchTo to choose the log text.
        /// </summary>
        private string _header;
        private Dictionary<int, String> _portNameDic = new Dictionary<int, string>();
        private CommandKeyEnum _commandKey;

        public InletValveWindow(string header, InletValveBase inletValve)
        {
            InitializeComponent();

            _header = header;

            // 'A' is tested before 'B', and any header with neither uses the sample inlet command.
            if (header.Contains('A'))
                _commandKey = CommandKeyEnum.SwitchInletA;
            else if (header.Contains('B'))
                _commandKey = CommandKeyEnum.SwitchInletB;
            else
                _commandKey = CommandKeyEnum.SwitchSampleInlet;

            // With no valve, no port names are stored and the buttons stay as the markup defines
            // them.
            if (inletValve == null)
                return;

            if (inletValve.PortCount <= 3)
            {
                this.Width = 117;
                close.Margin = new Thickness(0, 0, 0, 0);
            }
            else
            {
                // Each port past three adds 27.6 to the width and shifts the close button by the
                // same amount, so 5 ports give width 172.2 and a left margin of 55.2.
                this.Width = 117 + (inletValve.PortCount - 3) * (19 + 8.6);
                close.Margin = new Thickness((inletValve.PortCount - 3) * (19 + 8.6), 0, 0, 0);
            }

            for (int i = 1; i <= inletValve.PortCount; i++)
            {
                String portName;
                // Sample headers name port 1 "Buffer" and number the rest from 1, so header "S"
                // with port 3 gives "S2"; other headers use the port number as is, such as "A3".
                if (header.Contains('S'))
                {
                    if (i == 1)
                    {
                        portName = "Buffer";
                    }
                    else
                    {
                        portName = header + (i - 1);
                    }
                }
                else
                {
                    portName = header+i;
                }

                _portNameDic.Add(i, portName);

                // Buttons are found by the names btn1, btn2 and so on; a port with no such button
                // still gets a stored name.
                object obj = wrapPanel.FindName("btn" + i);
                if (obj is Button)
                {
                    Button btn = obj as Button;
                    btn.Content = portName;
                    btn.Visibility = Visibility.Visible;

                    // The valve's current position is marked in dark red.
                    if (i == inletValve.Position)
                        btn.Foreground = Brushes.DarkRed;
                }
            }
        }

        private void close_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        private void SwitchTo(int pos)
        {
            // Looks up the name built in the constructor, so the command carries the same text the
            // button shows.
            String portName = _portNameDic[pos];

            String desc;
            if (_header.Contains('S'))
                desc = String.Format("Sample pump inlet:{0}", portName);
            else
                desc = String.Format("Inlet{0}({1})", _header, portName);
            SystemManager.GetInstance().ManualExecute(_commandKey, new Object[]{portName}, desc);
        }

        private void btn9_Click(object sender, RoutedEventArgs e)
        {
            SwitchTo(9);
            this.Close();
        }

        private void btn8_Click(object sender, RoutedEventArgs e)
        {
            SwitchTo(8);
            this.Close();
        }

        private void btn7_Click(object sender, RoutedEventArgs e)
        {
            SwitchTo(7);
            this.Close();
        }

        private void btn6_Click(object sender, RoutedEventArgs e)
        {
            SwitchTo(6);
            this.Close();
        }

        private void btn5_Click(object sender, RoutedEventArgs e)
        {
            SwitchTo(5);
            this.Close();
        }

        private void btn4_Click(object sender, RoutedEventArgs e)
        {
            SwitchTo(4);
            this.Close();
        }

        private void btn3_Click(object sender, RoutedEventArgs e)
        {
            SwitchTo(3);
            this.Close();
        }

        private void btn2_Click(object sender, RoutedEventArgs e)
        {
            SwitchTo(2);
            this.Close();
        }

        private void btn1_Click(object sender, RoutedEventArgs e)
        {
            SwitchTo(1);
            this.Close();
        }
    }
}
