using System.Windows;

namespace SolroRel.PilotFlowScheme.Device
{
    /// <summary>
    /// The pipe that the sample loop shows. Its art is a blank placeholder.
    /// </summary>
    public class CustomPipe : FrameworkElement
    {
    }
}
