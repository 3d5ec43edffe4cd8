/*
 * Reads the name of a SkinnedCloth for a logic graph. In() casts the input with as and diverts a
 * null, destroyed or wrongly typed value to the Error trigger with errorMessage set. Otherwise it
 * writes the object's name to nameOut and fires the parameterless trigger.
 */
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Return name (String) property of SkinnedCloth")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("name", "UnityEngine/SkinnedCloth", ParentName = "[Inherited] SkinnedCloth Get")]
	[System.ObsoleteAttribute]
    public class SkinnedClothnameGet : Obvobex.Elrivik.Runtime.LogicBlock
    {
        public Obvobex.Elrivik.Runtime.Variable SkinnedClothIn;

        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(string), Name = "name")]
        public Obvobex.Elrivik.Runtime.Variable nameOut;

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
        // Any input that is not a SkinnedCloth becomes null here and takes the Error path.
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
                // Written before ActivateTrigger so blocks that run from the trigger read the
                // current name.
                nameOut.Value = SkinnedCloth.name;
                ActivateTrigger();
            }
            

			

        }

        #endregion

    }
	
}
