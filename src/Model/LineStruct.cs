using System.Windows;

namespace SolroRel.PilotFlowScheme.Model
{
    /// <summary>
    /// One straight piece of a flow line, relative to the item's Location.
    /// </summary>
    public struct LineStruct
    {
        public Point Start { get; set; }
        public Point End { get; set; }
    }
}
