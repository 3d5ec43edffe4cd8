/*
 * Runs Unity's GetComponent with a type name string on an OcclusionPortal. OnInitializeDefaultData
 * registers the Exit and Error triggers. In converts the instance input with an as-cast. When
 * there is no usable portal, it writes a message and fires Error. Otherwise it stores the
 * component that is found in result, copies the type string to typeOut, and fires the
 * parameterless ActivateTrigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(@"OcclusionPortal.GetComponent()

Input parameters:
 - OcclusionPortal Instance (OcclusionPortal)
 - type (String)

Output parameters:
 - type (String)
 - result (Component)
")]
    [VisualLogicBlock("GetComponent","UnityEngine/OcclusionPortal", ParentName = "[Inherited] OcclusionPortal Do")]
    [Obsolete]
    public class OcclusionPortalGetComponentDo1:LogicBlock
    {
		public Variable OcclusionPortalIn  = new Variable(VariableType.Input, "OcclusionPortal Instance");
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")] public Variable errorMessage = new Variable(VariableType.Output, "Error Message");
		[Parameter(VariableType.Input, typeof(string), Name = "type")] public Variable typeIn = new Variable(VariableType.Input, "type");
		[Parameter(VariableType.Output, typeof(string), Name = "type")] public Variable typeOut = new Variable(VariableType.Output, "type");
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
			// The as-cast yields null both for an empty input and for a value of another type.
			// Both cases end here, and result and typeOut are left unchanged.
			if (_OcclusionPortal == null)
			{
			    errorMessage.Value = "OcclusionPortal Instance is NULL";
			    ActivateTrigger("Error");
			    return;
			}
			// The type input is cast directly to string, so it must hold a string or null. The
			// component that is found, or null if there is none, becomes result.
			result.Value =_OcclusionPortal.GetComponent((string)typeIn.Value);
			typeOut.Value =  typeIn.Value;
 			ActivateTrigger();
        }
    }    
}
