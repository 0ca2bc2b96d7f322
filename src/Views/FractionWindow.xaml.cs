/*
 * Shows a fraction collector control dialog. The constructor fills the rack, column and row
 * pickers from the given FCBase and marks the current valve and tube state in dark red. Each
 * action button sends one manual command through SystemManager and then closes the window. The
 * selection handlers are attached only in Window_Loaded, so selections made while the constructor
 * runs neither rebuild the pickers nor overwrite the tube name. After that, picking a rack
 * rebuilds the column and row lists, and every picker change rewrites tubeName, which tubeTo_Click
 * sends.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using SolroRel.Parameter;
using SolroRel.Command;
using SolroRel.Command.Base;
using SolroRel.Command.Business;

namespace SolroRel.PilotFlowScheme.Views
{
    /// <summary>
    /// FractionWindow.xaml 的交互逻辑
    /// </summary>
    
    public partial class FractionWindow : Window
    {
        /// <summary>
        /// Kept for SetCassete, which reads rack geometry from it each time a rack is picked.
        /// </summary>
        private FCBase _frac;

        public FractionWindow(FCBase fc)
        {
            InitializeComponent();

            _frac = fc;

            // The rack list, valve state and initial column and row lists come only from an
            // ISIFcBusiness; for any other FCBase those pickers stay as the markup leaves them.
            ISIFcBusiness siFc = fc as ISIFcBusiness;
            if (siFc != null)
            {
                casseteCb.Items.Clear();

                // Racks are numbered from 1, so UserRackCount 3 gives the int items 1, 2, 3, which
                // CasseteCb_SelectionChanged converts back with Convert.ToInt32.
                for (int i = 1; i <= siFc.UserRackCount; i++)
                {
                    casseteCb.Items.Add(i);
                }

                // The column and row lists start from rack 1's shape; the current tube's rack is
                // selected later without rebuilding them, because the handlers are not attached
                // yet.
                if (siFc.OriginalRackCount > 0)
                    SetCassete(1);

                if (siFc.FracValvePos.Contains("Waste"))
                    waste.Foreground = Brushes.DarkRed;
                else
                    frac.Foreground = Brushes.DarkRed;
            }

            // Feeding a tube is disabled while the producer thread flag is false.
            if (fc.ProducerThreadStartFlag == false)
            {
                feedTube.IsEnabled = false;
                feedTubeCb.IsEnabled = false;
            }

            // The code is rack id, then column, then row padded to two digits, so rack 1, column
            // B, row 3 gives "1B03", the same form UpdateTubeName builds and tubeTo_Click sends.
            string currTube = fc.CurrentTube.RackId.ToString() + fc.CurrentTube.Column.ToString() + fc.CurrentTube.Row.ToString("D2");

            // Two fixed codes are shown by name instead of as a tube; fcWaste_Click and home_Click
            // send these same codes.
            if (currTube == "0100")
            {
                tubeName.Text = "FcWaste";
                fcWaste.Foreground = Brushes.DarkRed;
            }
            else if (currTube == "0000")
            {
                tubeName.Text = "Home";
                home.Foreground = Brushes.DarkRed;
            }
            else
            {
                tubeName.Text = currTube;
                casseteCb.SelectedItem = fc.CurrentTube.RackId;
                lineCb.SelectedItem = fc.CurrentTube.Column;
                // Row items are two-digit strings, so the row is formatted the same way to match
                // one.
                rowCb.SelectedItem = fc.CurrentTube.Row.ToString("00");
            }
        }       
        
        private void SetCassete(int id)
        {
            // Gives the column and row counts that the two pickers are sized to.
            RackItem rack = _frac.GetRackItem(id);

            // Lists are rebuilt only when the count differs, so switching between racks of the
            // same shape keeps the column and row already picked.
            if (rack.ColumnCount != lineCb.Items.Count)
            {
                lineCb.Items.Clear();

                // Letters run from 'A' for ColumnCount columns, so 3 gives A, B, C as char items.
                for (char i = 'A'; i - 'A' < rack.ColumnCount; i++)
                {
                    lineCb.Items.Add(i);
                }
            }

            if (rack.RowCount != rowCb.Items.Count)
            {
                rowCb.Items.Clear();

                // Rows are two-digit strings from 01, so RowCount 12 gives "01" through "12".
                for (int i = 1; i <= rack.RowCount; i++)
                {
                    rowCb.Items.Add(i.ToString("00"));
                }
            }
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        private void frac_Click(object sender, RoutedEventArgs e)
        {
            SystemManager.GetInstance().ManualExecute(CommandKeyEnum.FcControlValve, new Object[] { "Fraction" }, "FcValveCtrl(Fraction)");
            this.Close();
        }

        private void waste_Click(object sender, RoutedEventArgs e)
        {
            SystemManager.GetInstance().ManualExecute(CommandKeyEnum.FcControlValve, new Object[] { "Waste" }, "FcValveCtrl(Waste)");
            this.Close();
        }

        private void firstTube_Click(object sender, RoutedEventArgs e)
        {
            // Sends a TubeItem, not the text code that the other move buttons send.
            TubeItem tube = new TubeItem { RackId = 1, Column = 'A', Row = 1 };

            SystemManager.GetInstance().ManualExecute(CommandKeyEnum.MoveToTube, new Object[] { tube }, "TubeTo(1A01)");
            this.Close();
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            casseteCb.SelectionChanged += new SelectionChangedEventHandler(CasseteCb_SelectionChanged);
            lineCb.SelectionChanged += new SelectionChangedEventHandler(lineCb_SelectionChanged);
            rowCb.SelectionChanged += new SelectionChangedEventHandler(rowCb_SelectionChanged);
        }

        void CasseteCb_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // The rack pick must reshape the column and row lists before the name is rebuilt from
            // their selections.
            SetCassete(Convert.ToInt32(casseteCb.SelectedValue));
            UpdateTubeName();
        }

        private void UpdateTubeName()
        {
            // Builds the same rack, column, row code as the constructor, from the three selected
            // values. One not selected yet adds nothing, and tubeTo_Click sends the partial code.
            tubeName.Text = Convert.ToString(casseteCb.SelectedValue) + lineCb.SelectedValue + rowCb.SelectedValue;
        }

        void lineCb_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            UpdateTubeName();
        }

        void rowCb_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            UpdateTubeName();
        }

        private void tubeTo_Click(object sender, RoutedEventArgs e)
        {
            // Sends whatever tubeName currently shows, whether the constructor or UpdateTubeName
            // last wrote it.
            SystemManager.GetInstance().ManualExecute(CommandKeyEnum.MoveToTube, new Object[] { tubeName.Text }, "TubeTo(" + tubeName.Text + ")");
            this.Close();
        }  

        private void feedTube_Click(object sender, RoutedEventArgs e)
        {
            // Uses the combo box text, so a typed or selected value is sent as it stands.
            SystemManager.GetInstance().ManualExecute(CommandKeyEnum.FeedTube, new Object[] { feedTubeCb.Text }, "Feed tube:" + feedTubeCb.Text);
            this.Close();
        }

        private void fcWaste_Click(object sender, RoutedEventArgs e)
        {
            SystemManager.GetInstance().ManualExecute(CommandKeyEnum.MoveToTube, new Object[] { "0100" }, "GoWaste");
            this.Close();
        }

        private void home_Click(object sender, RoutedEventArgs e)
        {
            SystemManager.GetInstance().ManualExecute(CommandKeyEnum.MoveToTube, new Object[] { "0000" }, "GoHome");
            this.Close();
        }
    }
}
