/*
 * Each test sends a command through the shared SystemManager as a dialog would and checks the
 * business objects that the dialog reads back. xUnit builds a new instance of the class for every
 * test, so the constructor puts fresh objects into the singleton's dictionary each time and
 * replaces those of earlier tests. SystemParam is static and is not reset between tests.
 */
using System.Diagnostics;
using System.IO;
using SolroRel.Command;
using SolroRel.Command.Base;
using SolroRel.Command.Business;
using SolroRel.Parameter;
using Xunit;

namespace SolroRel.Command.Tests
{
    /// <summary>
    /// Each dialog's commands, sent as the dialog sends them, and the state that the dialog reads
    /// back when it opens again. The businesses are registered anew for every test.
    /// </summary>
    public class ManualExecuteTests
    {
        /// <summary>
        /// The singleton is shared by all tests; only its dictionary entries are replaced per test.
        /// </summary>
        private readonly SystemManager _sys = SystemManager.GetInstance();
        private readonly ColumnValveBase _column = new ColumnValveBase();
        private readonly InjectValveBsBase _inject = new InjectValveBsBase();
        private readonly InletValveBase _inletA = new InletValveBase(4);
        private readonly InletValveBase _inletB = new InletValveBase(4);
        private readonly InletValveBase _sampleInlet = new InletValveBase(8);
        private readonly OutletValveBase _outlet = new OutletValveBase("OutWaste", "FractionCollector", "Out1", "Out2");
        /// <summary>
        /// The second rack is smaller (columns A and B, rows 1 to 5), so the range checks differ by
        /// rack: 2B05 is accepted but 2C01 is not.
        /// </summary>
        private readonly SIFcBusiness _fc = new SIFcBusiness(new RackItem { ColumnCount = 4, RowCount = 10 }, new RackItem { ColumnCount = 2, RowCount = 5 });

        public ManualExecuteTests()
        {
            _sys.BusinessDic[BusinessRoleEnum.ColumnValveSelect] = _column;
            _sys.BusinessDic[BusinessRoleEnum.InjectValveSelect] = _inject;
            _sys.BusinessDic[BusinessRoleEnum.InletA] = _inletA;
            _sys.BusinessDic[BusinessRoleEnum.InletB] = _inletB;
            _sys.BusinessDic[BusinessRoleEnum.SampleInlet] = _sampleInlet;
            _sys.BusinessDic[BusinessRoleEnum.Outlet] = _outlet;
            _sys.BusinessDic[BusinessRoleEnum.FractionCollector] = _fc;
        }

        /// <summary>
        /// The key's name is used as the trace text; param[0] is the argument that ManualExecute
        /// acts on.
        /// </summary>
        private void Execute(CommandKeyEnum key, params object[] param)
        {
            _sys.ManualExecute(key, param, key.ToString());
        }

        // The code as FractionWindow builds it from the collector's current tube.
        private string CurrentTubeCode()
        {
            // Uses the same form as IsTube, with the row in two digits: rack 2, 'B', row 5 gives
            // "2B05", and the starting Home tube gives "0000".
            return _fc.CurrentTube.RackId.ToString() + _fc.CurrentTube.Column + _fc.CurrentTube.Row.ToString("D2");
        }

        [Fact]
        public void ColumnValveWindow_SetsPositionAndDirection()
        {
            Execute(CommandKeyEnum.SelectColumnValve, "Column2", ColumnPosValveEnum.Up);

            Assert.Equal("Position2", _column.Position);
            Assert.Equal(ColumnPosValveEnum.Up, _column.Direction);

            Execute(CommandKeyEnum.SelectColumnValve, "Bypass", ColumnPosValveEnum.Down);

            Assert.Equal("Bypass", _column.Position);
            Assert.Equal(ColumnPosValveEnum.Down, _column.Direction);
        }

        [Fact]
        public void InjectValveWindow_SetsPositionName()
        {
            Execute(CommandKeyEnum.SelectInjectValve, InjectValvePositionEnum.Inject);

            Assert.Equal("Inject", _inject.Position);
        }

        [Fact]
        public void InletValveWindow_SwitchesToThePortOfThatName()
        {
            Execute(CommandKeyEnum.SwitchInletA, "A3");
            Execute(CommandKeyEnum.SwitchInletB, "B2");
            // Port 1 is "Buffer", port 2 is "S1" and port 3 is "S2", so "S2" selects port 3.
            Execute(CommandKeyEnum.SwitchSampleInlet, "S2");

            Assert.Equal(3, _inletA.Position);
            Assert.Equal(2, _inletB.Position);
            Assert.Equal(3, _sampleInlet.Position);

            Execute(CommandKeyEnum.SwitchSampleInlet, "Buffer");

            Assert.Equal(1, _sampleInlet.Position);
        }

        [Fact]
        public void OutletValveWindow_SetsThePortOfThatName()
        {
            Execute(CommandKeyEnum.SetOutlet, "FractionCollector");
            Assert.Equal("FractionCollector", _outlet.GetPortNameByPos(_outlet.Position));

            Execute(CommandKeyEnum.SetOutlet, "Out2");
            // Out2 is the fourth name given to the outlet.
            Assert.Equal(4, _outlet.Position);
        }

        [Fact]
        public void PumpWindows_SetFlowAndGradient()
        {
            // ManualExecute converts only param[0]; the extra elements are ignored.
            Execute(CommandKeyEnum.SetSystemFlow, 12.5, "Off");
            Execute(CommandKeyEnum.SetGradient, 40.0, 0, AxialXTypeEnum.Constant);
            Execute(CommandKeyEnum.SetSampleFlow, 3.5);

            Assert.Equal(12.5, SystemParam.SystemFlowrate);
            Assert.Equal(40.0, SystemParam.PercentB);
            Assert.Equal(3.5, SystemParam.SampleFlowrate);
        }

        [Fact]
        public void WashAndFeedCommands_OnlyWriteTheTraceLog()
        {
            // The listener captures the trace text, and the finally block removes it so later
            // tests do not write to it.
            StringWriter log = new StringWriter();
            TextWriterTraceListener listener = new TextWriterTraceListener(log);
            Trace.Listeners.Add(listener);
            try
            {
                // These keys have no case in ManualExecute's switch, so only desc is written.
                _sys.ManualExecute(CommandKeyEnum.PumpWash, new object[] { "A2", "Off", "Off", "Off" }, "Pump wash:A2,Off,Off,Off");
                _sys.ManualExecute(CommandKeyEnum.Wash, new object[] { 5.0, WashFlowPathEnum.Fc }, "System wash:5{ml},Fc");
                _sys.ManualExecute(CommandKeyEnum.SamplePumpWash, new object[] { "S1" }, "Sample pump wash:S1");
                _sys.ManualExecute(CommandKeyEnum.FeedTube, new object[] { "1A01" }, "Feed tube:1A01");
                listener.Flush();
            }
            finally
            {
                Trace.Listeners.Remove(listener);
            }

            Assert.Contains("Pump wash:A2,Off,Off,Off", log.ToString());
            Assert.Contains("Feed tube:1A01", log.ToString());
            // Even valid names such as "A2" and "S1" leave the valves unmoved under these keys.
            Assert.Equal(1, _inletA.Position);
            Assert.Equal(1, _sampleInlet.Position);
            Assert.Equal("0000", CurrentTubeCode());
        }

        [Fact]
        public void FractionWindow_SetsValveAndMovesToTube()
        {
            Execute(CommandKeyEnum.FcControlValve, "Fraction");
            Assert.Equal("Fraction", _fc.FracValvePos);

            Execute(CommandKeyEnum.MoveToTube, "2B05");
            Assert.Equal("2B05", CurrentTubeCode());

            // A TubeItem is used as it is, without being parsed.
            Execute(CommandKeyEnum.MoveToTube, new TubeItem { RackId = 1, Column = 'A', Row = 1 });
            Assert.Equal("1A01", CurrentTubeCode());

            // 0100 is accepted by its code before any rack lookup; rack 0 has no rack.
            Execute(CommandKeyEnum.MoveToTube, "0100");
            Assert.Equal("0100", CurrentTubeCode());

            Execute(CommandKeyEnum.MoveToTube, "0000");
            Assert.Equal("0000", CurrentTubeCode());
        }

        [Fact]
        public void NullOrUnknownArgument_LeavesTheStateAsItWas()
        {
            // A null first argument returns before the switch, so Up is not applied either.
            Execute(CommandKeyEnum.SelectColumnValve, null, ColumnPosValveEnum.Up);
            // The explicit array is needed because a bare null would bind to params as a null
            // array, and param[0] would then throw.
            Execute(CommandKeyEnum.SetOutlet, new object[] { null });
            // No port is named Out9, so FindPort returns the current port 1; likewise A5 is past
            // the four ports and B2 is not an A name.
            Execute(CommandKeyEnum.SetOutlet, "Out9");
            Execute(CommandKeyEnum.SwitchInletA, "A5");
            Execute(CommandKeyEnum.SwitchInletA, "B2");
            // The sample inlet's names run Buffer, S1 to S7, so S0 matches nothing.
            Execute(CommandKeyEnum.SwitchSampleInlet, "S0");
            Execute(CommandKeyEnum.FcControlValve, "Valve");

            Assert.Equal("Bypass", _column.Position);
            Assert.Equal(ColumnPosValveEnum.Down, _column.Direction);
            Assert.Equal(1, _outlet.Position);
            Assert.Equal(1, _inletA.Position);
            Assert.Equal(1, _sampleInlet.Position);
            Assert.Equal("Waste", _fc.FracValvePos);
        }

        /// <summary>
        /// "1003" parses as rack 1, column '0' and row 3, and IsTube rejects it because '0' is
        /// below 'A'. "1A00" fails on row 0, and "Home" fails because "H" is not a number.
        /// </summary>
        [Theory]
        [InlineData("1A")]      // rack and column, no row
        [InlineData("1003")]    // rack 10 and row 03, no column
        [InlineData("3A01")]    // no rack 3
        [InlineData("2C01")]    // rack 2 has columns A and B
        [InlineData("1A11")]    // rack 1 has rows 1 to 10
        [InlineData("1A00")]
        [InlineData("Home")]
        public void MoveToTube_NamingNoTube_StaysAtTheTube(string code)
        {
            // Starting at a real tube shows that a rejected code keeps the collector there, rather
            // than sending it back to Home.
            Execute(CommandKeyEnum.MoveToTube, "1A03");

            Execute(CommandKeyEnum.MoveToTube, code);

            Assert.Equal("1A03", CurrentTubeCode());
        }
    }
}
