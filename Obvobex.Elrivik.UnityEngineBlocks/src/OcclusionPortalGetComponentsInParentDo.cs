/*
 * Runs Unity's array-returning GetComponentsInParent with a System.Type argument on an
 * OcclusionPortal. OnInitializeDefaultData registers Exit and Error. The In entry trigger checks
 * the instance with an as-cast. When no portal can be used, it reports the problem through
 * errorMessage and the Error trigger. Otherwise it stores the Component array in result, copies t
 * to tOut, and fires the parameterless ActivateTrigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(@"OcclusionPortal.GetComponentsInParent()

Input parameters:
 - OcclusionPortal Instance (OcclusionPortal)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component[])
")]
    [Obsolete]
    [VisualLogicBlock("GetComponentsInParent","UnityEngine/OcclusionPortal", ParentName = "[Inherited] OcclusionPortal Do")]
    public class OcclusionPortalGetComponentsInParentDo:LogicBlock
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
			// The as-cast yields null for an empty input and for a value that is not a portal.
			// Both cases end here, before the search.
			if (_OcclusionPortal == null)
			{
			    errorMessage.Value = "OcclusionPortal Instance is NULL";
			    ActivateTrigger("Error");
			    return;
			}
			// Only the Type overload is used, without includeInactive. The t input must hold a
			// System.Type for the direct cast. The matches come from the portal's object and its
			// parents.
			result.Value =_OcclusionPortal.GetComponentsInParent((System.Type)tIn.Value);
			tOut.Value =  tIn.Value;
 			ActivateTrigger();
        }
    }
}
