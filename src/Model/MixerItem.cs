/*
 * Models a two-port mixer with an upper inlet and a lower outlet. CreateCtrl builds its control
 * once and returns that same instance afterwards.
 */
using SolroRel.Parameter;
using SolroRel.PilotFlowScheme.Device;
using System.Windows;
using System.Windows.Controls;

namespace SolroRel.PilotFlowScheme.Model
{
    /// <summary>
    /// 混合器数据项
    /// </summary>
    public class MixerItem : DeviceItem
    {
        /// <summary>
        /// Cached control; it stays null until the first CreateCtrl call.
        /// </summary>
        private Mixer _mixerTemp = null;
        public MixerItem()
            : base(BusinessRoleEnum.Little_Tee)
        {
            PortsDic.Add((int)MixerPortEnum.Up, new PortItem((int)MixerPortEnum.Up, new Point(20, 0), PortTypeEnum.In));
            PortsDic.Add((int)MixerPortEnum.Down, new PortItem((int)MixerPortEnum.Down, new Point(20, 40), PortTypeEnum.Out));
            Location = new Point(280, 44);
        }

        public override UserControl CreateCtrl()
        {
            // The margin is taken from Location only on the first call, so later Location changes
            // are not applied. The same element is returned each time, and a WPF element can have
            // only one parent.
            if (_mixerTemp == null)
                _mixerTemp = new Mixer(CommandKeyEnum.None) { Margin = new Thickness { Left = Location.X, Top = Location.Y }, HorizontalAlignment = HorizontalAlignment.Left, VerticalAlignment = VerticalAlignment.Top };
            return _mixerTemp;
        }
    }
}
