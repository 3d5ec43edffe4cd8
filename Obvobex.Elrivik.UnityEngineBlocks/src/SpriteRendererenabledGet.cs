/*
 * Reports whether a SpriteRenderer is enabled by copying its enabled flag into a bool output. The
 * block registers Exit and Error triggers. In fires Error with a message when the input is not a
 * renderer, and otherwise fills enabledOut before firing the parameterless trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("enabled", "UnityEngine/SpriteRenderer", ParentName = "[Inherited] SpriteRenderer Get")]
    [VisualLogicBlockDescription("Return enabled (Boolean) property of SpriteRenderer")]
    public class SpriteRendererenabledGet : LogicBlock
    {
        public Variable SpriteRendererIn;
        [Parameter(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(bool), Name = "enabled")]
        public Variable enabledOut;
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
            // UnityEngine.Object overloads ==, so a renderer that has been destroyed also compares
            // equal to null and takes the Error branch.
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
                this.enabledOut.Value = SpriteRenderer.enabled;
                this.ActivateTrigger();
            }
        }
    }
}
