/*
 * Same flow as the Type-based GetComponent block, but it calls the string overload, which looks a
 * component up by its type name. In rejects a missing Joint through errorMessage and the Error
 * trigger. Otherwise it stores the found component in result and echoes the name to typeOut before
 * firing the no-argument trigger.
 */
using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [ObsoleteAttribute]
	[VisualLogicBlockAttribute("GetComponent", "UnityEngine/Joint", ParentName="[Inherited] Joint Do")]
	[VisualLogicBlockDescription("Joint.GetComponent()\r\n\r\nInput parameters:\r\n - Joint Instance (Joint)\r\n - type (String)\r\n\r\nOutput parameters:\r\n - type (String)\r\n - result (Component)\r\n")]
	public class JointGetComponentDo1 : Obvobex.Elrivik.Runtime.LogicBlock
	{
	    public Variable JointIn;
	    [Parameter(VariableType.Output, typeof(string), Name="Error Message")]
	        public Variable errorMessage;
	        [Parameter(VariableType.Input, typeof(string), Name="type")]
	        public Variable typeIn;
	        [Parameter(VariableType.Output, typeof(string), Name="type")]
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
	          // A destroyed Joint also counts as null here through Unity's overloaded ==, so it
	          // reports the same error text.
	          if (joint == null)
		      {
	          errorMessage.Value = "Joint Instance is NULL";
	          base.ActivateTrigger("Error");
	          return;
	      }
	              
	              // typeIn must hold a string or null, since a value of any other type fails this
	              // cast. A name matching no component yields null in result.
	              result.Value = joint.GetComponent((string)typeIn.Value);
	              
	              typeOut.Value = typeIn.Value;
	              
	              base.ActivateTrigger();
	          }
	}
}
