/*
 * Sets the size of a TerrainData. In checks the object input, assigns the Vector3 input to size
 * and hands the same object on through TerrainDataOut before the parameterless trigger fires. With
 * no object it writes an error text and fires Error.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;
using Object = System.Object;



namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("size", "UnityEngine/TerrainData" , ParentName = "TerrainData Set" )]

[VisualLogicBlockDescription("Sets size (Vector3) property of TerrainData" )]
public class TerrainDatasizeSet : LogicBlock
	{
		[Parameter(VariableType.Input, typeof(TerrainData), Name = "TerrainData")]
		public Variable TerrainDataIn ;
		[Parameter(VariableType.Input, typeof(Vector3), Name = "size")]
		public Variable sizeIn ;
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
		// Only the TerrainData input is null-checked; the size input is cast to Vector3 without a
		// check.
		variableTerrainData.size =(Vector3) sizeIn.Value; 
		 

// Passing the same object on lets another setter block act on it next.
TerrainDataOut.Value = variableTerrainData;				 
				ActivateTrigger();
			}
#endregion
}
	}
}
