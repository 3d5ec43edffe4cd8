/*
 * Wraps Renderer.GetPropertyBlock as a visual logic block. In checks the Renderer Instance input
 * and reports a missing renderer through errorMessage and the Error trigger. With a renderer, it
 * fills the MaterialPropertyBlock given in dest with the renderer's per-renderer property values.
 * It then outputs that block as dest and the renderer itself as result, and fires the success
 * trigger.
 */
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [Obvobex.Elrivik.Runtime.VisualLogicBlock("GetPropertyBlock", "UnityEngine/Renderer", ParentName = "Renderer Do")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescription(
        "Renderer.GetPropertyBlock()\r\n\r\nInput parameters:\r\n - Renderer Instance (Renderer)\r\n - dest (MaterialPropertyBlock)\r\n\r\nOutput parameters:\r\n - dest (MaterialPropertyBlock)\r\n"
        )]
    public class RendererGetPropertyBlockDo : Obvobex.Elrivik.Runtime.LogicBlock
    {
        #region Parameters

        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.s_Input, typeof (Renderer),
            Name = "Renderer Instance")]
        public Obvobex.Elrivik.Runtime.Variable RendererIn;

        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.s_Output, typeof (string),
            Name = "Error Message")]
        public Obvobex.Elrivik.Runtime.Variable errorMessage;

        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.s_Input, typeof (MaterialPropertyBlock),
            Name = "dest")]
        public Obvobex.Elrivik.Runtime.Variable destIn;

        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.s_Output, typeof (MaterialPropertyBlock),
            Name = "dest")]
        public Obvobex.Elrivik.Runtime.Variable destOut;

        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.s_Output, typeof (Renderer),
            Name = "Renderer")]
        public Obvobex.Elrivik.Runtime.Variable result;

        #endregion Parameters


        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }


        [Obvobex.Elrivik.Runtime.EntryTrigger]
        public void In()
        {
            Renderer r = RendererIn.Value as Renderer;

            if (r == null)
            {
                errorMessage.Value = "Renderer Instance is NULL";
                ActivateTrigger("Error");

                return;
            }
            // GetPropertyBlock writes into the block it is given rather than returning one, so
            // dest must already hold a MaterialPropertyBlock before In runs.
            r.GetPropertyBlock((MaterialPropertyBlock)destIn.Value);
            destOut.Value = destIn.Value;
            // Only the success path sets result; after an error, result keeps its previous value.
            result.Value = r;
            ActivateTrigger();
        }
    }
}
