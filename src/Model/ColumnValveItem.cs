/*
 * Models a column switching valve used for three roles, with six ports and a canvas location that
 * depends on the role. GetLinesData picks two port pairs from the position string and routes each
 * pair through GetRefLines as an L-shaped path. CreateCtrl maps the role to the command key handed
 * to the ColumnValve control.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using SolroRel.Parameter;
using System.Windows.Controls;
using System.Windows;
using SolroRel.PilotFlowScheme.Device;

namespace SolroRel.PilotFlowScheme.Model
{
    /// <summary>
    /// 柱切换阀
    /// </summary>
    [DataContract]
    public class ColumnValveItem : DeviceItem
    {
        public ColumnValveItem(BusinessRoleEnum role)
            : base(role)
        {
            this.PortsDic.Add(1, new PortItem(1, new Point(25, 17.5), PortTypeEnum.In));
            this.PortsDic.Add(2, new PortItem(2, new Point(25, 42.5), PortTypeEnum.In));
            this.PortsDic.Add(3, new PortItem(3, new Point(25, 78.5), PortTypeEnum.In));
            this.PortsDic.Add(4, new PortItem(4, new Point(25.0, 103.5), PortTypeEnum.In));
            this.PortsDic.Add(5, new PortItem(5, new Point(10, 3.0), PortTypeEnum.In));
            this.PortsDic.Add(6, new PortItem(6, new Point(10.0, 117.0), PortTypeEnum.In));

            // Roles other than the three listed get no Location assignment here.
            if(role == BusinessRoleEnum.ColumnValveSelect )
                this.Location = new Point(670, 80);
            else if( role == BusinessRoleEnum.AnalysisColumnInlet )
                this.Location=new Point(350, 80);
            else if (role == BusinessRoleEnum.AnalysisColumnOutlet)
                this.Location = new Point(505, 80);
        }

        /// <summary>
        /// Builds an L-shaped route: a vertical segment from pos1 to pos2's height, then a
        /// horizontal segment to pos2. For example, pos1 = 5 at (10, 3) and pos2 = 1 at (25, 17.5)
        /// give (10,3)→(10,17.5) and then (10,17.5)→(25,17.5). Both keys must exist in PortsDic.
        /// </summary>
        private List<LineStruct> GetRefLines(int pos1 ,int pos2)
        {
            List<LineStruct> lst = new List<LineStruct>();

            lst.Add(new LineStruct()
            {
                Start = this.PortsDic[pos1].Position,
                End = new Point(this.PortsDic[pos1].Position.X, this.PortsDic[pos2].Position.Y)
            });
            lst.Add(new LineStruct()
            {
                Start = new Point(this.PortsDic[pos1].Position.X, this.PortsDic[pos2].Position.Y),
                End = this.PortsDic[pos2].Position
            });

            return lst;
        }

        public override List<LineStruct> GetLinesData(object param)
        {
            string curPost = param.ToString();

            List<LineStruct> Lines = new List<LineStruct>();
            // Position text containing "Bypass" (case-sensitive) links 5 with 2 and 6 with 3. Any
            // other value links 5 with 1 and 6 with 4. Either way the result is four segments.
            if (curPost.Contains("Bypass"))
            {
                Lines.AddRange(GetRefLines(5, 2));
                Lines.AddRange(GetRefLines(6, 3));
            }
            else 
            {
                Lines.AddRange(GetRefLines(5, 1));
                Lines.AddRange(GetRefLines(6, 4));
            }
 
            return Lines;
        }

        public override UserControl CreateCtrl()
        {
            CommandKeyEnum curProtocol;
            // AnalysisColumnOutlet maps to SelectDrainValve and AnalysisColumnInlet to
            // SelectBufferValve01. Every other role, ColumnValveSelect included, maps to
            // SelectColumnValve.
            if (this.Role == BusinessRoleEnum.AnalysisColumnOutlet)
                curProtocol = CommandKeyEnum.SelectDrainValve;
            else if(this.Role == BusinessRoleEnum.AnalysisColumnInlet)
                curProtocol = CommandKeyEnum.SelectBufferValve01;
            else 
                curProtocol = CommandKeyEnum.SelectColumnValve;

            ColumnValve ctrl = new ColumnValve(curProtocol);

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
