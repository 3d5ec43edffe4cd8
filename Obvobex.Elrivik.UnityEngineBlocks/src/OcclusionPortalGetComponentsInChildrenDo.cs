/*
 * Runs Unity's array-returning GetComponentsInChildren with a System.Type argument on an
 * OcclusionPortal. OnInitializeDefaultData registers the Exit and Error triggers. In checks the
 * instance input with an as-cast. When there is no usable portal, it writes errorMessage and fires
 * Error. Otherwise it stores the Component array in result, copies t to tOut, and fires the
 * parameterless ActivateTrigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [Obsolete]
    [VisualLogicBlock("GetComponentsInChildren","UnityEngine/OcclusionPortal", ParentName = "[Inherited] OcclusionPortal Do")]
   [VisualLogicBlockDescription(@"OcclusionPortal.GetComponentsInChildren()

Input parameters:
 - OcclusionPortal Instance (OcclusionPortal)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component[])
")]
    public class OcclusionPortalGetComponentsInChildrenDo:LogicBlock
    {
		public Variable OcclusionPortalIn  = new Variable(VariableType.Input, "OcclusionPortal Instance");
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")] public Variable errorMessage = new Variable(VariableType.Output, "Error Message");
		[Parameter(VariableType.Input, typeof(System.Type), Name = "t")] public Variable tIn = new Variable(VariableType.Input, "t");
		[Parameter(VariableType.Output, typeof(System.Type), Name = "t")] public Variable tOut = new Variable(VariableType.Output, "t");
		[Parameter(VariableType.Output, typeof(Component[]), Name = "result")] public Variable result = new Variable(VariableType.Output, "result");

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In()
        {
			OcclusionPortal _OcclusionPortal = OcclusionPortalIn.Value as OcclusionPortal;
			// The as-cast turns both an empty input and a value of another type into null. Both
			// cases are reported here, before the search.
			if (_OcclusionPortal == null)
			{
			    errorMessage.Value = "OcclusionPortal Instance is NULL";
			    ActivateTrigger("Error");
			    return;
			}
			// Only the Type overload is used here, without the includeInactive argument. The t
			// input must hold a System.Type for the direct cast.
			result.Value =_OcclusionPortal.GetComponentsInChildren((System.Type)tIn.Value);
			tOut.Value =  tIn.Value;
 			ActivateTrigger();
        }
    }
}
