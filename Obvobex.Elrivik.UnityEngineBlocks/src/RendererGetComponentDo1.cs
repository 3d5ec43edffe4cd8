/*
 * Exposes Renderer.GetComponent as a visual logic block, with the component type given as a string
 * name. In checks the Renderer Instance input first. Without a renderer, it sets the error message
 * and fires Error, leaving result and the type output as they were. With a renderer, it looks the
 * component up by name, echoes the name to the type output and fires the success trigger.
 */
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [Obvobex.Elrivik.Runtime.VisualLogicBlock("GetComponent", "UnityEngine/Renderer",
        ParentName = "[Inherited] Renderer Do")]
    [System.Obsolete]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescription(
        "Renderer.GetComponent()\r\n\r\nInput parameters:\r\n - Renderer Instance (Renderer)\r\n - type (String)\r\n\r\nOutput parameters:\r\n - type (String)\r\n - result (Component)\r\n"
        )]
    public class RendererGetComponentDo1 : Obvobex.Elrivik.Runtime.LogicBlock
    {
        #region Parameters

        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.s_Input, typeof (Renderer),
            Name = "Renderer Instance")]
        public Obvobex.Elrivik.Runtime.Variable RendererIn;

        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.s_Output, typeof (string),
            Name = "Error Message")]
        public Obvobex.Elrivik.Runtime.Variable errorMessage;

        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.s_Input, typeof (string),
            Name = "type")]
        public Obvobex.Elrivik.Runtime.Variable typeIn;

        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.s_Output, typeof (string),
            Name = "type")]
        public Obvobex.Elrivik.Runtime.Variable typeOut;

        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.s_Output, typeof (Component),
            Name = "result")]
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
            // The input is cast to string, so a value of another type throws InvalidCastException
            // here. A name that matches no component on the GameObject gives a null result rather
            // than an error.
            result.Value = r.GetComponent((string)typeIn.Value);
            typeOut.Value = typeIn.Value;
            ActivateTrigger();
        }
    }
}
