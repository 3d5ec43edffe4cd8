/*
 * Reads the receiveShadows flag of a SpriteRenderer into a bool output. In takes one of two exits.
 * With no renderer it writes "SpriteRenderer is NULL" into errorMessage and fires Error; with one
 * it stores the flag and fires the parameterless trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("receiveShadows", "UnityEngine/SpriteRenderer", ParentName = "[Inherited] SpriteRenderer Get")]
    [VisualLogicBlockDescription("Return receiveShadows (Boolean) property of SpriteRenderer")]
    public class SpriteRendererreceiveShadowsGet : LogicBlock
    {
        public Variable SpriteRendererIn;
        [Parameter(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(bool), Name = "receiveShadows")]
        public Variable receiveshadowsOut;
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
                // The flag is written before the trigger fires, so it is already in place for
                // whatever that trigger runs next.
                this.receiveshadowsOut.Value = SpriteRenderer.receiveShadows;
                this.ActivateTrigger();
            }
        }
    }
}
