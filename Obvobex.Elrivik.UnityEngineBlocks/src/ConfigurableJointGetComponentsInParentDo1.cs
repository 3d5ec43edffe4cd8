/*
 * Exposes the includeInactive overload of ConfigurableJoint.GetComponentsInParent as a logic
 * block. In first converts the instance input with an as cast. A null or non-joint value sets the
 * error message, fires Error and returns. Otherwise the search runs with both inputs, the array
 * goes to result, the type and flag are copied to their outputs and ActivateTrigger is called with
 * no name. OnInitializeDefaultData registers Exit and Error.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks{
	[VisualLogicBlockDescription(@"ConfigurableJoint.GetComponentsInParent()

Input parameters:
 - ConfigurableJoint Instance (ConfigurableJoint)
 - t (Type)
 - includeInactive (Boolean)

Output parameters:
 - t (Type)
 - includeInactive (Boolean)
 - result (Component[])
")]
	[VisualLogicBlockAttribute("GetComponentsInParent","UnityEngine/ConfigurableJoint",ParentName="[Inherited] ConfigurableJoint Do")]
	[System.ObsoleteAttribute]
	public class ConfigurableJointGetComponentsInParentDo1: LogicBlock {
		public Variable ConfigurableJointIn;
	[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
	public Variable errorMessage;
	[Parameter(VariableType.Input, typeof(System.Type), Name="t")]
	public Variable tIn;
	[Parameter(VariableType.Output, typeof(System.Type), Name="t")]
	public Variable tOut;
	[Parameter(VariableType.Input, typeof(bool), Name="includeInactive")]
	public Variable includeInactiveIn;
	[Parameter(VariableType.Output, typeof(bool), Name="includeInactive")]
	public Variable includeInactiveOut;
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
				
			// The flag input must hold a boolean for this unboxing cast. Passing true also
			// collects matches on inactive ancestors, while false limits the search to active
			// ones.
			result.Value=value.GetComponentsInParent((System.Type)tIn.Value,(bool)includeInactiveIn.Value);
		
			tOut.Value=tIn.Value;
			// The type and flag outputs are set only after the search succeeds, so an Error run
			// leaves them unchanged.
			includeInactiveOut.Value=includeInactiveIn.Value;
			ActivateTrigger();
		}
	}
}
