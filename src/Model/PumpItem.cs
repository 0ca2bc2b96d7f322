/*
 * Models a pump with a single port. The role picks a fixed canvas location and, in CreateCtrl, the
 * command key passed to the Pump control.
 */
using SolroRel.Parameter;
using SolroRel.PilotFlowScheme.Device;
using System.Windows;
using System.Windows.Controls;
using CommandKeyEnum = SolroRel.Parameter.CommandKeyEnum;

namespace SolroRel.PilotFlowScheme.Model
{
    /// <summary>
    /// 泵数据项
    /// </summary>
    public class PumpItem : DeviceItem
    {
        public PumpItem(BusinessRoleEnum role)
            : base(role)
        {
            // Roles other than P1, P2, Warmup and MP2 get no Location here.
            if (role == BusinessRoleEnum.P1)
            {
                Location = new Point(100, 118);
            }
            else if (role == BusinessRoleEnum.P2)
            {
                Location = new Point(220, 151);
            }
            else if (role == BusinessRoleEnum.Warmup)
            {
                Location = new Point(180, 131);
            }
            else if (role == BusinessRoleEnum.MP2)
            {
                Location = new Point(575, 300);
            }
            // The only port is an inlet at the device origin.
            PortsDic.Add((int)PumpPortEnum.In, new PortItem((int)PumpPortEnum.In, new Point(0, 0), PortTypeEnum.In));
        }

        public override UserControl CreateCtrl()
        {
            CommandKeyEnum key = CommandKeyEnum.PumpP1;
            // Only MP2 switches the key to PumpP2; P2, Warmup and every other role use PumpP1. The
            // role is read from the base Role property, not a stored field.
            if (Role == BusinessRoleEnum.MP2)
                key = CommandKeyEnum.PumpP2;
            return new Pump(Role, key) { Margin = new Thickness { Left = Location.X, Top = Location.Y }, HorizontalAlignment = HorizontalAlignment.Left, VerticalAlignment = VerticalAlignment.Top };
        }
    }
}
