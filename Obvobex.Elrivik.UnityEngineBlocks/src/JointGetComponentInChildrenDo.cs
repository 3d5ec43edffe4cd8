/*
 * Wraps Joint.GetComponentInChildren(Type) as a visual logic block. In searches the joint's own
 * GameObject and then its descendants, and puts the first match in result. It echoes the Type to
 * tOut and fires the no-argument trigger. A null or destroyed Joint sets errorMessage and fires
 * Error before any search runs.
 */
using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [ObsoleteAttribute]
	[VisualLogicBlockAttribute("GetComponentInChildren", "UnityEngine/Joint", ParentName="[Inherited] Joint Do")]
	[VisualLogicBlockDescription("Joint.GetComponentInChildren()\r\n\r\nInput parameters:\r\n - Joint Instance (Joint)\r\n - t (Type)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - result (Component)\r\n")]
	public class JointGetComponentInChildrenDo : Obvobex.Elrivik.Runtime.LogicBlock
	{
	    public Variable JointIn;
	    [Parameter(VariableType.Output, typeof(string), Name="Error Message")]
	        public Variable errorMessage;
	        [Parameter(VariableType.Input, typeof(Type), Name="t")]
	        public Variable tIn;
	        [Parameter(VariableType.Output, typeof(Type), Name="t")]
	        public Variable tOut;
	        [Parameter(VariableType.Output, typeof(Component), Name="result")]
	        public Variable result;
	        
	          public override void OnInitializeDefaultData()
	          {
	              base.RegisterOutputTrigger("Exit");
	              base.RegisterOutputTrigger("Error");
	          }
	          
	          [EntryTrigger]
	          public void In()
	          {
	              Joint joint = JointIn.Value as Joint;
	          // Guard runs before any search, so Error leaves result and tOut holding whatever
	          // they held before.
	          if (joint == null)
		      {
	          errorMessage.Value = "Joint Instance is NULL";
	          base.ActivateTrigger("Error");
	          return;
	      }
	              
	              // The single-argument overload skips inactive children, so a match only on an
	              // inactive child yields null.
	              result.Value = joint.GetComponentInChildren((Type)tIn.Value);
	              
	              tOut.Value = tIn.Value;
	              
	              base.ActivateTrigger();
	          }
	}
}
