/*
 * Exposes ConfigurableJoint.GetComponentInChildren as a logic block taking a System.Type. In sets
 * the error message and fires Error when the instance input is null or not a joint. Otherwise it
 * stores the first match in result, copies the type to its output and calls ActivateTrigger with
 * no name. OnInitializeDefaultData registers Exit and Error.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks{
	[VisualLogicBlockDescription(@"ConfigurableJoint.GetComponentInChildren()

Input parameters:
 - ConfigurableJoint Instance (ConfigurableJoint)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component)
")]
	[VisualLogicBlock("GetComponentInChildren","UnityEngine/ConfigurableJoint",ParentName="[Inherited] ConfigurableJoint Do")]
	[System.ObsoleteAttribute]
	public class ConfigurableJointGetComponentInChildrenDo: LogicBlock {
		public Variable ConfigurableJointIn;
	[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
	public Variable errorMessage;
	[Parameter(VariableType.Input, typeof(System.Type), Name="t")]
	public Variable tIn;
	[Parameter(VariableType.Output, typeof(System.Type), Name="t")]
	public Variable tOut;
	[Parameter(VariableType.Output, typeof(UnityEngine.Component), Name="result")]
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
				
			// Unity checks the joint's own GameObject before descending into its children. With
			// this overload, inactive children are not searched.
			result.Value=value.GetComponentInChildren((System.Type)tIn.Value);
		
			tOut.Value=tIn.Value;
			ActivateTrigger();
		}
	}
}
