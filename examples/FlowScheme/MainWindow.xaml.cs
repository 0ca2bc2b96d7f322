/*
 * Main registers the instrument's businesses in the dictionary that SystemManager holds, then runs
 * the window. The constructor pairs each diagram item with a function that reads its position from
 * those businesses, adds every item's control to scheme, and draws the flow lines into lines.
 * Clicking a control that carries a command opens that command's dialog modally. After the dialog
 * closes, all lines are redrawn from whatever state the dialog's commands left behind.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Shapes;
using SolroRel.Command;
using SolroRel.Command.Base;
using SolroRel.Command.Business;
using SolroRel.Parameter;
using SolroRel.PilotFlowScheme;
using SolroRel.PilotFlowScheme.Model;
using SolroRel.PilotFlowScheme.Views;

namespace SolroRel.FlowScheme
{
    /// <summary>
    /// An example of the program that uses the library: it registers the instrument's businesses,
    /// shows one item of each kind with its flow lines, and opens the dialog of a clicked control.
    /// </summary>
    public partial class MainWindow : Window
    {
        /// <summary>
        /// This is the same dictionary object that SystemManager.ManualExecute reads, so the
        /// objects registered here are the ones its commands change.
        /// </summary>
        private static readonly Dictionary<BusinessRoleEnum, object> Businesses = SystemManager.GetInstance().BusinessDic;

        /// <summary>
        /// Each item with the position its lines are drawn for: the current one of its business
        /// where that is registered, else one of its own.
        /// </summary>
        private readonly List<(DeviceItem Item, Func<object> Position)> _items;

        [STAThread]
        public static void Main()
        {
            // Registration must come before Run, because the constructor casts these entries and a
            // missing key throws KeyNotFoundException.
            Businesses[BusinessRoleEnum.ColumnValveSelect] = new ColumnValveBase();
            Businesses[BusinessRoleEnum.InjectValveSelect] = new InjectValveBsBase();
            // Four ports, which SwitchInlet names A1 to A4 (B1 to B4 for InletB).
            Businesses[BusinessRoleEnum.InletA] = new InletValveBase(4);
            Businesses[BusinessRoleEnum.InletB] = new InletValveBase(4);
            // Eight ports, named "Buffer" for port 1 and S1 to S7 for the rest.
            Businesses[BusinessRoleEnum.SampleInlet] = new InletValveBase(8);
            // The order of the names sets the port numbers: OutWaste is 1 and Out2 is 4. The valve
            // starts at 1, so the first lines go to OutWaste.
            Businesses[BusinessRoleEnum.Outlet] = new OutletValveBase("OutWaste", "FractionCollector", "Out1", "Out2");
            Businesses[BusinessRoleEnum.PumpA] = new PumpBusinessBase(50);
            Businesses[BusinessRoleEnum.PumpB] = new PumpBusinessBase(50);
            Businesses[BusinessRoleEnum.MP2] = new PumpBusinessBase(20);
            // Each rack has columns A to D and rows 1 to 10, so MoveToTube accepts 1A01 to 2D10,
            // plus 0000 and 0100.
            Businesses[BusinessRoleEnum.FractionCollector] = new SIFcBusiness(
                new RackItem { ColumnCount = 4, RowCount = 10 }, new RackItem { ColumnCount = 4, RowCount = 10 });

            new Application().Run(new MainWindow());
        }

        public MainWindow()
        {
            InitializeComponent();

            ColumnValveBase column = (ColumnValveBase)Businesses[BusinessRoleEnum.ColumnValveSelect];
            InjectValveBsBase inject = (InjectValveBsBase)Businesses[BusinessRoleEnum.InjectValveSelect];
            InletValveBase inletA = (InletValveBase)Businesses[BusinessRoleEnum.InletA];
            InletValveBase sampleInlet = (InletValveBase)Businesses[BusinessRoleEnum.SampleInlet];
            OutletValveBase outlet = (OutletValveBase)Businesses[BusinessRoleEnum.Outlet];
            SIFcBusiness fc = (SIFcBusiness)Businesses[BusinessRoleEnum.FractionCollector];
            // Items whose lines depend on no business get an empty string as their position.
            Func<object> none = () => "";

            // The lambdas capture the business objects rather than their values, so each redraw
            // reads the position current at that moment. For example, a column Direction of Up
            // gives "UpFlow", and outlet position 2 gives "FractionCollector".
            _items = new List<(DeviceItem, Func<object>)>
            {
                (new AirTrapItem(), () => "DownFlow"),
                (new ColumnDirectVavleItem(), () => column.Direction + "Flow"),
                (new ColumnItem(), () => "DownFlow"),
                (new ColumnValveItem(BusinessRoleEnum.ColumnValveSelect), () => column.Position),
                (new ConnectItem(), none),
                (new ConnectWith2Port(), none),
                (new ConnectorItem(), none),
                (new ElecValveItem(BusinessRoleEnum.RV3), () => outlet.GetPortNameByPos(outlet.Position)),
                (new FourPortValveItem(), () => column.Position),
                (new InOut8ValveItem(BusinessRoleEnum.SystemPump), () => sampleInlet.Position.ToString()),
                (new InOutValveItem(BusinessRoleEnum.BufferA), () => inletA.Position.ToString()),
                (new InjectValveItem(BusinessRoleEnum.ManualSampleValve), () => inject.Position),
                (new MixerItem(), none),
                (new ProbeItem(1150, 300), () => fc.FracValvePos),
                (new PumpItem(BusinessRoleEnum.P1), none),
                (new PumpItem(BusinessRoleEnum.MP2), none),
                (new SampleLoopItem(BusinessRoleEnum.SampleLoop), none),
                (new SensorItem(SignalEnum.UV1, 800, 300), none),
                (new WasteBottleItem(PositionEnum.Middle), none),
                (new injectorItem(400, 300), none),
            };

            foreach (var entry in _items)
            {
                // The control is placed at the item's Location by CreateCtrl.
                UserControl ctrl = entry.Item.CreateCtrl();
                // The art is a blank placeholder: a grey box gives each control an area to click.
                ctrl.MinWidth = ctrl.MinHeight = 20;
                ctrl.Background = Brushes.LightGray;
                // Only controls that carry a command get a click handler; the rest cannot open a
                // dialog.
                if (ctrl is ICommandKey)
                    ctrl.MouseLeftButtonUp += Control_MouseLeftButtonUp;
                scheme.Children.Add(ctrl);
            }
            // This first draw uses the starting positions, such as Bypass and port 1.
            DrawLines();
        }

        private void DrawLines()
        {
            // Clearing first makes each redraw replace the old lines instead of adding to them.
            lines.Children.Clear();
            foreach (var entry in _items)
            {
                Point loc = entry.Item.Location;
                // Line points are relative to the item, so Location is added. For example,
                // Location (100,50) and a Start of (10,0) give X1 110 and Y1 50.
                foreach (LineStruct line in entry.Item.GetLinesData(entry.Position()))
                {
                    lines.Children.Add(new Line
                    {
                        X1 = loc.X + line.Start.X, Y1 = loc.Y + line.Start.Y,
                        X2 = loc.X + line.End.X, Y2 = loc.Y + line.End.Y,
                        Stroke = Brushes.Blue, StrokeThickness = 2
                    });
                }
            }
        }

        private void Control_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // The command comes from the clicked control; None and commands without a dialog give
            // null.
            Window dialog = CreateDialog(((ICommandKey)sender).Command);
            if (dialog == null)
                return;

            dialog.Owner = this;
            // ShowDialog blocks until the dialog closes, so the DrawLines that follows sees the
            // dialog's changes.
            dialog.ShowDialog();
            DrawLines();
        }

        private static Window CreateDialog(CommandKeyEnum command)
        {
            switch (command)
            {
                case CommandKeyEnum.SelectColumnValve:
                    // ManualExecute turns these names into "Position1" and "Position2" by
                    // replacing "Column".
                    return new ColumnValveWindow(new List<string> { "Bypass", "Column1", "Column2" }, true);
                case CommandKeyEnum.CMD_InjectReady:
                // Both inject commands open the same dialog.
                case CommandKeyEnum.CMD_SampleInject:
                    return new InjectValveWindow();
                case CommandKeyEnum.BufferAValve:
                    // The header letters match the ones SwitchInlet uses to build port names, such
                    // as "A3" or "S2".
                    return new InletValveWindow("A", (InletValveBase)Businesses[BusinessRoleEnum.InletA]);
                case CommandKeyEnum.BufferBValve:
                    return new InletValveWindow("B", (InletValveBase)Businesses[BusinessRoleEnum.InletB]);
                case CommandKeyEnum.SampleInletValve:
                    return new InletValveWindow("S", (InletValveBase)Businesses[BusinessRoleEnum.SampleInlet]);
                case CommandKeyEnum.OutletValve:
                    return new OutletValveWindow((OutletValveBase)Businesses[BusinessRoleEnum.Outlet]);
                case CommandKeyEnum.PumpP1:
                    return new PumpWindow(
                        (PumpBusinessBase)Businesses[BusinessRoleEnum.PumpA], (PumpBusinessBase)Businesses[BusinessRoleEnum.PumpB],
                        (InletValveBase)Businesses[BusinessRoleEnum.InletA], (InletValveBase)Businesses[BusinessRoleEnum.InletB]);
                case CommandKeyEnum.PumpP2:
                    return new SamplePumpWindow(
                        (PumpBusinessBase)Businesses[BusinessRoleEnum.MP2], (InletValveBase)Businesses[BusinessRoleEnum.SampleInlet]);
                case CommandKeyEnum.OR13:
                    // The collector is passed as FCBase, whose CurrentTube and GetRackItem it can
                    // read.
                    return new FractionWindow((FCBase)Businesses[BusinessRoleEnum.FractionCollector]);
                default:
                    return null;
            }
        }
    }
}
