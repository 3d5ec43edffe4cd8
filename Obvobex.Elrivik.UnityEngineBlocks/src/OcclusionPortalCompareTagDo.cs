/*
 * Runs Unity's CompareTag on an OcclusionPortal as a visual logic block and branches on the
 * answer. OnInitializeDefaultData registers the TRUE and FALSE output triggers. The In entry
 * trigger then works in a fixed order. It reads the portal and the tag inputs, stores the boolean
 * comparison in result, and copies the tag to tagOut. Only after both outputs are written does it
 * pick a trigger, so blocks on either branch can read them.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("CompareTag","UnityEngine/OcclusionPortal", ParentName = "[Inherited] OcclusionPortal Do")]
      [Obsolete]
     [VisualLogicBlockDescription(@"OcclusionPortal.CompareTag()

Input parameters:
 - OcclusionPortal Instance (OcclusionPortal)
 - tag (String)

Output parameters:
 - tag (String)
 - result (Boolean)
")]
    public class OcclusionPortalCompareTagDo:LogicBlock
    {
		public Variable OcclusionPortalIn  = new Variable(VariableType.Input, "OcclusionPortal Instance");
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")] public Variable errorMessage = new Variable(VariableType.Output, "Error Message");
		[Parameter(VariableType.Input, typeof(string), Name = "tag")] public Variable tagIn = new Variable(VariableType.Input, "tag");
		[Parameter(VariableType.Output, typeof(string), Name = "tag")] public Variable tagOut = new Variable(VariableType.Output, "tag");
		[Parameter(VariableType.Output, typeof(bool), Name = "result")] public Variable result = new Variable(VariableType.Output, "result");

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("TRUE");
            RegisterOutputTrigger("FALSE");
        }
        
        [EntryTrigger]
        public void In()
        {
			OcclusionPortal _OcclusionPortal = (OcclusionPortal)OcclusionPortalIn.Value;
			result.Value =_OcclusionPortal.CompareTag((string)tagIn.Value);
			tagOut.Value =  tagIn.Value;
			// The branch reads back the boxed bool just stored in result. A false comparison
			// leaves through FALSE, and a true one takes the parameterless ActivateTrigger call.
			if((bool)result.Value)
			{
 			    ActivateTrigger();
			}
			else
			{
			    ActivateTrigger("FALSE");
			}
        }
    }
}
