/*
 * Publishes the worldToLocalMatrix of a SpriteRenderer on a Matrix4x4 output. In casts the input
 * with as and reports a null or mistyped renderer through errorMessage and the Error trigger. On
 * success it stores the matrix before firing the parameterless trigger.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("worldToLocalMatrix", "UnityEngine/SpriteRenderer", ParentName = "[Inherited] SpriteRenderer Get")]
    [VisualLogicBlockDescription("Return worldToLocalMatrix (Matrix4x4) property of SpriteRenderer")]
    public class SpriteRendererworldToLocalMatrixGet : LogicBlock
    {
        public Variable SpriteRendererIn;
        [Parameter(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(UnityEngine.Matrix4x4), Name = "worldToLocalMatrix")]
        public Variable worldtolocalmatrixOut;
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
                // This matrix maps world-space points into the renderer's local space, the reverse
                // of localToWorldMatrix. Being a struct, it is copied into the output at this
                // moment.
                this.worldtolocalmatrixOut.Value = SpriteRenderer.worldToLocalMatrix;
                this.ActivateTrigger();
            }
        }
    }
}
