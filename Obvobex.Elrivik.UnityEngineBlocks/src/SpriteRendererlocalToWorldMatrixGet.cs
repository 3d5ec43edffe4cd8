/*
 * Publishes the localToWorldMatrix of a SpriteRenderer on a Matrix4x4 output. In casts the input
 * and reports a null renderer through the error message and the Error trigger. On success it
 * writes the matrix before firing the parameterless trigger.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("localToWorldMatrix", "UnityEngine/SpriteRenderer", ParentName = "[Inherited] SpriteRenderer Get")]
    [VisualLogicBlockDescription("Return localToWorldMatrix (Matrix4x4) property of SpriteRenderer")]
    public class SpriteRendererlocalToWorldMatrixGet : LogicBlock
    {
        public Variable SpriteRendererIn;
        [Parameter(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(UnityEngine.Matrix4x4), Name = "localToWorldMatrix")]
        public Variable localtoworldmatrixOut;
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
                // Matrix4x4 is a struct, so the output holds a copy taken at this moment; moving
                // the object later does not update it until In runs again.
                this.localtoworldmatrixOut.Value = SpriteRenderer.localToWorldMatrix;
                this.ActivateTrigger();
            }
        }
    }
}
