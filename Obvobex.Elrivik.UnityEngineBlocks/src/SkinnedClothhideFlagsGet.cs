/*
 * Reads the hideFlags value of a SkinnedCloth for a logic graph. In() resolves the instance with
 * an as cast and sends a null, destroyed or wrongly typed input to the Error trigger with a
 * message. Otherwise it copies hideFlags into hideflagsOut before firing the parameterless
 * trigger.
 */
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Return hideFlags (HideFlags) property of SkinnedCloth")]
	[System.ObsoleteAttribute]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("hideFlags", "UnityEngine/SkinnedCloth", ParentName = "[Inherited] SkinnedCloth Get")]
    public class SkinnedClothhideFlagsGet : Obvobex.Elrivik.Runtime.LogicBlock
    {
        public Obvobex.Elrivik.Runtime.Variable SkinnedClothIn;

        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(HideFlags), Name = "hideFlags")]
        public Obvobex.Elrivik.Runtime.Variable hideflagsOut;

        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(string), Name = "Error Message")]
        public Obvobex.Elrivik.Runtime.Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        #region Entry trigger
		
        [Obvobex.Elrivik.Runtime.EntryTrigger]
        public void In()
        {
        var SkinnedCloth = SkinnedClothIn.Value as SkinnedCloth;
            // Computed once and tested twice. The negated test returns early, so the second test
            // below holds whenever it is reached.
            var SkinnedCloth_isNotNull = SkinnedCloth != null;
            if (!SkinnedCloth_isNotNull)
            {

                errorMessage.Value = "SkinnedCloth is NULL";
                ActivateTrigger("Error");
                return;
            }
            if (SkinnedCloth_isNotNull)
            {
                // The value is boxed as a HideFlags enum, which matches the type declared on
                // hideflagsOut.
                hideflagsOut.Value = SkinnedCloth.hideFlags;
                ActivateTrigger();
            }
            

			

        }

        #endregion

    }
	
}
