/*
 * Runs Unity's GetComponentInParent with a System.Type argument on an OcclusionPortal.
 * OnInitializeDefaultData registers the Exit and Error triggers. In checks the instance input with
 * an as-cast. A missing or wrong-typed instance is reported through errorMessage and Error.
 * Otherwise In searches the portal's object and its parents, stores the component in result,
 * copies t to tOut, and fires the parameterless ActivateTrigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [Obsolete]
    [VisualLogicBlock("GetComponentInParent","UnityEngine/OcclusionPortal", ParentName = "[Inherited] OcclusionPortal Do")]
   [VisualLogicBlockDescription(@"OcclusionPortal.GetComponentInParent()

Input parameters:
 - OcclusionPortal Instance (OcclusionPortal)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component)
")]
    public class OcclusionPortalGetComponentInParentDo:LogicBlock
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
			// The as-cast returns null both for an empty input and for a non-portal value. Either
			// case stops here with only errorMessage written.
			if (_OcclusionPortal == null)
			{
			    errorMessage.Value = "OcclusionPortal Instance is NULL";
			    ActivateTrigger("Error");
			    return;
			}
			// The t input must hold a System.Type for this direct cast. The component that is
			// found, or null when the hierarchy has none of that type, is stored in result.
			result.Value =_OcclusionPortal.GetComponentInParent((System.Type)tIn.Value);
			tOut.Value =  tIn.Value;
 			ActivateTrigger();
        }
    }
}
