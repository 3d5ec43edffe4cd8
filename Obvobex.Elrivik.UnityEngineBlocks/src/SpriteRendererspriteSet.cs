/*
 * Changes the sprite a SpriteRenderer draws and forwards the renderer to SpriteRendererOut. In
 * validates the renderer first and fires Error with a message when it is absent. It then casts
 * spriteIn, assigns it, republishes the renderer and fires the parameterless trigger.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("sprite", "UnityEngine/SpriteRenderer", ParentName = "SpriteRenderer Set")]
    [VisualLogicBlockDescription("Sets sprite (Sprite) property of SpriteRenderer")]
    public class SpriteRendererspriteSet : LogicBlock
    {
        public Variable SpriteRendererIn;
        public Variable spriteIn;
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
                // This is a reference cast, so a null spriteIn is assigned as null, and a value
                // that is not a Sprite throws InvalidCastException before any output or trigger.
                SpriteRenderer.sprite = (UnityEngine.Sprite)this.spriteIn.Value;
                this.SpriteRendererOut.Value = SpriteRenderer;
                this.ActivateTrigger();
            }
        }
    }
}
