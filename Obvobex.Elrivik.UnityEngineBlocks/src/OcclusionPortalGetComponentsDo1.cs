/*
 * Runs Unity's list-filling GetComponents overload on an OcclusionPortal. The caller supplies the
 * List<Component> that receives the matches. OnInitializeDefaultData registers Exit and Error. In
 * checks the instance with an as-cast and reports a missing or wrong-typed instance through
 * errorMessage and Error. Otherwise it fills the supplied list and copies the type and list inputs
 * to their outputs. It also sets result to the portal itself before firing the parameterless
 * ActivateTrigger.
 */
using System;
using System.Collections.Generic;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("GetComponents","UnityEngine/OcclusionPortal", ParentName = "[Inherited] OcclusionPortal Do")]
    [VisualLogicBlockDescription(@"OcclusionPortal.GetComponents()

Input parameters:
 - OcclusionPortal Instance (OcclusionPortal)
 - type (Type)
 - results (List`1)

Output parameters:
 - type (Type)
 - results (List<Component>)
")]
    [Obsolete]
    public class OcclusionPortalGetComponentsDo1:LogicBlock
    {
		public Variable OcclusionPortalIn  = new Variable(VariableType.Input, "OcclusionPortal Instance");
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")] public Variable errorMessage = new Variable(VariableType.Output, "Error Message");
		[Parameter(VariableType.Input, typeof(System.Type), Name = "type")] public Variable typeIn = new Variable(VariableType.Input, "type");
		[Parameter(VariableType.Output, typeof(System.Type), Name = "type")] public Variable typeOut = new Variable(VariableType.Output, "type");
		[Parameter(VariableType.Input, typeof(List<Component>), Name = "results")] public Variable resultsIn = new Variable(VariableType.Input, "results");
		[Parameter(VariableType.Output, typeof(List<Component>), Name = "results")] public Variable resultsOut = new Variable(VariableType.Output, "results");
		public Variable result = new Variable(VariableType.Output, "result");

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In()
        {
			OcclusionPortal _OcclusionPortal = OcclusionPortalIn.Value as OcclusionPortal;
			// The as-cast returns null for an empty input and for a value that is not a portal.
			// Either case stops here without touching the list.
			if (_OcclusionPortal == null)
			{
			    errorMessage.Value = "OcclusionPortal Instance is NULL";
			    ActivateTrigger("Error");
			    return;
			}
			// Unity fills the list given on the results input in place, so that input must hold a
			// List<Component> rather than being empty. No array is returned here.
			_OcclusionPortal.GetComponents((System.Type)typeIn.Value, (List<Component>)resultsIn.Value);
			typeOut.Value =  typeIn.Value;
			// resultsOut is set from the results input after the call, so it carries the list that
			// GetComponents has just filled.
			resultsOut.Value =  resultsIn.Value;
			// Here result receives the portal instance, not a component collection. The matches
			// are only available through resultsOut.
			result.Value =  _OcclusionPortal;
 			ActivateTrigger();
        }
    }
}
