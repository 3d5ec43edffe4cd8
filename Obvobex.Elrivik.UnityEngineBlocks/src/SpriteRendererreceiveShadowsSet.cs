/*
 * Sets the receiveShadows flag on a SpriteRenderer from a bool input and forwards the renderer to
 * SpriteRendererOut. In validates the renderer before reading the flag, so a missing renderer
 * fires Error without touching receiveShadowsIn. On success the assignment, the forwarding and the
 * parameterless trigger follow in that order.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("receiveShadows", "UnityEngine/SpriteRenderer", ParentName = "[Inherited] SpriteRenderer Set")]
    [VisualLogicBlockDescription("Sets receiveShadows (Boolean) property of SpriteRenderer")]
    public class SpriteRendererreceiveShadowsSet : LogicBlock
    {
        public Variable SpriteRendererIn;
        [Parameter(Obvobex.Elrivik.Runtime.VariableType.In, typeof(bool), Name = "receiveShadows")]
        public Variable receiveShadowsIn;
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
                // The unboxing cast requires a boxed bool; a null or mistyped receiveShadowsIn
                // throws here and nothing is forwarded.
                SpriteRenderer.receiveShadows = (bool)this.receiveShadowsIn.Value;
                this.SpriteRendererOut.Value = SpriteRenderer;
                this.ActivateTrigger();
            }
        }
    }
}
