/*
 * Models a probe with one inlet and two outlets. GetLinesData picks which outlet the inlet
 * connects to from the position text, and CreateCtrl builds a Probe control at the location the
 * caller gave.
 */
using SolroRel.Parameter;
using SolroRel.PilotFlowScheme.Device;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using CommandKeyEnum = SolroRel.Parameter.CommandKeyEnum;

namespace SolroRel.PilotFlowScheme.Model
{
    /// <summary>
    /// 探针数据项
    /// </summary>
    public class ProbeItem : DeviceItem
    {
        public ProbeItem(double left, double top)
            : base(BusinessRoleEnum.ProbeSpill)
        {
            // In and Out1 share x 12, so the normal path is vertical. Out2 sits on the left edge
            // at the same height as In.
            PortsDic.Add((int)ProbePortEnum.In, new PortItem((int)ProbePortEnum.In, new Point(12, 12), PortTypeEnum.In));
            PortsDic.Add((int)ProbePortEnum.Out1, new PortItem((int)ProbePortEnum.Out1, new Point(12, 45), PortTypeEnum.Out));
            PortsDic.Add((int)ProbePortEnum.Out2, new PortItem((int)ProbePortEnum.Out2, new Point(0, 12), PortTypeEnum.Out));
            Location = new Point(left, top);
        }

        public override List<LineStruct> GetLinesData(object param)
        {
            LineStruct line = new LineStruct();
            // Any text containing "Waste" (case-sensitive) draws In to Out2. Every other value,
            // including empty text, draws In to Out1, and exactly one segment is always returned.
            if (param.ToString().Contains("Waste"))
            {
                line.Start = PortsDic[(int)ProbePortEnum.In].Position;
                line.End = PortsDic[(int)ProbePortEnum.Out2].Position;
            }
            else
            {
                line.Start = PortsDic[(int)ProbePortEnum.In].Position;
                line.End = PortsDic[(int)ProbePortEnum.Out1].Position;
            }
            return new List<LineStruct> { line };
        }

        public override UserControl CreateCtrl()
        {
            // A new Probe is created on each call, always with the OR13 key.
            return new Probe(CommandKeyEnum.OR13) { Margin = new Thickness { Left = Location.X, Top = Location.Y }, HorizontalAlignment = HorizontalAlignment.Left, VerticalAlignment = VerticalAlignment.Top };
        }
    }
}
