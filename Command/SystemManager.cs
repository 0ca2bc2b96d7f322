using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using SolroRel.Command.Base;
using SolroRel.Command.Business;
using SolroRel.Parameter;

namespace SolroRel.Command
{
    /// <summary>
    /// Holds the instrument's businesses and applies the commands that the manual dialogs send.
    /// </summary>
    public class SystemManager
    {
        private static readonly SystemManager _instance = new SystemManager();

        private SystemManager()
        {
        }

        public static SystemManager GetInstance()
        {
            return _instance;
        }

        /// <summary>
        /// The instrument's businesses by role, filled by the program at start-up.
        /// </summary>
        public Dictionary<BusinessRoleEnum, object> BusinessDic { get; } = new Dictionary<BusinessRoleEnum, object>();

        /// <summary>
        /// Writes desc to the trace log and applies the command to the business that owns it. A
        /// first argument that is null, or names no port or tube, leaves the state as it was.
        /// </summary>
        public void ManualExecute(CommandKeyEnum key, object[] param, string desc)
        {
            Trace.WriteLine(desc);

            object arg = param[0];
            if (arg == null)
                return;

            switch (key)
            {
                case CommandKeyEnum.SelectColumnValve:
                    // The dialog lists "Column2" for the valve's "Position2".
                    ColumnValveBase column = (ColumnValveBase)BusinessDic[BusinessRoleEnum.ColumnValveSelect];
                    column.Position = arg.ToString().Replace("Column", "Position");
                    column.Direction = (ColumnPosValveEnum)param[1];
                    break;
                case CommandKeyEnum.SelectInjectValve:
                    if (arg is InjectValvePositionEnum)
                        ((InjectValveBsBase)BusinessDic[BusinessRoleEnum.InjectValveSelect]).Position = arg.ToString();
                    break;
                case CommandKeyEnum.SwitchInletA:
                    SwitchInlet(BusinessRoleEnum.InletA, "A", arg);
                    break;
                case CommandKeyEnum.SwitchInletB:
                    SwitchInlet(BusinessRoleEnum.InletB, "B", arg);
                    break;
                case CommandKeyEnum.SwitchSampleInlet:
                    SwitchInlet(BusinessRoleEnum.SampleInlet, "S", arg);
                    break;
                case CommandKeyEnum.SetOutlet:
                    OutletValveBase outlet = (OutletValveBase)BusinessDic[BusinessRoleEnum.Outlet];
                    outlet.Position = FindPort(outlet.PortCount, outlet.GetPortNameByPos, arg, outlet.Position);
                    break;
                case CommandKeyEnum.SetSystemFlow:
                    SystemParam.SystemFlowrate = Convert.ToDouble(arg);
                    break;
                case CommandKeyEnum.SetGradient:
                    SystemParam.PercentB = Convert.ToDouble(arg);
                    break;
                case CommandKeyEnum.SetSampleFlow:
                    SystemParam.SampleFlowrate = Convert.ToDouble(arg);
                    break;
                case CommandKeyEnum.FcControlValve:
                    if ("Fraction".Equals(arg) || "Waste".Equals(arg))
                        ((ISIFcBusiness)BusinessDic[BusinessRoleEnum.FractionCollector]).FracValvePos = (string)arg;
                    break;
                case CommandKeyEnum.MoveToTube:
                    FCBase fc = (FCBase)BusinessDic[BusinessRoleEnum.FractionCollector];
                    TubeItem tube = (arg as TubeItem) ?? ParseTube(arg as string);
                    if (tube != null && IsTube(fc, tube))
                        fc.CurrentTube = tube;
                    break;
            }
        }

        /// <summary>
        /// Port names as InletValveWindow gives them: the sample inlet's port 1 is "Buffer" and
        /// its later ports are numbered from S1; the other inlets add the port number, e.g. "A3".
        /// </summary>
        private void SwitchInlet(BusinessRoleEnum role, string header, object arg)
        {
            InletValveBase inlet = (InletValveBase)BusinessDic[role];
            inlet.Position = FindPort(inlet.PortCount,
                i => (header == "S") ? ((i == 1) ? "Buffer" : header + (i - 1)) : header + i,
                arg, inlet.Position);
        }

        /// <summary>
        /// The port from 1 to count whose name is arg, or current when no port has that name.
        /// </summary>
        private static int FindPort(int count, Func<int, string> nameOf, object arg, int current)
        {
            for (int i = 1; i <= count; i++)
            {
                if (nameOf(i).Equals(arg))
                    return i;
            }
            return current;
        }

        /// <summary>
        /// Reads FractionWindow's tube code: rack id, column and a two-digit row, e.g. "1A03".
        /// Text of any other form gives null.
        /// </summary>
        private static TubeItem ParseTube(string code)
        {
            int rack, row;
            if (code == null || code.Length < 4
                || !int.TryParse(code.Substring(0, code.Length - 3), NumberStyles.None, CultureInfo.InvariantCulture, out rack)
                || !int.TryParse(code.Substring(code.Length - 2), NumberStyles.None, CultureInfo.InvariantCulture, out row))
                return null;

            return new TubeItem { RackId = rack, Column = code[code.Length - 3], Row = row };
        }

        /// <summary>
        /// Home ("0000"), the collector's waste ("0100"), or a tube that one of its racks holds.
        /// </summary>
        private static bool IsTube(FCBase fc, TubeItem tube)
        {
            string code = tube.RackId.ToString() + tube.Column + tube.Row.ToString("D2");
            if (code == "0000" || code == "0100")
                return true;

            RackItem rack = fc.GetRackItem(tube.RackId);
            return rack != null
                && tube.Column >= 'A' && tube.Column - 'A' < rack.ColumnCount
                && tube.Row >= 1 && tube.Row <= rack.RowCount;
        }
    }
}
