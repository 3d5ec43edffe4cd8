/*
 * Returns the sharedMaterial of a SpriteRenderer on a Material output. In sends a null or wrongly
 * typed input to the Error trigger with a message. Otherwise it writes sharedmaterialOut and fires
 * the parameterless trigger.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("sharedMaterial", "UnityEngine/SpriteRenderer", ParentName = "[Inherited] SpriteRenderer Get")]
    [VisualLogicBlockDescription("Return sharedMaterial (Material) property of SpriteRenderer")]
    public class SpriteRenderersharedMaterialGet : LogicBlock
    {
        public Variable SpriteRendererIn;
        [Parameter(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(UnityEngine.Material), Name = "sharedMaterial")]
        public Variable sharedmaterialOut;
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
                // Unlike Renderer.material, sharedMaterial returns the asset without creating a
                // per-renderer instance, so editing what this output holds affects every renderer
                // using that material.
                this.sharedmaterialOut.Value = SpriteRenderer.sharedMaterial;
                this.ActivateTrigger();
            }
        }
    }
}
