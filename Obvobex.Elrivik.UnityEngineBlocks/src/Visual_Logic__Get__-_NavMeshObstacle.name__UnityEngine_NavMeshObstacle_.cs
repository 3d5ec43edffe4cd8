/*
 * Reads the name of a NavMeshObstacle, which Unity takes from its GameObject, into nameOut for a
 * visual graph. A null or destroyed obstacle fires Error with a message instead.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("name", "UnityEngine/NavMeshObstacle", 
		ParentName="[Inherited] NavMeshObstacle Get")]
	[VisualLogicBlockDescription("Return name (String) property of NavMeshObstacle")]
	[Obsolete]
	public class NavMeshObstaclenameGet : LogicBlock
	{

		[Parameter(VariableType.Input, typeof(NavMeshObstacle), Name="NavMeshObstacle")]
		public Variable NavMeshObstacleIn;

		[Parameter(VariableType.Output, typeof(string), Name="name")]
		public Variable nameOut;
		

		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
		public Variable errorMessage;


		public override void OnInitializeDefaultData(){

			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In(){
			// The as cast turns a value of any other type into null too, so a wrong input type
			// also ends up on the Error branch.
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
				nameOut.Value = objIn.name;
				ActivateTrigger();
				return;
			}
		}
	}
}
