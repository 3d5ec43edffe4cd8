/*
 * Wraps the two-argument Renderer.GetComponentsInChildren as a visual logic block, taking a
 * System.Type and an includeInactive flag. In first checks the Renderer Instance input. When it is
 * missing, In sets the error message and fires Error without touching any other output. With a
 * renderer, it collects the matching components from the GameObject and its descendants into a
 * Component array, passes both inputs through to their matching outputs and fires the success
 * trigger.
 */
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [Obvobex.Elrivik.Runtime.VisualLogicBlock("GetComponentsInChildren", "UnityEngine/Renderer",
        ParentName = "[Inherited] Renderer Do")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescription(
        "Renderer.GetComponentsInChildren()\r\n\r\nInput parameters:\r\n - Renderer Instance (Renderer)\r\n - t (Type)\r\n - includeInactive (Boolean)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - includeInactive (Boolean)\r\n - result (Component[])\r\n"
        )]
    [System.Obsolete]
    public class RendererGetComponentsInChildrenDo1 : Obvobex.Elrivik.Runtime.LogicBlock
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

        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.s_Input, typeof (bool),
            Name = "includeInactive")]
        public Obvobex.Elrivik.Runtime.Variable includeInactiveIn;

        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.s_Output, typeof (bool),
            Name = "includeInactive")]
        public Obvobex.Elrivik.Runtime.Variable includeInactiveOut;

        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.s_Output, typeof (Component[]),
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
            // includeInactiveIn is unboxed to bool, so the input must hold a bool: null throws
            // NullReferenceException and another type throws InvalidCastException. With true,
            // components on inactive children are returned as well. For example, if the type sits
            // on one active child and one inactive child, true returns two components and false
            // returns one.
            result.Value = r.GetComponentsInChildren((System.Type)tIn.Value, (bool)includeInactiveIn.Value);
            tOut.Value = tIn.Value;
            includeInactiveOut.Value = includeInactiveIn.Value;
            ActivateTrigger();
        }
    }
}
