/*
 * Code-behind for a detector cell symbol: the signal type chosen at construction sets both its
 * command key and its tooltip, and the Text property passes straight through to the sensorText
 * label so callers can change what it shows at runtime.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using SolroRel.Parameter;

namespace SolroRel.PilotFlowScheme.Device
{
    /// <summary>
    /// DetectionCell.xaml 的交互逻辑
    /// </summary>
    public partial class DetectionCell : UserControl, ICommandKey
    {
        CommandKeyEnum _cmd;
        Point _p1 = new Point() { X = 50, Y = 0 };
        public DetectionCell(SignalEnum signal)
        {
            InitializeComponent();
            this.Cursor = Cursors.Hand;             

            // Only UV1, pH and EC are mapped; any other signal leaves _cmd at the default
            // CommandKeyEnum value and sets no tooltip.
            switch (signal)
            {
                case SignalEnum.UV1:
                    _cmd = CommandKeyEnum.UV1Detector;
                    this.ToolTip = "UV_1";
                    break;
                case SignalEnum.pH:
                    _cmd = CommandKeyEnum.pHDetector;
                    this.ToolTip = "pH";
                    break;
                case SignalEnum.EC:
                    _cmd = CommandKeyEnum.ConductivityDetector;
                    this.ToolTip = "Conductivity";
                    break;
            }
        }

        public CommandKeyEnum Command { get { return _cmd; } }  

        public string Text
        {
            get
            {
                // The label content comes back through ToString, so a value that is not a string
                // is returned in its string form.
                return sensorText.Content.ToString();
            }
            set
            {
                sensorText.Content = value;
            }
        }
        
        public Point Point1
        {
            get { return _p1; }
        }
        
    }
}
