/*
 * Exposes ConfigurableJoint.GetComponentsInParent as a logic block taking a System.Type. In sets
 * the error message and fires Error when the instance input is null or not a joint. Otherwise it
 * stores all matches in result, copies the type to its output and calls ActivateTrigger with no
 * name. OnInitializeDefaultData registers Exit and Error.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks{
	[VisualLogicBlockDescription(@"ConfigurableJoint.GetComponentsInParent()

Input parameters:
 - ConfigurableJoint Instance (ConfigurableJoint)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component[])
")]
	[VisualLogicBlockAttribute("GetComponentsInParent","UnityEngine/ConfigurableJoint",ParentName="[Inherited] ConfigurableJoint Do")]
	[System.ObsoleteAttribute]
	public class ConfigurableJointGetComponentsInParentDo: LogicBlock {
		public Variable ConfigurableJointIn;
	[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
	public Variable errorMessage;
	[Parameter(VariableType.Input, typeof(System.Type), Name="t")]
	public Variable tIn;
	[Parameter(VariableType.Output, typeof(System.Type), Name="t")]
	public Variable tOut;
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
				
			// The search covers the joint's own GameObject and each of its ancestors. This
			// overload leaves includeInactive false, so inactive parents are skipped.
			result.Value=value.GetComponentsInParent((System.Type)tIn.Value);
		
			tOut.Value=tIn.Value;
			ActivateTrigger();
		}
	}
}
