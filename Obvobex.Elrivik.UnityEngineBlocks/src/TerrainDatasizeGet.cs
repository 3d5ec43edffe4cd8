/*
 * Reads the size vector of a TerrainData on In, writes it to the Vector3 output and fires the
 * parameterless trigger. If the input is missing it writes an error text and fires Error.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;
using Object = System.Object;



namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlockDescription("Return size (Vector3) property of TerrainData" )]
[VisualLogicBlock ("size", "UnityEngine/TerrainData" , ParentName = "TerrainData Get" )]

public class TerrainDatasizeGet : LogicBlock
	{
		[Parameter(VariableType.Input, typeof(TerrainData), Name = "TerrainData")]
		public Variable TerrainDataIn ;
		[Parameter(VariableType.Output, typeof(Vector3), Name = "size")]
		public Variable sizeOut;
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
		// Outputs other than errorMessage are left unchanged on this path.
		errorMessage.Value = "TerrainData is NULL";
		ActivateTrigger("Error");
	}
else if(isNotNull)
	{
		// The Vector3 is a value copy, so resizing the terrain needs the size Set block.
		sizeOut.Value = variableTerrainData.size; 
 						 
				ActivateTrigger();
			}
#endregion
}
	}
}
