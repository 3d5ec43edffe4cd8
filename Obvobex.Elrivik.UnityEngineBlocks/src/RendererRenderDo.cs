/*
 * Wraps Renderer.Render, with an int material argument, as a visual logic block. In validates the
 * Renderer Instance input and sends a missing renderer to the Error trigger with a message.
 * Otherwise it calls Render with the material value, passes that value to the material output,
 * exposes the renderer as result and fires the success trigger.
 */
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [Obvobex.Elrivik.Runtime.VisualLogicBlock("Render", "UnityEngine/Renderer", ParentName = "Renderer Do")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescription(
        "Renderer.Render()\r\n\r\nInput parameters:\r\n - Renderer Instance (Renderer)\r\n - material (Int32)\r\n\r\nOutput parameters:\r\n - material (Int32)\r\n"
        )]
    public class RendererRenderDo : Obvobex.Elrivik.Runtime.LogicBlock
    {
        #region Parameters

        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.s_Input, typeof (Renderer),
            Name = "Renderer Instance")]
        public Obvobex.Elrivik.Runtime.Variable RendererIn;

        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.s_Output, typeof (string),
            Name = "Error Message")]
        public Obvobex.Elrivik.Runtime.Variable errorMessage;

        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.s_Input, typeof (int),
            Name = "material")]
        public Obvobex.Elrivik.Runtime.Variable materialIn;

        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.s_Output, typeof (int),
            Name = "material")]
        public Obvobex.Elrivik.Runtime.Variable materialOut;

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
            // materialIn is unboxed to int, so it must hold an int. A null input throws
            // NullReferenceException, and a boxed value of another numeric type, such as a long,
            // throws InvalidCastException rather than converting.
            r.Render((int)materialIn.Value);
            materialOut.Value = materialIn.Value;
            // result is written only here, after Render returns, so the Error path leaves it
            // unchanged.
            result.Value = r;
            ActivateTrigger();
        }
    }
}
