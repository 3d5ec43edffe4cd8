/*
 * Lets a logic graph call SkinnedCloth.GetComponentInParent(Type). The entry trigger In() checks
 * the instance first, because every later step dereferences it. It then stores the returned
 * component in result, mirrors tIn onto tOut and fires the parameterless trigger. On a null,
 * destroyed or wrongly typed instance it writes a fixed message to errorMessage, fires Error and
 * returns without calling the method.
 */
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescription(@"SkinnedCloth.GetComponentInParent()

Input parameters:
 - SkinnedCloth Instance (SkinnedCloth)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component)
")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("GetComponentInParent", "UnityEngine/SkinnedCloth", ParentName = "[Inherited] SkinnedCloth Do")]
	[System.ObsoleteAttribute]
    public class SkinnedClothGetComponentInParentDo : Obvobex.Elrivik.Runtime.LogicBlock
    {
        /// <summary>
        /// Read with an as cast, so values of other types count as null.
        /// </summary>
        public Obvobex.Elrivik.Runtime.Variable SkinnedClothIn;

        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(string), Name = "Error Message")]
        public Obvobex.Elrivik.Runtime.Variable errorMessage;

        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.In, typeof(System.Type), Name = "t")]
        public Obvobex.Elrivik.Runtime.Variable tIn;

        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(System.Type), Name = "t")]
        public Obvobex.Elrivik.Runtime.Variable tOut;

        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(Component), Name = "result")]
        public Obvobex.Elrivik.Runtime.Variable result;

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
            if (SkinnedCloth == null)
            {
                errorMessage.Value = "SkinnedCloth Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            
            result.Value = SkinnedCloth.GetComponentInParent(
             	(System.Type)tIn.Value);
			// Set after the call, so if the call throws, tOut keeps whatever it held before.
			tOut.Value = tIn.Value;
            ActivateTrigger();
			

        }

        #endregion

    }
	
}
