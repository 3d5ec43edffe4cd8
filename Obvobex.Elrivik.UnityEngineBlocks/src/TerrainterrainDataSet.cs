/*
 * Replaces the terrainData of the terrain on TerrainIn with the value on terrainDataIn, then
 * forwards the same terrain on TerrainOut. When no terrain arrives it sets errorMessage, fires
 * Error and changes nothing.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("terrainData", "UnityEngine/Terrain", ParentName = "Terrain Set")]
	[VisualLogicBlockDescription("Sets terrainData (TerrainData) property of Terrain")]
	public class TerrainterrainDataSet : LogicBlock
	{
		public Variable TerrainIn;
		public Variable terrainDataIn;
		public Variable TerrainOut;

		[Parameter(VariableType.String, typeof(string), Name = "Error Message")]
		public Variable errorMessage;


		public override void  OnInitializeDefaultData()
	    {
		    RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
	    }

		[EntryTrigger]
		public void In()
		{
			Terrain TerrainInValue = TerrainIn.Value as Terrain;
			bool condition_isNotNull = (TerrainInValue != null);

            if (!condition_isNotNull)
            {
                errorMessage.Value = "Terrain is NULL";
                ActivateTrigger("Error");
                return;
			}

			if (condition_isNotNull)
			{
				// This is a reference cast, so a null terrainDataIn passes through and is assigned
				// as is, while a value of another type throws here rather than firing Error.
				TerrainInValue.terrainData	 = (UnityEngine.TerrainData)terrainDataIn.Value;
				TerrainOut.Value = TerrainInValue;
				ActivateTrigger();
				return;
			}
		}
	}
}
