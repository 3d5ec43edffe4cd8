/*
 * Wraps Joint.GetComponents(Type) as a visual logic block. In collects every component of the
 * given Type on the joint's GameObject into an array stored in result. It echoes the Type to
 * typeOut and fires the no-argument trigger. A null or destroyed Joint sets errorMessage and fires
 * Error, and neither output is written.
 */
using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [ObsoleteAttribute]
	[VisualLogicBlockAttribute("GetComponents", "UnityEngine/Joint", ParentName="[Inherited] Joint Do")]
	[VisualLogicBlockDescription("Joint.GetComponents()\r\n\r\nInput parameters:\r\n - Joint Instance (Joint)\r\n - type (Type)\r\n\r\nOutput parameters:\r\n - type (Type)\r\n - result (Component[])\r\n")]
	public class JointGetComponentsDo : Obvobex.Elrivik.Runtime.LogicBlock
	{
	    public Variable JointIn;
	    [Parameter(VariableType.Output, typeof(string), Name="Error Message")]
	        public Variable errorMessage;
	        [Parameter(VariableType.Input, typeof(Type), Name="type")]
	        public Variable typeIn;
	        [Parameter(VariableType.Output, typeof(Type), Name="type")]
	        public Variable typeOut;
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
	          // Checked first so that GetComponents is never called on a missing joint.
	          if (joint == null)
		      {
	          errorMessage.Value = "Joint Instance is NULL";
	          base.ActivateTrigger("Error");
	          return;
	      }
	              
	              // Unlike the single GetComponent blocks, no match gives an empty array here, so
	              // consumers should test its length.
	              result.Value = joint.GetComponents((Type)typeIn.Value);
	              
	              typeOut.Value = typeIn.Value;
	              
	              base.ActivateTrigger();
	          }
	}
}
