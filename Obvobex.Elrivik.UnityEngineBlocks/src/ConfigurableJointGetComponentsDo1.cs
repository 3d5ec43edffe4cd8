/*
 * Exposes the list-filling overload of ConfigurableJoint.GetComponents as a logic block. In checks
 * the instance input and, when it is null or not a joint, sets the error message and fires Error.
 * Otherwise Unity writes the matches into the caller's list. The type and the list are then passed
 * to their outputs, result receives the joint and ActivateTrigger is called with no name.
 * OnInitializeDefaultData registers Exit and Error.
 */
using System.Collections.Generic;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks{
	[VisualLogicBlockAttribute("GetComponents","UnityEngine/ConfigurableJoint",ParentName="[Inherited] ConfigurableJoint Do")]
	[VisualLogicBlockDescription(@"ConfigurableJoint.GetComponents()

Input parameters:
 - ConfigurableJoint Instance (ConfigurableJoint)
 - type (Type)
 - results (List`1)

Output parameters:
 - type (Type)
 - results (List<Component>)
")]
	[System.ObsoleteAttribute]
	public class ConfigurableJointGetComponentsDo1: LogicBlock {
		public Variable ConfigurableJointIn;
	[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
	public Variable errorMessage;
	[Parameter(VariableType.Input, typeof(System.Type), Name="type")]
	public Variable typeIn;
	[Parameter(VariableType.Output, typeof(System.Type), Name="type")]
	public Variable typeOut;
	[Parameter(VariableType.Input, typeof(System.Collections.Generic.List<UnityEngine.Component>), Name="results")]
	public Variable resultsIn;
	[Parameter(VariableType.Output, typeof(System.Collections.Generic.List<UnityEngine.Component>), Name="results")]
	public Variable resultsOut;
	/// <summary>
	/// Unlike the other outputs, this field carries no Parameter attribute. In stores the joint
	/// instance itself here, not the found components.
	/// </summary>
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
				
			// Unity replaces the supplied list's contents with the matches. For example, a list
			// holding three stale entries ends with exactly the components found, so the results
			// input must hold a List<Component>.
			value.GetComponents((System.Type)typeIn.Value,(List<UnityEngine.Component>)resultsIn.Value);
		
			typeOut.Value=typeIn.Value;
			// The results output receives the same value object that was passed in and filled, so
			// the matches are read from that list.
			resultsOut.Value=resultsIn.Value;
			result.Value=value;
			ActivateTrigger();
		}
	}
}
