/*
 * Copies the color of a SpriteRenderer into the colorOut variable. The input is cast with as, so
 * an empty variable or a value of another type sends control to Error with a fixed message.
 * Otherwise the color is stored and the parameterless trigger fires.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("color", "UnityEngine/SpriteRenderer", ParentName = "SpriteRenderer Get")]
    [VisualLogicBlockDescription("Return color (Color) property of SpriteRenderer")]
    public class SpriteRenderercolorGet : LogicBlock
    {
        public Variable SpriteRendererIn;
        [Parameter(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(UnityEngine.Color), Name = "color")]
        public Variable colorOut;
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
                // Color is a struct, so colorOut receives a snapshot; later changes to the
                // renderer do not show up in it until this block runs again.
                this.colorOut.Value = SpriteRenderer.color;
                this.ActivateTrigger();
            }
        }
    }
}
