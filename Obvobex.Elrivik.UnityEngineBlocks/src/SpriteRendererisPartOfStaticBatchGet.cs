/*
 * Reads the isPartOfStaticBatch flag of a SpriteRenderer and exposes it as a bool output. The
 * block only reads and never changes the renderer. In validates the input, fires Error with a
 * message when it is absent, and otherwise stores the flag and fires the parameterless trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("isPartOfStaticBatch", "UnityEngine/SpriteRenderer", ParentName = "[Inherited] SpriteRenderer Get")]
    [VisualLogicBlockDescription("Return isPartOfStaticBatch (Boolean) property of SpriteRenderer")]
    public class SpriteRendererisPartOfStaticBatchGet : LogicBlock
    {
        public Variable SpriteRendererIn;
        [Parameter(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(bool), Name = "isPartOfStaticBatch")]
        public Variable ispartofstaticbatchOut;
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
            // This check doubles as a type check. The as cast above returns null for any value
            // that is not a SpriteRenderer, and under Unity's overloaded equality a destroyed
            // renderer also counts as null.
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
                this.ispartofstaticbatchOut.Value = SpriteRenderer.isPartOfStaticBatch;
                this.ActivateTrigger();
            }
        }
    }
}
