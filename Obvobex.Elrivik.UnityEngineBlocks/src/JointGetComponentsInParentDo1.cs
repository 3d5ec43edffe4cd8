/*
 * Wraps the Joint.GetComponentsInParent overload that takes an includeInactive flag. In reads a
 * Type and a bool, collects matches from the joint's GameObject and its ancestors into an array in
 * result, and echoes both inputs. It then fires the no-argument trigger. A null or destroyed Joint
 * instead sets errorMessage and fires Error, leaving the outputs as they were.
 */
using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [ObsoleteAttribute]
	[VisualLogicBlockAttribute("GetComponentsInParent", "UnityEngine/Joint", ParentName="[Inherited] Joint Do")]
	[VisualLogicBlockDescription("Joint.GetComponentsInParent()\r\n\r\nInput parameters:\r\n - Joint Instance (Joint)\r\n - t (Type)\r\n - includeInactive (Boolean)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - includeInactive (Boolean)\r\n - result (Component[])\r\n")]
	public class JointGetComponentsInParentDo1 : Obvobex.Elrivik.Runtime.LogicBlock
	{
	    public Variable JointIn;
	    [Parameter(VariableType.Output, typeof(string), Name="Error Message")]
	        public Variable errorMessage;
	        [Parameter(VariableType.Input, typeof(Type), Name="t")]
	        public Variable tIn;
	        [Parameter(VariableType.Output, typeof(Type), Name="t")]
	        public Variable tOut;
	        [Parameter(VariableType.Input, typeof(bool), Name="includeInactive")]
	        public Variable includeInactiveIn;
	        [Parameter(VariableType.Output, typeof(bool), Name="includeInactive")]
	        public Variable includeInactiveOut;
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
	          // Checked before the casts, so a missing joint is reported even when the Type and
	          // flag inputs are unset.
	          if (joint == null)
		      {
	          errorMessage.Value = "Joint Instance is NULL";
	          base.ActivateTrigger("Error");
	          return;
	      }
	              
	              // includeInactiveIn must hold a boxed bool, because unboxing null throws
	              // NullReferenceException. With true, components on inactive ancestors are also
	              // returned, and the result is an empty array when none match.
	              result.Value = joint.GetComponentsInParent((Type)tIn.Value, (bool)includeInactiveIn.Value);
	              
	              tOut.Value = tIn.Value;
	              // Forwarded unchanged so downstream blocks can reuse the same flag without
	              // reading the input again.
	              includeInactiveOut.Value = includeInactiveIn.Value;
	              base.ActivateTrigger();
	          }
	}
}
