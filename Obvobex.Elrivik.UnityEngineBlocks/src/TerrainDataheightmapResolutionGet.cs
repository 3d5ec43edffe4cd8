/*
 * Reads heightmapResolution from a TerrainData. The In entry trigger checks the input, writes the
 * value to the int output and fires the parameterless trigger. Without an input it writes an error
 * text and fires Error.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;
using Object = System.Object;



namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("heightmapResolution", "UnityEngine/TerrainData" , ParentName = "TerrainData Get" )]

[VisualLogicBlockDescription("Return heightmapResolution (Int32) property of TerrainData" )]
public class TerrainDataheightmapResolutionGet : LogicBlock
	{
		[Parameter(VariableType.Input, typeof(TerrainData), Name = "TerrainData")]
		public Variable TerrainDataIn ;
		[Parameter(VariableType.Output, typeof(int), Name = "heightmapResolution")]
		public Variable heightmapresolutionOut;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		

		public override void OnInitializeDefaultData()
		{
			// Trigger names registered here must match the strings passed to ActivateTrigger, as
			// with Error below.
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
public void In()
{
#region RequiredVariables
			TerrainData variableTerrainData =  TerrainDataIn.Value as TerrainData; 
			bool isNotNull = variableTerrainData != null;

if(!isNotNull)
	{ 
		// Only this path writes errorMessage, so a later successful run leaves the old text in
		// place.
		errorMessage.Value = "TerrainData is NULL";
		ActivateTrigger("Error");
	}
else if(isNotNull)
	{
		heightmapresolutionOut.Value = variableTerrainData.heightmapResolution; 
 						 
				ActivateTrigger();
			}
#endregion
}
	}
}
