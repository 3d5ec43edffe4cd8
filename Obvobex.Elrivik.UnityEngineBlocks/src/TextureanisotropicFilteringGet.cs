/*
 * Exposes the global Texture.anisotropicFiltering setting as an output. It has no entry trigger;
 * its only code is the get-value handler named in ParameterEvents.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;

    [VisualLogicBlockDescription("Return anisotropicFiltering (AnisotropicFiltering) property of Texture"), VisualLogicBlock("anisotropicFiltering", "UnityEngine/Texture", ParentName="Texture Get")]
    public class TextureanisotropicFilteringGet : LogicBlock
    {
        /// <summary>
        /// The attribute names the handler by a string, so renaming the method below also means
        /// changing this string.
        /// </summary>
        [ParameterEvents(OnGetValueDelegate="anisotropicFilteringOut_onGetValue")]
        public Variable anisotropicFiltering;
        public void anisotropicFilteringOut_onGetValue(VariableEventArgs args)
        {
            args.variableValue = UnityEngine.Texture.anisotropicFiltering;
        }
    }
}
