/*
 * Writes heightmapResolution on a TerrainData. In casts the object input, assigns the int input to
 * it and passes the same object on through TerrainDataOut, so further setter blocks can chain on
 * it. A missing object is reported through the error output and the Error trigger.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;
using Object = System.Object;



namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("heightmapResolution", "UnityEngine/TerrainData" , ParentName = "TerrainData Set" )]

[VisualLogicBlockDescription("Sets heightmapResolution (Int32) property of TerrainData" )]
public class TerrainDataheightmapResolutionSet : LogicBlock
	{
		[Parameter(VariableType.Input, typeof(TerrainData), Name = "TerrainData")]
		public Variable TerrainDataIn ;
		[Parameter(VariableType.Input, typeof(int), Name = "heightmapResolution")]
		public Variable heightmapResolutionIn ;
		[Parameter(VariableType.Output, typeof(TerrainData), Name = "TerrainData")]
		public Variable TerrainDataOut;		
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
			bool isNotNull = variableTerrainData != null;

if(!isNotNull)
	{ 
		errorMessage.Value = "TerrainData is NULL";
		ActivateTrigger("Error");
	}
else if(isNotNull)
	{
		// Only the TerrainData input is null-checked; the int input is cast directly.
		variableTerrainData.heightmapResolution =(int) heightmapResolutionIn.Value; 
		 

// TerrainData is a class, so this output is the changed object itself, not a copy.
TerrainDataOut.Value = variableTerrainData;				 
				ActivateTrigger();
			}
#endregion
}
	}
}
