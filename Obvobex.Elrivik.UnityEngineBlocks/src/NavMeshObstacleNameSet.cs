/*
 * Renames a NavMeshObstacle, which in Unity renames the GameObject it sits on. The same obstacle
 * instance is then forwarded through NavMeshObstacleOut for chaining. Without a live obstacle, the
 * block writes the error text and fires Error instead.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("name", "UnityEngine/NavMeshObstacle", 
		ParentName="[Inherited] NavMeshObstacle Set")]
	[VisualLogicBlockDescription("Sets name (String) property of NavMeshObstacle")]
	[Obsolete]
	public class NavMeshObstaclenameSet : LogicBlock
	{

		[Parameter(VariableType.Input, typeof(NavMeshObstacle), Name="NavMeshObstacle")]
		public Variable NavMeshObstacleIn;

		[Parameter(VariableType.Input, typeof(string), Name="name")]
		public Variable nameIn;

		[Parameter(VariableType.Output, typeof(NavMeshObstacle), Name="NavMeshObstacle")]
		public Variable NavMeshObstacleOut;
		

		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
		public Variable errorMessage;


		public override void OnInitializeDefaultData(){

			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In(){
			NavMeshObstacle objIn = NavMeshObstacleIn.Value as NavMeshObstacle;
			var isNotNull = objIn != null;
			if(!(isNotNull))
			{
				errorMessage.Value = "NavMeshObstacle is NULL";
				ActivateTrigger("Error");
				return;
			}
			if(isNotNull)
			{
				// A string cast accepts null, so a null nameIn reaches Unity's name setter
				// unchanged; any other non-string value throws here.
				objIn.name = ((string)nameIn.Value);
				NavMeshObstacleOut.Value = objIn;
				ActivateTrigger();
				return;
			}
		}
	}
}
