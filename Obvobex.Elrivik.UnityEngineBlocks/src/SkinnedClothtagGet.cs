/*
 * Reads the tag of a SkinnedCloth for a logic graph. In() casts the input with as and sends a
 * null, destroyed or wrongly typed value to the Error trigger with a message. Otherwise it copies
 * the tag into tagOut before firing the parameterless trigger.
 */
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("tag", "UnityEngine/SkinnedCloth", ParentName = "[Inherited] SkinnedCloth Get")]
	[System.ObsoleteAttribute]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Return tag (String) property of SkinnedCloth")]
    public class SkinnedClothtagGet : Obvobex.Elrivik.Runtime.LogicBlock
    {
        public Obvobex.Elrivik.Runtime.Variable SkinnedClothIn;

        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(string), Name = "tag")]
        public Obvobex.Elrivik.Runtime.Variable tagOut;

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
        // Casting with as instead of a direct cast means a wrong input type ends in the Error
        // branch rather than in an exception.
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
                // Only reached with a live instance, since the null case returned above.
                tagOut.Value = SkinnedCloth.tag;
                ActivateTrigger();
            }
            

			

        }

        #endregion

    }
	
}
