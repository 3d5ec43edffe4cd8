/*
 * Tests two DeviceType values for equality inside a visual logic graph. In() unboxes lhs and rhs,
 * stores the comparison in result and then picks the outgoing trigger from it. There is no error
 * output, so bad input surfaces as an exception.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Compares the arguments 
    /// </summary>
    [VisualLogicBlock("Compare", "UnityEngine/[Enumerations]/DeviceType", ParentName="DeviceType Do")]
    [VisualLogicBlockDescription("Compares the two DeviceType enumerations")]
    public class DeviceTypeCompareDo : LogicBlock
    {
        // Inputs

        /// <summary>
        /// The left-hand-side argument
        /// </summary>
        public Variable lhs;

        /// <summary>
        /// The right-hand-side argument
        /// </summary>
        public Variable rhs;

        // Outputs

        /// <summary>
        /// The result of the comparison
        /// </summary>
        [Parameter(Runtime.VariableType.Out, typeof(bool), Name = "result")]
        public Variable result;

        /// <summary>
        /// TRUE and FALSE are registered, but only FALSE is fired by name; the equal case uses the
        /// parameterless ActivateTrigger.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("TRUE");
            RegisterOutputTrigger("FALSE");
        }

        [EntryTrigger]
        public void In()
        {
            // Both casts unbox; a null or non-DeviceType value throws here, before result is
            // written or any trigger fires.
            result.Value = (DeviceType)lhs.Value == (DeviceType)rhs.Value; 
            // The branch reads the bool back from result, so the output and the chosen trigger
            // always agree; for example Desktop against Handheld stores false and fires FALSE.
            if ((bool)result.Value)
            {
                ActivateTrigger();
            }
            else
            {
                ActivateTrigger("FALSE");
            }
        }
    }
}
