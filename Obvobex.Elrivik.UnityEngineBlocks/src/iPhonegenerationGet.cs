/*
 * Outputs the static iPhone.generation value, read on demand through a get-value callback rather
 * than through an entry trigger.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;

    [VisualLogicBlockDescription("Return generation (iPhoneGeneration) property of iPhone"), VisualLogicBlock("generation", "UnityEngine/iPhone", ParentName="iPhone Get")]
    public class iPhonegenerationGet : LogicBlock
    {
        /// <summary>
        /// The attribute names the callback by string, so renaming the method below also requires
        /// changing this text.
        /// </summary>
        [Parameter(VariableType.Out, typeof(iPhoneGeneration), Name="generation"), ParameterEvents(OnGetValueDelegate="generationOut_onGetValue")]
        public Variable generation;

        public void generationOut_onGetValue(VariableEventArgs args)
        {
            // Each read queries the property afresh, and nothing is cached between reads.
            args.variableValue = iPhone.generation;
        }
    }
}
