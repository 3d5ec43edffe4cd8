/*
 * Wraps Renderer.GetComponentInChildren as a visual logic block, taking the component type as a
 * System.Type. Calling In first validates the Renderer Instance input. A missing renderer is
 * reported through errorMessage and the Error trigger. Otherwise In stores in result a component
 * of type t found on the renderer's GameObject or its descendants, copies t to its output and
 * fires the success trigger. The trigger names registered in OnInitializeDefaultData must match
 * those that In activates.
 */
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [Obvobex.Elrivik.Runtime.VisualLogicBlock("GetComponentInChildren", "UnityEngine/Renderer",
        ParentName = "[Inherited] Renderer Do")]
    [System.Obsolete]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescription(
        "Renderer.GetComponentInChildren()\r\n\r\nInput parameters:\r\n - Renderer Instance (Renderer)\r\n - t (Type)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - result (Component)\r\n"
        )]
    public class RendererGetComponentInChildrenDo : Obvobex.Elrivik.Runtime.LogicBlock
    {
        #region Parameters

        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.s_Input, typeof (Renderer),
            Name = "Renderer Instance")]
        public Obvobex.Elrivik.Runtime.Variable RendererIn;

        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.s_Output, typeof (string),
            Name = "Error Message")]
        public Obvobex.Elrivik.Runtime.Variable errorMessage;

        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.s_Input, typeof (System.Type),
            Name = "t")]
        public Obvobex.Elrivik.Runtime.Variable tIn;

        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.s_Output, typeof (System.Type),
            Name = "t")]
        public Obvobex.Elrivik.Runtime.Variable tOut;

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
            // A null input, a non-Renderer value or a destroyed renderer all fail this check and
            // take the Error path before any lookup is attempted.
            Renderer r = RendererIn.Value as Renderer;

            if (r == null)
            {
                errorMessage.Value = "Renderer Instance is NULL";
                ActivateTrigger("Error");

                return;
            }
            result.Value = r.GetComponentInChildren((System.Type)tIn.Value);
            // tOut receives the same Type value that tIn held, unchanged.
            tOut.Value = tIn.Value;
            ActivateTrigger();
        }
    }
}
