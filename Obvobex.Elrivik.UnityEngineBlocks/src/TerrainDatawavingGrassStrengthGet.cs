/*
 * Reads wavingGrassStrength from a TerrainData. In null-checks the input, writes the float to the
 * output and fires the parameterless trigger. Without an input it writes an error text and fires
 * Error.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;
using Object = System.Object;



namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return wavingGrassStrength (Single) property of TerrainData" )]
[VisualLogicBlock ("wavingGrassStrength", "UnityEngine/TerrainData" , ParentName = "TerrainData Get" )]

public class TerrainDatawavingGrassStrengthGet : LogicBlock
	{
		[Parameter(VariableType.Input, typeof(TerrainData), Name = "TerrainData")]
		public Variable TerrainDataIn ;
		[Parameter(VariableType.Output, typeof(float), Name = "wavingGrassStrength")]
		public Variable wavinggrassstrengthOut;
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
			// A value of another type gives null through as, and a destroyed asset compares equal
			// to null, so both take the Error branch.
			TerrainData variableTerrainData =  TerrainDataIn.Value as TerrainData; 
			bool isNotNull = variableTerrainData != null;

if(!isNotNull)
	{ 
		// The float output keeps whatever it held before on this path.
		errorMessage.Value = "TerrainData is NULL";
		ActivateTrigger("Error");
	}
else if(isNotNull)
	{
		wavinggrassstrengthOut.Value = variableTerrainData.wavingGrassStrength; 
 						 
				ActivateTrigger();
			}
#endregion
}
	}
}
