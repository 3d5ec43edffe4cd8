/*
 * Writes wavingGrassAmount on a TerrainData. In casts the object input, stores the float input in
 * it, then passes the same object to TerrainDataOut and fires the parameterless trigger. A missing
 * object instead sets errorMessage and fires Error.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;
using Object = System.Object;



namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Sets wavingGrassAmount (Single) property of TerrainData" )]
[VisualLogicBlock ("wavingGrassAmount", "UnityEngine/TerrainData" , ParentName = "TerrainData Set" )]

public class TerrainDatawavingGrassAmountSet : LogicBlock
	{
		[Parameter(VariableType.Input, typeof(TerrainData), Name = "TerrainData")]
		public Variable TerrainDataIn ;
		[Parameter(VariableType.Input, typeof(float), Name = "wavingGrassAmount")]
		public Variable wavingGrassAmountIn ;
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
		// The float input has no check of its own; only the TerrainData input is tested above.
		variableTerrainData.wavingGrassAmount =(float) wavingGrassAmountIn.Value; 
		 

// Written before ActivateTrigger, so the output is already set when the trigger is activated.
TerrainDataOut.Value = variableTerrainData;				 
				ActivateTrigger();
			}
#endregion
}
	}
}
