/*
 * Runs Unity's GetComponentInChildren with a System.Type argument on an OcclusionPortal.
 * OnInitializeDefaultData registers the Exit and Error triggers. The In entry trigger first checks
 * the instance input with an as-cast. When there is no usable portal, it sets errorMessage and
 * fires Error. Otherwise it runs the search, stores the component in result, copies t to tOut, and
 * fires the parameterless ActivateTrigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(@"OcclusionPortal.GetComponentInChildren()

Input parameters:
 - OcclusionPortal Instance (OcclusionPortal)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component)
")]
    [Obsolete]
    [VisualLogicBlock("GetComponentInChildren","UnityEngine/OcclusionPortal", ParentName = "[Inherited] OcclusionPortal Do")]
    public class OcclusionPortalGetComponentInChildrenDo:LogicBlock
    {
		public Variable OcclusionPortalIn  = new Variable(VariableType.Input, "OcclusionPortal Instance");
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")] public Variable errorMessage = new Variable(VariableType.Output, "Error Message");
		[Parameter(VariableType.Input, typeof(System.Type), Name = "t")] public Variable tIn = new Variable(VariableType.Input, "t");
		[Parameter(VariableType.Output, typeof(System.Type), Name = "t")] public Variable tOut = new Variable(VariableType.Output, "t");
		[Parameter(VariableType.Output, typeof(Component), Name = "result")] public Variable result = new Variable(VariableType.Output, "result");

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In()
        {
			OcclusionPortal _OcclusionPortal = OcclusionPortalIn.Value as OcclusionPortal;
			// Both an empty instance input and a value of another type reach this branch, because
			// the as-cast returns null for either one.
			if (_OcclusionPortal == null)
			{
			    errorMessage.Value = "OcclusionPortal Instance is NULL";
			    ActivateTrigger("Error");
			    return;
			}
			// The t input is cast directly to System.Type, so it must hold a Type or null. The
			// component found on the portal's object or its children becomes result.
			result.Value =_OcclusionPortal.GetComponentInChildren((System.Type)tIn.Value);
			tOut.Value =  tIn.Value;
 			ActivateTrigger();
        }
    }
}
