/*
 * Exposes the string overload of ConfigurableJoint.GetComponent as a logic block, so a component
 * is looked up by type name. In rejects a null or non-joint instance by setting the error message
 * and firing Error. Otherwise it writes the match to result, copies the name to its output and
 * calls ActivateTrigger with no name. OnInitializeDefaultData registers Exit and Error.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks{
	[VisualLogicBlockDescription(@"ConfigurableJoint.GetComponent()

Input parameters:
 - ConfigurableJoint Instance (ConfigurableJoint)
 - type (String)

Output parameters:
 - type (String)
 - result (Component)
")]
	[VisualLogicBlock("GetComponent","UnityEngine/ConfigurableJoint",ParentName="[Inherited] ConfigurableJoint Do")]
	[System.ObsoleteAttribute]
	public class ConfigurableJointGetComponentDo1: LogicBlock {
		public Variable ConfigurableJointIn;
	[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
	public Variable errorMessage;
	[Parameter(VariableType.Input, typeof(string), Name="type")]
	public Variable typeIn;
	[Parameter(VariableType.Output, typeof(string), Name="type")]
	public Variable typeOut;
	[Parameter(VariableType.Output, typeof(UnityEngine.Component), Name="result")]
	public Variable result;
		public override void OnInitializeDefaultData(){
			RegisterOutputTrigger("Exit");	
			RegisterOutputTrigger("Error");		
		}
		[EntryTrigger]
		public void In(){
				// A value of any other type also becomes null here and is reported with the same
				// message.
				var value=ConfigurableJointIn.Value as UnityEngine.ConfigurableJoint;
				if(value==null){
						errorMessage.Value="ConfigurableJoint Instance is NULL";
						ActivateTrigger("Error");
						return;
				}
				
			// The type input is cast to string, so it must hold a string or null, and the match
			// comes back as a plain Component.
			result.Value=value.GetComponent((string)typeIn.Value);
		
			typeOut.Value=typeIn.Value;
			ActivateTrigger();
		}
	}
}
