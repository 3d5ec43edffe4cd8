/*
 * Turns a SpriteRenderer on or off from a bool input and hands the renderer on through
 * SpriteRendererOut. When the input is absent, In stops at the null check, writes the error text
 * and fires Error. Otherwise it assigns enabled, republishes the renderer and fires the
 * parameterless trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("enabled", "UnityEngine/SpriteRenderer", ParentName = "[Inherited] SpriteRenderer Set")]
    [VisualLogicBlockDescription("Sets enabled (Boolean) property of SpriteRenderer")]
    public class SpriteRendererenabledSet : LogicBlock
    {
        public Variable SpriteRendererIn;
        [Parameter(Obvobex.Elrivik.Runtime.VariableType.In, typeof(bool), Name = "enabled")]
        public Variable enabledIn;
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
                // enabledIn must hold a boxed bool; null or a different type makes this cast
                // throw, leaving enabled unchanged and no trigger fired.
                SpriteRenderer.enabled = (bool)this.enabledIn.Value;
                this.SpriteRendererOut.Value = SpriteRenderer;
                this.ActivateTrigger();
            }
        }
    }
}
