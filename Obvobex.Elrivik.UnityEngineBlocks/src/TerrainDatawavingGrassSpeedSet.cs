/*
 * Sets wavingGrassSpeed on a TerrainData. In checks the object input, assigns the float input,
 * forwards the same object through TerrainDataOut and fires the parameterless trigger. If there is
 * no object it writes an error text and fires Error.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;
using Object = System.Object;



namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("wavingGrassSpeed", "UnityEngine/TerrainData" , ParentName = "TerrainData Set" )]

[VisualLogicBlockDescription("Sets wavingGrassSpeed (Single) property of TerrainData" )]
public class TerrainDatawavingGrassSpeedSet : LogicBlock
	{
		[Parameter(VariableType.Input, typeof(TerrainData), Name = "TerrainData")]
		public Variable TerrainDataIn ;
		[Parameter(VariableType.Input, typeof(float), Name = "wavingGrassSpeed")]
		public Variable wavingGrassSpeedIn ;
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
		// Only the TerrainData input is checked; the speed input is cast directly.
		variableTerrainData.wavingGrassSpeed = (float) wavingGrassSpeedIn.Value; 
		 

// The changed object itself is forwarded, since TerrainData is a class.
TerrainDataOut.Value = variableTerrainData;				 
				ActivateTrigger();
			}
#endregion
}
	}
}
