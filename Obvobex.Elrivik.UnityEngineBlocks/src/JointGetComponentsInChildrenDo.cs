/*
 * Wraps Joint.GetComponentsInChildren(Type) as a visual logic block. In gathers all components of
 * the given Type on the joint's GameObject and its descendants into an array in result. It echoes
 * the Type to tOut and fires the no-argument trigger. A null or destroyed Joint sets errorMessage
 * and fires Error, so no search runs.
 */
using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [ObsoleteAttribute]
	[VisualLogicBlockAttribute("GetComponentsInChildren", "UnityEngine/Joint", ParentName="[Inherited] Joint Do")]
	[VisualLogicBlockDescription("Joint.GetComponentsInChildren()\r\n\r\nInput parameters:\r\n - Joint Instance (Joint)\r\n - t (Type)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - result (Component[])\r\n")]
	public class JointGetComponentsInChildrenDo : Obvobex.Elrivik.Runtime.LogicBlock
	{
	    public Variable JointIn;
	    [Parameter(VariableType.Output, typeof(string), Name="Error Message")]
	        public Variable errorMessage;
	        [Parameter(VariableType.Input, typeof(Type), Name="t")]
	        public Variable tIn;
	        [Parameter(VariableType.Output, typeof(Type), Name="t")]
	        public Variable tOut;
	        [Parameter(VariableType.Output, typeof(Component[]), Name="result")]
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
	          // Unity's == override makes a destroyed Joint equal null, so it reports the same
	          // error.
	          if (joint == null)
		      {
	          errorMessage.Value = "Joint Instance is NULL";
	          base.ActivateTrigger("Error");
	          return;
	      }
	              
	              // The single-argument overload leaves out inactive descendants, so the array can
	              // be shorter than the full hierarchy would give.
	              result.Value = joint.GetComponentsInChildren((Type)tIn.Value);
	              
	              tOut.Value = tIn.Value;
	              
	              base.ActivateTrigger();
	          }
	}
}
