/*
 * Wraps Joint.CompareTag as a visual logic block. In reads a Joint and a tag string, stores the
 * bool comparison in result and echoes the tag to tagOut. It fires FALSE on a mismatch and the
 * no-argument trigger on a match. The TRUE and FALSE outputs are registered once in
 * OnInitializeDefaultData.
 */
using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [ObsoleteAttribute]
	[VisualLogicBlockAttribute("CompareTag", "UnityEngine/Joint", ParentName="[Inherited] Joint Do")]
	[VisualLogicBlockDescription("Joint.CompareTag()\r\n\r\nInput parameters:\r\n - Joint Instance (Joint)\r\n - tag (String)\r\n\r\nOutput parameters:\r\n - tag (String)\r\n - result (Boolean)\r\n")]
	public class JointCompareTagDo : Obvobex.Elrivik.Runtime.LogicBlock
	{
	    public Variable JointIn;
	    [Parameter(VariableType.Output, typeof(string), Name="Error Message")]
	        public Variable errorMessage;
	        [Parameter(VariableType.Input, typeof(string), Name="tag")]
	        public Variable tagIn;
	        [Parameter(VariableType.Output, typeof(string), Name="tag")]
	        public Variable tagOut;
	        [Parameter(VariableType.Output, typeof(bool), Name="result")]
	        public Variable result;
	        
	          public override void OnInitializeDefaultData()
	          {
	              base.RegisterOutputTrigger("TRUE");
	              base.RegisterOutputTrigger("FALSE");
	          }
	          
	          [EntryTrigger]
	          public void In()
	          {
	              // A direct cast, so a value that is not a Joint throws InvalidCastException. A
	              // null value reaches CompareTag as a null reference.
	              Joint joint = (Joint)JointIn.Value;
	              
	              result.Value = joint.CompareTag((string)tagIn.Value);
	              
	              tagOut.Value = tagIn.Value;
	              // Branches on the value just stored, so result and the trigger fired always
	              // agree.
	              if( (bool)result.Value == true )
	              {
	                  base.ActivateTrigger();
	              }
	              else
	              {
	                  base.ActivateTrigger("FALSE");
	              }
	          }
	}
}
