/*
 * Exposes the array-returning ConfigurableJoint.GetComponents as a logic block taking a
 * System.Type. In sets the error message and fires Error when the instance input is null or not a
 * joint. Otherwise it stores every matching component in result, copies the type to its output and
 * calls ActivateTrigger with no name. OnInitializeDefaultData registers Exit and Error.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks{
	[VisualLogicBlockDescription(@"ConfigurableJoint.GetComponents()

Input parameters:
 - ConfigurableJoint Instance (ConfigurableJoint)
 - type (Type)

Output parameters:
 - type (Type)
 - result (Component[])
")]
	[VisualLogicBlockAttribute("GetComponents","UnityEngine/ConfigurableJoint",ParentName="[Inherited] ConfigurableJoint Do")]
	[System.ObsoleteAttribute]
	public class ConfigurableJointGetComponentsDo: LogicBlock {
		public Variable ConfigurableJointIn;
	[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
	public Variable errorMessage;
	[Parameter(VariableType.Input, typeof(System.Type), Name="type")]
	public Variable typeIn;
	[Parameter(VariableType.Output, typeof(System.Type), Name="type")]
	public Variable typeOut;
	[Parameter(VariableType.Output, typeof(UnityEngine.Component[]), Name="result")]
	public Variable result;
		public override void OnInitializeDefaultData(){
			RegisterOutputTrigger("Exit");	
			RegisterOutputTrigger("Error");		
		}
		[EntryTrigger]
		public void In(){
				var value=ConfigurableJointIn.Value as UnityEngine.ConfigurableJoint;
				if(value==null){
						errorMessage.Value="ConfigurableJoint Instance is NULL";
						ActivateTrigger("Error");
						return;
				}
				
			// Unity returns a new array on each call. When nothing matches, the array is empty
			// rather than null, so a downstream block can read its Length without a null check.
			result.Value=value.GetComponents((System.Type)typeIn.Value);
		
			typeOut.Value=typeIn.Value;
			ActivateTrigger();
		}
	}
}
