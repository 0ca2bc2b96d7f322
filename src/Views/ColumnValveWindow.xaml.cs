/*
 * Dialog for setting the column switching valve by hand. The constructor fills the position list
 * from the caller, hides the flow-direction choice when directShow is false, and preselects the
 * current position and direction from the ColumnValveSelect business object. setpos_Click sends
 * the chosen position and direction through SystemManager.ManualExecute and closes the dialog;
 * Button_Click only closes it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SolroRel.Command;
using SolroRel.Parameter;
using SolroRel.Command.Base;

namespace SolroRel.PilotFlowScheme.Views
{
    /// <summary>
    /// Interaction logic for ColumnValveWindow.xaml
    /// </summary>
    public partial class ColumnValveWindow
    {
        public ColumnValveWindow(List<String> columnPositions, bool directShow)
        {
            InitializeComponent();

            foreach (String key in columnPositions)
            {
                cbPosition.Items.Add(key);
            }

            if (!directShow)
            {
                rbDownflow.Visibility = System.Windows.Visibility.Hidden;
                rbUpflow.Visibility = System.Windows.Visibility.Hidden;
            }

            var curBusiness = (SystemManager.GetInstance().BusinessDic[BusinessRoleEnum.ColumnValveSelect]) 
                as ColumnValveBase;
            if (curBusiness != null)
            {
                string strTmp = curBusiness.Position.ToString();
                // A current position containing "By" is shown as "Bypass". Otherwise "Position" is
                // replaced with "Column", so "Position2" becomes "Column2".
                cbPosition.Text = (strTmp.Contains("By"))
                              ? "Bypass"
                              : strTmp.Replace("Position", "Column");

                rbDownflow.IsChecked = (curBusiness.Direction == ColumnPosValveEnum.Down);
                rbUpflow.IsChecked = (curBusiness.Direction == ColumnPosValveEnum.Up);
            }
        }

        private void setpos_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // Only a checked Downflow button sends Down; any other state sends Up.
            ColumnPosValveEnum curProtocol = (rbDownflow.IsChecked.Value)
                                              ? ColumnPosValveEnum.Down
                                              : ColumnPosValveEnum.Up;

            SystemManager.GetInstance().ManualExecute(
                CommandKeyEnum.SelectColumnValve,
                new object[] { cbPosition.SelectedValue, curProtocol },
                String.Format("Column position:{0},{1}", cbPosition.SelectedValue,curProtocol));

            Close();
        }

        private void Button_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            Close();
        }
    }
}
