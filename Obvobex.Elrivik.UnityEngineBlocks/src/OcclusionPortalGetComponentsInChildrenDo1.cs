/*
 * Runs Unity's GetComponentsInChildren with a System.Type and an includeInactive flag on an
 * OcclusionPortal. OnInitializeDefaultData registers the Exit and Error triggers. In checks the
 * instance input with an as-cast. A missing or wrong-typed instance goes to errorMessage and
 * Error. Otherwise In stores the Component array in result and copies both arguments to their
 * outputs, so later blocks can reuse the exact values. It then fires the parameterless
 * ActivateTrigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(@"OcclusionPortal.GetComponentsInChildren()

Input parameters:
 - OcclusionPortal Instance (OcclusionPortal)
 - t (Type)
 - includeInactive (Boolean)

Output parameters:
 - t (Type)
 - includeInactive (Boolean)
 - result (Component[])
")]
    [VisualLogicBlock("GetComponentsInChildren","UnityEngine/OcclusionPortal", ParentName = "[Inherited] OcclusionPortal Do")]
    [Obsolete]
    public class OcclusionPortalGetComponentsInChildrenDo1:LogicBlock
    {
		public Variable OcclusionPortalIn  = new Variable(VariableType.Input, "OcclusionPortal Instance");
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")] public Variable errorMessage = new Variable(VariableType.Output, "Error Message");
		[Parameter(VariableType.Input, typeof(System.Type), Name = "t")] public Variable tIn = new Variable(VariableType.Input, "t");
		[Parameter(VariableType.Output, typeof(System.Type), Name = "t")] public Variable tOut = new Variable(VariableType.Output, "t");
		[Parameter(VariableType.Input, typeof(bool), Name = "includeInactive")] public Variable includeInactiveIn = new Variable(VariableType.Input, "includeInactive");
		[Parameter(VariableType.Output, typeof(bool), Name = "includeInactive")] public Variable includeInactiveOut = new Variable(VariableType.Output, "includeInactive");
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
			// Each ends the run here, with only errorMessage written.
			if (_OcclusionPortal == null)
			{
			    errorMessage.Value = "OcclusionPortal Instance is NULL";
			    ActivateTrigger("Error");
			    return;
			}
			// includeInactive is unboxed with a direct bool cast, so that input must hold a bool;
			// an empty input cannot be unboxed. When it is true, Unity also searches inactive
			// child objects.
			result.Value =_OcclusionPortal.GetComponentsInChildren((System.Type)tIn.Value, (bool)includeInactiveIn.Value);
			tOut.Value =  tIn.Value;
			// The flag is copied out only after the search has succeeded, so it always matches the
			// value used for this result.
			includeInactiveOut.Value =  includeInactiveIn.Value;
 			ActivateTrigger();
        }
    }
}
