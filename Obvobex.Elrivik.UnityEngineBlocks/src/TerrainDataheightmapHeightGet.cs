/*
 * Reads the heightmap height of a TerrainData as a visual logic block. When In fires, the input is
 * cast and checked for null. A present input has its heightmapHeight written to the int output,
 * then the parameterless trigger fires. A missing input writes an error text and fires Error
 * instead.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;
using Object = System.Object;



namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("heightmapHeight", "UnityEngine/TerrainData" , ParentName = "TerrainData Get" )]

[VisualLogicBlockDescription("Return heightmapHeight (Int32) property of TerrainData" )]
public class TerrainDataheightmapHeightGet : LogicBlock
	{
		[Parameter(VariableType.Input, typeof(TerrainData), Name = "TerrainData")]
		public Variable TerrainDataIn ;
		[Parameter(VariableType.Output, typeof(int), Name = "heightmapHeight")]
		public Variable heightmapheightOut;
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
			// The as cast also gives null for an input of any other type, so a wrong type takes
			// the Error path too.
			TerrainData variableTerrainData =  TerrainDataIn.Value as TerrainData; 
			bool isNotNull = variableTerrainData != null;

if(!isNotNull)
	{ 
		errorMessage.Value = "TerrainData is NULL";
		ActivateTrigger("Error");
	}
else if(isNotNull)
	{
		heightmapheightOut.Value = variableTerrainData.heightmapHeight; 
 						 
				ActivateTrigger();
			}
#endregion
}
	}
}
