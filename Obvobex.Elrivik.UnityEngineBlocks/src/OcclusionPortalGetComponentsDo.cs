/*
 * Runs Unity's array-returning GetComponents with a System.Type argument on an OcclusionPortal.
 * OnInitializeDefaultData registers Exit and Error. In checks the instance input with an as-cast.
 * When no portal can be used, it sends a message through errorMessage and Error. Otherwise it
 * stores the Component array in result, copies the type input to typeOut, and fires the
 * parameterless ActivateTrigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("GetComponents","UnityEngine/OcclusionPortal", ParentName = "[Inherited] OcclusionPortal Do")]
    [Obsolete]
    [VisualLogicBlockDescription(@"OcclusionPortal.GetComponents()

Input parameters:
 - OcclusionPortal Instance (OcclusionPortal)
 - type (Type)

Output parameters:
 - type (Type)
 - result (Component[])
")]
    public class OcclusionPortalGetComponentsDo:LogicBlock
    {
		public Variable OcclusionPortalIn  = new Variable(VariableType.Input, "OcclusionPortal Instance");
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")] public Variable errorMessage = new Variable(VariableType.Output, "Error Message");
		[Parameter(VariableType.Input, typeof(System.Type), Name = "type")] public Variable typeIn = new Variable(VariableType.Input, "type");
		[Parameter(VariableType.Output, typeof(System.Type), Name = "type")] public Variable typeOut = new Variable(VariableType.Output, "type");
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
			// An empty instance input and a value of another type both give null from the as-cast.
			// Both therefore take the Error path before any component lookup.
			if (_OcclusionPortal == null)
			{
			    errorMessage.Value = "OcclusionPortal Instance is NULL";
			    ActivateTrigger("Error");
			    return;
			}
			// The type input is cast directly to System.Type. Each call returns a new array, so
			// result holds the portal's matching components as they were at this moment.
			result.Value =_OcclusionPortal.GetComponents((System.Type)typeIn.Value);
			typeOut.Value =  typeIn.Value;
 			ActivateTrigger();
        }
    }
}
