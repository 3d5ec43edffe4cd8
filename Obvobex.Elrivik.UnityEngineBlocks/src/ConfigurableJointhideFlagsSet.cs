/*
 * Sets the hideFlags property of a ConfigurableJoint from a logic block input. In converts the
 * instance with an as cast. A null or non-joint value sets the error message, fires Error and
 * returns. Otherwise the flags are assigned, the same joint is passed to its output and
 * ActivateTrigger is called with no name. OnInitializeDefaultData registers Exit and Error.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks{
	[VisualLogicBlockAttribute("hideFlags","UnityEngine/ConfigurableJoint",ParentName="[Inherited] ConfigurableJoint Set")]
	[VisualLogicBlockDescription("Sets hideFlags (HideFlags) property of ConfigurableJoint")]
	[System.ObsoleteAttribute]
	public class ConfigurableJointhideFlagsSet: LogicBlock {
		public Variable ConfigurableJointIn;
	[Parameter(VariableType.Input, typeof(UnityEngine.HideFlags), Name="hideFlags")]
	public Variable hideFlagsIn;
		public Variable ConfigurableJointOut;
	[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
	public Variable errorMessage;
		
		public override void OnInitializeDefaultData(){
			RegisterOutputTrigger("Exit");	
			RegisterOutputTrigger("Error");		
		}
		
		[EntryTrigger]
		public void In(){
					var value=ConfigurableJointIn.Value as UnityEngine.ConfigurableJoint;
					var isNotNull=(value!=null);		
					
					if(!isNotNull){
						errorMessage.Value="ConfigurableJoint is NULL";
						ActivateTrigger("Error");
						return;
					}
						
					if(isNotNull){
						// The input must hold a HideFlags value for this cast. Flags combine
						// bitwise, so HideInInspector | DontSave arrives as a single value and
						// replaces all flags set earlier.
						value.hideFlags=(UnityEngine.HideFlags)hideFlagsIn.Value;
						ConfigurableJointOut.Value=value;
						ActivateTrigger();
					}
		}
	}
}
