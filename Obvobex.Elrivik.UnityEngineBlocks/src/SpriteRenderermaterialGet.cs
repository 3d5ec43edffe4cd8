/*
 * Fetches the material of a SpriteRenderer into a Material output. In falls through to the Error
 * trigger with a message when the input is not a renderer. Otherwise it writes materialOut before
 * firing the parameterless trigger.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("material", "UnityEngine/SpriteRenderer", ParentName = "[Inherited] SpriteRenderer Get")]
    [VisualLogicBlockDescription("Return material (Material) property of SpriteRenderer")]
    public class SpriteRenderermaterialGet : LogicBlock
    {
        public Variable SpriteRendererIn;
        [Parameter(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(UnityEngine.Material), Name = "material")]
        public Variable materialOut;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            UnityEngine.SpriteRenderer SpriteRenderer = SpriteRendererIn.Value as UnityEngine.SpriteRenderer;
            bool isNotNull = (SpriteRenderer != null);
            if (!isNotNull)
            {
				this.errorMessage.Value = "SpriteRenderer is NULL";
                this.ActivateTrigger("Error");
                return;
            }
            else
            if (isNotNull)
            {
                // In Unity, reading Renderer.material gives this renderer its own material
                // instance, so this read can create a per-renderer copy rather than return the
                // shared asset.
                this.materialOut.Value = SpriteRenderer.material;
                this.ActivateTrigger();
            }
        }
    }
}
