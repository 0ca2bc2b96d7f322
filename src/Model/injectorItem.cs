/*
 * Models the sample injector as an item without ports, placed at the left and top values given by
 * the caller. It builds an Injector control at that point.
 */
using System.Runtime.Serialization;
using SolroRel.Parameter;
using System.Windows.Controls;
using System.Windows;
using SolroRel.PilotFlowScheme.Device;

namespace SolroRel.PilotFlowScheme.Model
{
    /// <summary>
    /// 进样器
    /// </summary>
    [DataContract]
    public class injectorItem : DeviceItem
    {
        /// <summary>
        /// 进样器
        /// </summary>
        public injectorItem(double left, double top)
            : base(BusinessRoleEnum.ExhuastCtrl)
        {
            // left becomes X and top becomes Y; CreateCtrl copies them back into the control's
            // margin.
            this.Location = new Point(left, top);
        }

        public override UserControl CreateCtrl()
        {
            Injector ctrl = new Injector();

            Thickness t = new Thickness();
            ctrl.Margin = t;

            ctrl.HorizontalAlignment = System.Windows.HorizontalAlignment.Left;
            ctrl.VerticalAlignment = System.Windows.VerticalAlignment.Top;

            t.Left = this.Location.X;
            t.Top = this.Location.Y;
            ctrl.Margin = t;
            return ctrl;
        }
    }
}
