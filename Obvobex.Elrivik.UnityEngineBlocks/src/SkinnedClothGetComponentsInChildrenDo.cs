/*
 * Exposes SkinnedCloth.GetComponentsInChildren(Type) to logic graphs. In() guards against a
 * missing instance, hands the Type from tIn to the call, puts the returned Component array in
 * result and mirrors tIn onto tOut, then fires the parameterless trigger. When the instance input
 * is null, destroyed or not a SkinnedCloth, In() sets errorMessage and fires Error instead of
 * doing any of that.
 */
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescription(@"SkinnedCloth.GetComponentsInChildren()

Input parameters:
 - SkinnedCloth Instance (SkinnedCloth)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component[])
")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("GetComponentsInChildren", "UnityEngine/SkinnedCloth", ParentName = "[Inherited] SkinnedCloth Do")]
	[System.ObsoleteAttribute]
    public class SkinnedClothGetComponentsInChildrenDo : Obvobex.Elrivik.Runtime.LogicBlock
    {
        public Obvobex.Elrivik.Runtime.Variable SkinnedClothIn;

        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(string), Name = "Error Message")]
        public Obvobex.Elrivik.Runtime.Variable errorMessage;

        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.In, typeof(System.Type), Name = "t")]
        public Obvobex.Elrivik.Runtime.Variable tIn;

        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(System.Type), Name = "t")]
        public Obvobex.Elrivik.Runtime.Variable tOut;

        /// <summary>
        /// Declared as Component[], unlike the single-component blocks, because the call returns
        /// every match.
        /// </summary>
        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(Component[]), Name = "result")]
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
            
            // A null tIn passes the cast as a null Type. Any other non-Type value throws
            // InvalidCastException here, and no trigger fires.
            result.Value = SkinnedCloth.GetComponentsInChildren(
             	(System.Type)tIn.Value);
			tOut.Value = tIn.Value;
            ActivateTrigger();
			

        }

        #endregion

    }
	
}
