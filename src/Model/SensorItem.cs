/*
 * Models a fixed-size detection cell at a location the caller gives. CreateCtrl builds its control
 * once and starts it hidden, and TextContent forwards text to it afterwards. Setting TextContent
 * before the first CreateCtrl call has no effect.
 */
using SolroRel.Parameter;
using SolroRel.PilotFlowScheme.Device;
using System.Windows;
using System.Windows.Controls;

namespace SolroRel.PilotFlowScheme.Model
{
    /// <summary>
    /// 传感器数据项
    /// </summary>
    public class SensorItem : DeviceItem
    {
        private SignalEnum _signal;
        DetectionCell _sensorCell = null;
        public SensorItem(SignalEnum signal,double left,double top)
            : base(BusinessRoleEnum.ProbeSpill)
        {
            Location = new Point(left, top);
            _signal = signal;
            // Only Sensor_UV1 changes the role, to Sensor_UV1_1; every other signal keeps the
            // ProbeSpill given to the base constructor.
            switch (signal)
            {
                case SignalEnum.Sensor_UV1:
                    Role = BusinessRoleEnum.Sensor_UV1_1;
                    break;
                case SignalEnum.Sensor_Fluorescence:
                    break;
                case SignalEnum.Sensor_UV2:
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Size is fixed at 86 by 35 whatever the signal.
        /// </summary>
        public double  Width
        {
            get { return 86; }
        }

        public double Height
        {
            get { return 35; }
        }

        public string  TextContent
        {
	        set 
	        { 
                // Text set before the control exists is dropped, not stored for later.
                if (_sensorCell == null)return;
                _sensorCell.Text = value;
	        }
        }

        public override UserControl CreateCtrl()
        {
            if (_sensorCell == null)
            {
                _sensorCell = new DetectionCell(_signal) { Margin = new Thickness { Left = Location.X, Top = Location.Y }, HorizontalAlignment = HorizontalAlignment.Left, VerticalAlignment = VerticalAlignment.Top };
                // Hidden is applied only at creation. Later calls return the cached cell with
                // whatever visibility it has since been given.
                _sensorCell.Visibility = Visibility.Hidden;
            }
            return _sensorCell;
        }

    }
}
