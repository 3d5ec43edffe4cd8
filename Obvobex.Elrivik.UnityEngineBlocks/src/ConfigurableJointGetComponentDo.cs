/*
 * Exposes ConfigurableJoint.GetComponent with a System.Type argument as a logic block. In checks
 * the joint input first. On a missing instance it sets the error message, fires Error and stops.
 * Otherwise it stores the found component in result, copies the type to its output and calls
 * ActivateTrigger with no name. OnInitializeDefaultData registers the Exit and Error triggers.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks{
	[VisualLogicBlockDescription(@"ConfigurableJoint.GetComponent()

Input parameters:
 - ConfigurableJoint Instance (ConfigurableJoint)
 - type (Type)

Output parameters:
 - type (Type)
 - result (Component)
")]
	[VisualLogicBlock("GetComponent","UnityEngine/ConfigurableJoint",ParentName="[Inherited] ConfigurableJoint Do")]
	[System.ObsoleteAttribute]
	public class ConfigurableJointGetComponentDo: LogicBlock {
		public Variable ConfigurableJointIn;
	[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
	public Variable errorMessage;
	[Parameter(VariableType.Input, typeof(System.Type), Name="type")]
	public Variable typeIn;
	[Parameter(VariableType.Output, typeof(System.Type), Name="type")]
	public Variable typeOut;
	[Parameter(VariableType.Output, typeof(UnityEngine.Component), Name="result")]
	public Variable result;
		public override void OnInitializeDefaultData(){
			RegisterOutputTrigger("Exit");	
			RegisterOutputTrigger("Error");		
		}
		[EntryTrigger]
		public void In(){
				// The as cast turns both null and non-joint values into null, so either case takes
				// the Error branch.
				var value=ConfigurableJointIn.Value as UnityEngine.ConfigurableJoint;
				if(value==null){
						errorMessage.Value="ConfigurableJoint Instance is NULL";
						ActivateTrigger("Error");
						return;
				}
				
			// The type input is unboxed with a direct cast, so it must hold a System.Type or null.
			result.Value=value.GetComponent((System.Type)typeIn.Value);
		
			typeOut.Value=typeIn.Value;
			ActivateTrigger();
		}
	}
}
