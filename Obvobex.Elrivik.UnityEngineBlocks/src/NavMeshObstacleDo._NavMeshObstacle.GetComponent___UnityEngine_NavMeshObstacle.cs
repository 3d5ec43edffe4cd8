/*
 * Calls Unity's GetComponent(Type) on the obstacle's GameObject from a visual graph. The found
 * component, or null when none is attached, goes into result, and the Type input is copied to
 * typeOut. The obstacle is checked first; when it is missing, the lookup is skipped and Error
 * fires with a message.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("GetComponent", "UnityEngine/NavMeshObstacle", 
		ParentName="[Inherited] NavMeshObstacle Do")]
	[VisualLogicBlockDescription(@"NavMeshObstacle.GetComponent()

Input parameters:
 - NavMeshObstacle Instance (NavMeshObstacle)
 - type (Type)

Output parameters:
 - type (Type)
 - result (Component)
")]
	[Obsolete]
	public class NavMeshObstacleGetComponentDo : LogicBlock
	{

		[Parameter(VariableType.Input, typeof(NavMeshObstacle), Name="NavMeshObstacle Instance")]
		public Variable NavMeshObstacleIn;

		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
		public Variable errorMessage;

		[Parameter(VariableType.Input, typeof(Type), Name="type")]
		public Variable typeIn;

		[Parameter(VariableType.Output, typeof(Type), Name="type")]
		public Variable typeOut;

		[Parameter(VariableType.Output, typeof(Component), Name="result")]
		public Variable result;


		public override void OnInitializeDefaultData(){

			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In(){
			var objIn = NavMeshObstacleIn.Value as UnityEngine.NavMeshObstacle;
			if(objIn == null)
			{
				errorMessage.Value = "NavMeshObstacle Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// A non-null input that is not a System.Type makes this cast throw; a null input casts
			// to null and is passed to GetComponent unchanged.
			result.Value = objIn.GetComponent((Type)typeIn.Value);
			typeOut.Value = typeIn.Value;
			ActivateTrigger();
		}
	}
}
