/*
 * Three positions, declared in order Left, Middle, Right.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using SolroRel.Parameter;

namespace SolroRel.PilotFlowScheme.Model
{
	public enum PositionEnum { Left, Middle, Right};     
}
