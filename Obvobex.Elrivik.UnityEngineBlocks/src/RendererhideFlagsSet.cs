/*
 * Sets the hideFlags property of a Renderer as a visual logic block. In validates the Renderer
 * input and fires Error with a message when it is missing. Otherwise it assigns the HideFlags
 * input to the renderer, outputs the same renderer through RendererOut and fires the success
 * trigger.
 */
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Sets hideFlags (HideFlags) property of Renderer")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlock("hideFlags", "UnityEngine/Renderer",
        ParentName = "[Inherited] Renderer Set")]
    [System.Obsolete]
    public class RendererhideFlagsSet : Obvobex.Elrivik.Runtime.LogicBlock
    {
        #region Parameters

        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.s_Input, typeof (Renderer),
            Name = "Renderer")]
        public Obvobex.Elrivik.Runtime.Variable RendererIn;

        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.s_Input, typeof (HideFlags),
            Name = "hideFlags")]
        public Obvobex.Elrivik.Runtime.Variable hideFlagsIn;

        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.s_Output, typeof (Renderer),
            Name = "Renderer")]
        public Obvobex.Elrivik.Runtime.Variable RendererOut;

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
            isValid = (r != null);
            if (!isValid)
            {
                errorMessage.Value = "Renderer is NULL";
                ActivateTrigger("Error");

                return;
            }
            if ((isValid == true))
            {
                // hideFlagsIn is unboxed to the HideFlags enum, so a null input throws
                // NullReferenceException. The assignment replaces every flag at once rather than
                // adding to them, so the input must carry each flag that should stay set.
                r.hideFlags = (HideFlags)hideFlagsIn.Value;
                // RendererOut is written only after the assignment succeeds, so on the Error path
                // it keeps its previous value.
                RendererOut.Value = r;
                ActivateTrigger();

                return;
            }
        }
    }
}
