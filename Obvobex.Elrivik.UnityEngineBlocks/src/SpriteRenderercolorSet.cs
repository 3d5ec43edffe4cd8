/*
 * Assigns a Color to a SpriteRenderer and forwards the renderer to SpriteRendererOut. Inside In
 * the renderer is validated first, then the color is applied and the output set, and only then
 * does the parameterless trigger fire. A missing renderer therefore leaves colorIn unread.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("color", "UnityEngine/SpriteRenderer", ParentName = "SpriteRenderer Set")]
    [VisualLogicBlockDescription("Sets color (Color) property of SpriteRenderer")]
    public class SpriteRenderercolorSet : LogicBlock
    {
        public Variable SpriteRendererIn;
        [Parameter(Obvobex.Elrivik.Runtime.VariableType.In, typeof(UnityEngine.Color), Name = "color")]
        public Variable colorIn;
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
                // The unboxing cast needs colorIn to hold a boxed UnityEngine.Color; null or
                // another type throws here, before the renderer is forwarded or any trigger fires.
                SpriteRenderer.color = (UnityEngine.Color)this.colorIn.Value;
                this.SpriteRendererOut.Value = SpriteRenderer;
                this.ActivateTrigger();
            }
        }
    }
}
