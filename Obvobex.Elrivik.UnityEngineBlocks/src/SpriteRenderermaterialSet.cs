/*
 * Assigns a Material to a SpriteRenderer and passes the renderer on through SpriteRendererOut for
 * chained blocks. In rejects a missing or wrongly typed renderer through the Error trigger.
 * Otherwise it sets the material, republishes the renderer and fires the parameterless trigger.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("material", "UnityEngine/SpriteRenderer", ParentName = "[Inherited] SpriteRenderer Set")]
    [VisualLogicBlockDescription("Sets material (Material) property of SpriteRenderer")]
    public class SpriteRenderermaterialSet : LogicBlock
    {
        public Variable SpriteRendererIn;
        [Parameter(Obvobex.Elrivik.Runtime.VariableType.In, typeof(UnityEngine.Material), Name = "material")]
        public Variable materialIn;
        public Variable SpriteRendererOut;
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
                // This is a reference cast, so a null materialIn passes through and is assigned as
                // null, while a value of another type throws InvalidCastException before the
                // output is set.
                SpriteRenderer.material = (UnityEngine.Material)this.materialIn.Value;
                this.SpriteRendererOut.Value = SpriteRenderer;
                this.ActivateTrigger();
            }
        }
    }
}
