/*
 * Assigns a HideFlags value to a SkinnedCloth from a logic graph. In() validates the instance,
 * casts hideFlagsIn to HideFlags and writes it to the property. It then publishes the same
 * instance through SkinnedClothOut and fires the parameterless trigger. A null, destroyed or
 * non-SkinnedCloth input writes errorMessage and fires Error, and nothing is assigned.
 */
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Sets hideFlags (HideFlags) property of SkinnedCloth")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("hideFlags", "UnityEngine/SkinnedCloth", ParentName = "[Inherited] SkinnedCloth Set")]
	[System.ObsoleteAttribute]
    public class SkinnedClothhideFlagsSet : Obvobex.Elrivik.Runtime.LogicBlock
    {
        public Obvobex.Elrivik.Runtime.Variable SkinnedClothIn;

        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.In, typeof(HideFlags), Name = "hideFlags")]
        public Obvobex.Elrivik.Runtime.Variable hideFlagsIn;

        public Obvobex.Elrivik.Runtime.Variable SkinnedClothOut;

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
            var SkinnedCloth_isNotNull = SkinnedCloth != null;
            if (!SkinnedCloth_isNotNull)
            {

                errorMessage.Value = "SkinnedCloth is NULL";
                ActivateTrigger("Error");
                return;
            }
            if (SkinnedCloth_isNotNull)
            {
                // Unboxing a null hideFlagsIn throws NullReferenceException before the property
                // changes, so neither trigger fires.
                SkinnedCloth.hideFlags = (HideFlags) hideFlagsIn.Value;
                // Handing on the instance lets a following block keep working on the same object.
                SkinnedClothOut.Value = SkinnedCloth;
                ActivateTrigger();
            }
            

			

        }

        #endregion

    }
	
}
