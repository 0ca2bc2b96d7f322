/*
 * Contract through which diagram elements expose the command they trigger.
 */
using SolroRel.Parameter;

namespace SolroRel.PilotFlowScheme
{
    public interface ICommandKey
    {
        /// <summary>
        /// The valve controls set this value in their constructors and never change it afterward.
        /// </summary>
        CommandKeyEnum Command { get; }
    }
}
