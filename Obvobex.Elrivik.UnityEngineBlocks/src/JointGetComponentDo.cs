/*
 * Wraps Joint.GetComponent(Type) as a visual logic block. In takes a Joint and a Type and puts the
 * component found on the joint's GameObject in result. It echoes the Type to typeOut and then
 * fires the no-argument trigger. A missing joint instead sets errorMessage and fires Error,
 * leaving every other output untouched.
 */
using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Joint.GetComponent()\r\n\r\nInput parameters:\r\n - Joint Instance (Joint)\r\n - type (Type)\r\n\r\nOutput parameters:\r\n - type (Type)\r\n - result (Component)\r\n")][ObsoleteAttribute]
	[VisualLogicBlockAttribute("GetComponent", "UnityEngine/Joint", ParentName="[Inherited] Joint Do")]
	public class JointGetComponentDo : Obvobex.Elrivik.Runtime.LogicBlock
	{
	    public Variable JointIn;
	    [Parameter(VariableType.Output, typeof(string), Name="Error Message")]
	        public Variable errorMessage;
	        [Parameter(VariableType.Input, typeof(Type), Name="type")]
	        public Variable typeIn;
	        [Parameter(VariableType.Output, typeof(Type), Name="type")]
	        public Variable typeOut;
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
	          // Unity overloads == for its objects, so a destroyed Joint compares equal to null
	          // and also takes the Error path.
	          if (joint == null)
		      {
	          errorMessage.Value = "Joint Instance is NULL";
	          base.ActivateTrigger("Error");
	          return;
	      }
	              
	              // Unity returns null when no component of that type exists, so result can be
	              // null even on the normal path.
	              result.Value = joint.GetComponent((Type)typeIn.Value);
	              
	              typeOut.Value = typeIn.Value;
	              
	              base.ActivateTrigger();
	          }
	}
}
