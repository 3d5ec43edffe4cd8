/*
 * Wraps Joint.GetComponentsInParent(Type) as a visual logic block. In collects all components of
 * the given Type on the joint's GameObject and its ancestors into an array stored in result. It
 * echoes the Type to tOut and fires the no-argument trigger. A null or destroyed Joint sets
 * errorMessage and fires Error, and no lookup is made.
 */
using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [ObsoleteAttribute]
	[VisualLogicBlockAttribute("GetComponentsInParent", "UnityEngine/Joint", ParentName="[Inherited] Joint Do")]
	[VisualLogicBlockDescription("Joint.GetComponentsInParent()\r\n\r\nInput parameters:\r\n - Joint Instance (Joint)\r\n - t (Type)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - result (Component[])\r\n")]
	public class JointGetComponentsInParentDo : Obvobex.Elrivik.Runtime.LogicBlock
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
	          // A destroyed Joint equals null under Unity's == override and takes this branch too.
	          if (joint == null)
		      {
	          errorMessage.Value = "Joint Instance is NULL";
	          base.ActivateTrigger("Error");
	          return;
	      }
	              
	              // The array includes matches on the joint's own object as well as on parents,
	              // and it is empty when nothing matches.
	              result.Value = joint.GetComponentsInParent((Type)tIn.Value);
	              
	              tOut.Value = tIn.Value;
	              
	              base.ActivateTrigger();
	          }
	}
}
