/*
 * Wraps ConfigurableJoint.CompareTag as a visual logic block. In reads the joint and tag inputs,
 * writes the boolean match to result, copies the tag to its output, then branches on that boolean.
 * OnInitializeDefaultData registers the two output triggers this block names, TRUE and FALSE.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks{
	[VisualLogicBlockAttribute("CompareTag","UnityEngine/ConfigurableJoint",ParentName="[Inherited] ConfigurableJoint Do")]
	[VisualLogicBlockDescription(@"ConfigurableJoint.CompareTag()

Input parameters:
 - ConfigurableJoint Instance (ConfigurableJoint)
 - tag (String)

Output parameters:
 - tag (String)
 - result (Boolean)
")]
	[System.ObsoleteAttribute]
	public class ConfigurableJointCompareTagDo: LogicBlock {
		public Variable ConfigurableJointIn;
	[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
	public Variable errorMessage;
	[Parameter(VariableType.Input, typeof(string), Name="tag")]
	public Variable tagIn;
	[Parameter(VariableType.Output, typeof(string), Name="tag")]
	public Variable tagOut;
	[Parameter(VariableType.Output, typeof(bool), Name="result")]
	public Variable result;
		
		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}
				
		[EntryTrigger]
		public void In()
		{
					// The instance input must already hold a ConfigurableJoint, because this
					// direct cast is done with no null or type check first.
					UnityEngine.ConfigurableJoint value=(UnityEngine.ConfigurableJoint)ConfigurableJointIn.Value;
			result.Value= value.CompareTag((string)tagIn.Value);
		
			tagOut.Value=tagIn.Value;
					// The branch reads result back as a bool: a matching tag calls ActivateTrigger
					// with no name, and a mismatch fires FALSE.
					if((bool)result.Value)
						ActivateTrigger();
					else ActivateTrigger("FALSE");
		}
	}
}
