/*
 * Reads the heightmapScale vector of a TerrainData. In checks the input for null, stores the
 * Vector3 in the output and fires the parameterless trigger. Without an input it writes an error
 * text and fires Error.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;
using Object = System.Object;



namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlock("heightmapScale", "UnityEngine/TerrainData" , ParentName = "TerrainData Get" )]

[VisualLogicBlockDescription("Return heightmapScale (Vector3) property of TerrainData" )]
public class TerrainDataheightmapScaleGet : LogicBlock
	{
		[Parameter(VariableType.Input, typeof(TerrainData), Name = "TerrainData")]
		public Variable TerrainDataIn ;
		[Parameter(VariableType.Output, typeof(Vector3), Name = "heightmapScale")]
		public Variable heightmapscaleOut;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
public void In()
{
#region RequiredVariables
			TerrainData variableTerrainData =  TerrainDataIn.Value as TerrainData; 
			// UnityEngine.Object overloads !=, so a destroyed TerrainData asset also counts as
			// null here.
			bool isNotNull = variableTerrainData != null;

if(!isNotNull)
	{ 
		errorMessage.Value = "TerrainData is NULL";
		ActivateTrigger("Error");
	}
else if(isNotNull)
	{
		// Vector3 is a struct, so the output holds a copy, and changing it does not alter the
		// terrain.
		heightmapscaleOut.Value = variableTerrainData.heightmapScale; 
 						 
				ActivateTrigger();
			}
#endregion
}
	}
}
