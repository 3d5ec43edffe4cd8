/*
 * Reads the hideFlags property of a Renderer as a visual logic block. In records whether the
 * Renderer input is usable in isValid. When isValid is false, the error message is set and Error
 * fires; otherwise the current HideFlags value goes to the hideFlags output and the success
 * trigger fires.
 */
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [Obvobex.Elrivik.Runtime.VisualLogicBlock("hideFlags", "UnityEngine/Renderer",
        ParentName = "[Inherited] Renderer Get")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Return hideFlags (HideFlags) property of Renderer")]
    [System.Obsolete]
    public class RendererhideFlagsGet : Obvobex.Elrivik.Runtime.LogicBlock
    {
        #region Parameters

        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.s_Input, typeof (Renderer),
            Name = "Renderer")]
        public Obvobex.Elrivik.Runtime.Variable RendererIn;

        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.s_Output, typeof (HideFlags),
            Name = "hideFlags")]
        public Obvobex.Elrivik.Runtime.Variable hideflagsOut;

        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.s_Output, typeof (string),
            Name = "Error Message")]
        public Obvobex.Elrivik.Runtime.Variable errorMessage;

        #endregion Parameters


        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }


        [Obvobex.Elrivik.Runtime.EntryTrigger]
        public void In()
        {
            bool isValid;
            Renderer r = RendererIn.Value as Renderer;
            // isValid is false for an empty input, a non-Renderer value or a destroyed renderer,
            // since `as` gives null and Unity's == treats destroyed objects as null.
            isValid = (r != null);
            if (!isValid)
            {
                errorMessage.Value = "Renderer is NULL";
                ActivateTrigger("Error");

                return;
            }
            // This branch is reached only with isValid true, as the false case has already
            // returned.
            if ((isValid == true))
            {
                hideflagsOut.Value = r.hideFlags;
                ActivateTrigger();

                return;
            }
        }
    }
}
