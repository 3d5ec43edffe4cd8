/*
 * Exposes SkinnedCloth.GetComponent(Type) as a logic block. In() reads the instance and the
 * requested type from its input variables, stores what the call returns in result, echoes the type
 * through typeOut and then fires the parameterless trigger. A missing or wrongly typed instance
 * writes errorMessage and fires Error instead, and the other outputs are left as they were.
 */
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescription(@"SkinnedCloth.GetComponent()

Input parameters:
 - SkinnedCloth Instance (SkinnedCloth)
 - type (Type)

Output parameters:
 - type (Type)
 - result (Component)
")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("GetComponent", "UnityEngine/SkinnedCloth", ParentName = "[Inherited] SkinnedCloth Do")]
	[System.ObsoleteAttribute]
    public class SkinnedClothGetComponentDo : Obvobex.Elrivik.Runtime.LogicBlock
    {
        /// <summary>
        /// Read with an as cast, so a value of another type takes the same Error path as null.
        /// </summary>
        public Obvobex.Elrivik.Runtime.Variable SkinnedClothIn;

        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(string), Name = "Error Message")]
        public Obvobex.Elrivik.Runtime.Variable errorMessage;

        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.In, typeof(System.Type), Name = "type")]
        public Obvobex.Elrivik.Runtime.Variable typeIn;

        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(System.Type), Name = "type")]
        public Obvobex.Elrivik.Runtime.Variable typeOut;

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
            // Unity's overloaded equality also treats a destroyed object as null here.
            if (SkinnedCloth == null)
            {
                errorMessage.Value = "SkinnedCloth Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            
            // A null type passes the cast unchanged, but a non-Type value throws
            // InvalidCastException out of In() before any output or trigger is set.
            result.Value = SkinnedCloth.GetComponent(
             	(System.Type)typeIn.Value);
			typeOut.Value = typeIn.Value;
            ActivateTrigger();
			

        }

        #endregion

    }
	
}
