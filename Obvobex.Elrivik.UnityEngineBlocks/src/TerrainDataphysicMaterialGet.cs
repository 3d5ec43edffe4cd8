/*
 * Reads the PhysicMaterial assigned to a TerrainData. In casts and null-checks the input, writes
 * its physicMaterial to the output and fires the parameterless trigger. A missing input sets an
 * error text and fires Error.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;
using Object = System.Object;



namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlockDescription("Return physicMaterial (PhysicMaterial) property of TerrainData" )]
[VisualLogicBlock ("physicMaterial", "UnityEngine/TerrainData" , ParentName = "TerrainData Get" )]

public class TerrainDataphysicMaterialGet : LogicBlock
	{
		[Parameter(VariableType.Input, typeof(TerrainData), Name = "TerrainData")]
		public Variable TerrainDataIn ;
		[Parameter(VariableType.Output, typeof(PhysicMaterial), Name = "physicMaterial")]
		public Variable physicmaterialOut;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			// Error is the only named trigger In fires, and only when the TerrainData input is
			// missing.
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
		// Whatever the property holds, null included, is passed to the output; only the
		// TerrainData itself is checked.
		physicmaterialOut.Value = variableTerrainData.physicMaterial; 
 						 
				ActivateTrigger();
			}
#endregion
}
	}
}
