/*
 * Wraps the string overload of SkinnedCloth.GetComponent. In() takes the component's type name
 * from typeIn, writes the lookup result to result and passes the same name on through typeOut
 * before firing the parameterless trigger. When the instance input is null, destroyed or not a
 * SkinnedCloth, only errorMessage is written and the Error trigger fires.
 */
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescription(@"SkinnedCloth.GetComponent()

Input parameters:
 - SkinnedCloth Instance (SkinnedCloth)
 - type (String)

Output parameters:
 - type (String)
 - result (Component)
")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("GetComponent", "UnityEngine/SkinnedCloth", ParentName = "[Inherited] SkinnedCloth Do")]
	[System.ObsoleteAttribute]
    public class SkinnedClothGetComponentDo1 : Obvobex.Elrivik.Runtime.LogicBlock
    {
        public Obvobex.Elrivik.Runtime.Variable SkinnedClothIn;

        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(string), Name = "Error Message")]
        public Obvobex.Elrivik.Runtime.Variable errorMessage;

        /// <summary>
        /// Carries the type name. A null value casts to a null string, while a non-string value
        /// throws InvalidCastException in the call below.
        /// </summary>
        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.In, typeof(string), Name = "type")]
        public Obvobex.Elrivik.Runtime.Variable typeIn;

        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(string), Name = "type")]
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
            if (SkinnedCloth == null)
            {
                errorMessage.Value = "SkinnedCloth Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            
            result.Value = SkinnedCloth.GetComponent(
             	(string)typeIn.Value);
			// The name is copied as given, even when no component matched, so typeOut reflects the
			// request rather than the result.
			typeOut.Value = typeIn.Value;
            ActivateTrigger();
			

        }

        #endregion

    }
	
}
