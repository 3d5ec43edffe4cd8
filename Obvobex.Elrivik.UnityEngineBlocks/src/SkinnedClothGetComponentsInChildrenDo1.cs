/*
 * Exposes the two-argument SkinnedCloth.GetComponentsInChildren(Type, bool) to logic graphs. In()
 * checks the instance, unboxes the type and includeInactive inputs, stores the returned Component
 * array in result and echoes both inputs through their Out variables. It then fires the
 * parameterless trigger. A null, destroyed or non-SkinnedCloth instance instead sets errorMessage
 * and fires Error.
 */
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescription(@"SkinnedCloth.GetComponentsInChildren()

Input parameters:
 - SkinnedCloth Instance (SkinnedCloth)
 - t (Type)
 - includeInactive (Boolean)

Output parameters:
 - t (Type)
 - includeInactive (Boolean)
 - result (Component[])
")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("GetComponentsInChildren", "UnityEngine/SkinnedCloth", ParentName = "[Inherited] SkinnedCloth Do")]
	[System.ObsoleteAttribute]
    public class SkinnedClothGetComponentsInChildrenDo1 : Obvobex.Elrivik.Runtime.LogicBlock
    {
        public Obvobex.Elrivik.Runtime.Variable SkinnedClothIn;

        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(string), Name = "Error Message")]
        public Obvobex.Elrivik.Runtime.Variable errorMessage;

        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.In, typeof(System.Type), Name = "t")]
        public Obvobex.Elrivik.Runtime.Variable tIn;

        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(System.Type), Name = "t")]
        public Obvobex.Elrivik.Runtime.Variable tOut;

        /// <summary>
        /// Must hold a boxed bool. When it is true, inactive children are searched too; when it is
        /// false, only active ones are.
        /// </summary>
        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.In, typeof(bool), Name = "includeInactive")]
        public Obvobex.Elrivik.Runtime.Variable includeInactiveIn;

        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(bool), Name = "includeInactive")]
        public Obvobex.Elrivik.Runtime.Variable includeInactiveOut;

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
            
            // Both casts run before the call. A null includeInactive throws NullReferenceException
            // on unboxing and a non-bool throws InvalidCastException, so for example a boxed int 1
            // fails rather than meaning true.
            result.Value = SkinnedCloth.GetComponentsInChildren(
             	(System.Type)tIn.Value,(bool)includeInactiveIn.Value);
			tOut.Value = tIn.Value;
		// Echoed after tOut and before the trigger, so both inputs are visible downstream.
		includeInactiveOut.Value = includeInactiveIn.Value;
            ActivateTrigger();
			

        }

        #endregion

    }
	
}
