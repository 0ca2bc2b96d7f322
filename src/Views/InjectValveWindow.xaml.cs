/*
 * Dialog for switching the injection valve by hand. The constructor highlights the button for the
 * current position in dark red. Each of the three position buttons sends one SelectInjectValve
 * position, with a description string, through SystemManager.ManualExecute and then closes the
 * dialog.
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
    /// Interaction logic for InjectValveWindow.xaml
    /// </summary>
    public partial class InjectValveWindow
    {
        private SystemManager _sysManager;

        public InjectValveWindow()
        {
            InitializeComponent();

            InjectValveBsBase curBusiness = (SystemManager.GetInstance().BusinessDic
                [BusinessRoleEnum.InjectValveSelect]) as InjectValveBsBase;

            // The current position is matched by substring, Load first and then Inject. A position
            // containing neither highlights the waste button.
            if (curBusiness.Position.Contains("Load"))
                load.Foreground = Brushes.DarkRed;
            else if (curBusiness.Position.Contains("Inject"))
                inject.Foreground = Brushes.DarkRed;
            else
                waste.Foreground = Brushes.DarkRed;

            // Stored once so that every click handler uses the same SystemManager instance.
            _sysManager = SystemManager.GetInstance();
        }

        private void inject_Click(object sender, RoutedEventArgs e)
        {
            _sysManager.ManualExecute(CommandKeyEnum.SelectInjectValve,
                new object[] { InjectValvePositionEnum.Inject },
                "Injection valve:Inject");
            Close();
        }

        private void load_Click(object sender, RoutedEventArgs e)
        {
            _sysManager.ManualExecute(CommandKeyEnum.SelectInjectValve,
                new object[] { InjectValvePositionEnum.Load },
                "Injection valve:ManualLoad");
            Close();
        }

        private void waste_Click(object sender, RoutedEventArgs e)
        {
            _sysManager.ManualExecute(CommandKeyEnum.SelectInjectValve,
                new object[] { InjectValvePositionEnum.SystemPumpWaste },
                "Injection valve:SystemPumpWaste");
            Close();
        }

        /// <summary>
        /// Closes the dialog without sending any command.
        /// </summary>
        private void Button_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }
    }
}
