/*
 * Code-behind for the column symbol: it stores the command key passed in, records the size set in
 * XAML, and exposes two fixed coordinate points through Point1 and Point2.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using SolroRel.Parameter;

namespace SolroRel.PilotFlowScheme.Device
{
    /// <summary>
    /// Column.xaml 的交互逻辑
    /// </summary>
    public partial class Column : UserControl,ICommandKey
    {
        CommandKeyEnum _cmd;
        double _defaultWidth = 1;
        double _defaultHeight = 1;
        Point _p1 = new Point() { X = 1, Y = 43 }, _p2 = new Point() { X = 268, Y = 41 };
        public Column(CommandKeyEnum cmd)
        {
            InitializeComponent();
            _cmd = cmd;
            // Read after InitializeComponent so the Width and Height assigned in XAML are
            // captured; if XAML sets none, WPF reports NaN here.
            _defaultWidth = Width;
            _defaultHeight = Height;
            this.ToolTip = "Column";
            this.Cursor = Cursors.Hand;
        }
        public CommandKeyEnum Command
        {
            get { return _cmd; }
        }
        private void UserControl_SizeChanged(object sender, SizeChangedEventArgs e)
        {
        }

        /// <summary>
        /// Point is a struct, so callers get a copy and cannot move the stored point.
        /// </summary>
        public Point Point1
        {
            get { return _p1; }
        }
        public Point Point2
        {
            get { return _p2; }
        }
    }
}
