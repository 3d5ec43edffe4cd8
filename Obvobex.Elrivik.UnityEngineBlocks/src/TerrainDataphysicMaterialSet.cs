/*
 * Assigns a PhysicMaterial to a TerrainData. On In, the object input is null-checked and the
 * material input is cast and stored in its physicMaterial. The same object then goes to
 * TerrainDataOut before the parameterless trigger fires. A missing object goes to the error output
 * and Error.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;
using Object = System.Object;



namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("physicMaterial", "UnityEngine/TerrainData" , ParentName = "TerrainData Set" )]

[VisualLogicBlockDescription("Sets physicMaterial (PhysicMaterial) property of TerrainData" )]
public class TerrainDataphysicMaterialSet : LogicBlock
	{
		[Parameter(VariableType.Input, typeof(TerrainData), Name = "TerrainData")]
		public Variable TerrainDataIn ;
		[Parameter(VariableType.Input, typeof(PhysicMaterial), Name = "physicMaterial")]
		public Variable physicMaterialIn ;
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
		// The material input is not checked, and as a reference cast, a null input passes through
		// and is assigned as null.
		variableTerrainData.physicMaterial = (PhysicMaterial) physicMaterialIn.Value; 
		 

TerrainDataOut.Value = variableTerrainData;				 
				ActivateTrigger();
			}
#endregion
}
	}
}
