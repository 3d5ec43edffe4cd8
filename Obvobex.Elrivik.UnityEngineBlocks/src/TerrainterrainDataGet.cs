/*
 * Returns the TerrainData referenced by the terrain on TerrainIn through terraindataOut when In
 * fires, or sets errorMessage and fires Error when no terrain arrives.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("terrainData", "UnityEngine/Terrain", ParentName = "Terrain Get")]
	[VisualLogicBlockDescription("Return terrainData (TerrainData) property of Terrain")]
	public class TerrainterrainDataGet : LogicBlock
	{
		public Variable TerrainIn;
		public Variable terraindataOut;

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
			// A wrong-typed input or a destroyed Terrain both read as null here and take the Error
			// branch.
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
				// Only the terrain is checked, not the value read from it, so the output can
				// itself be null.
				terraindataOut.Value = TerrainInValue.terrainData ;
				ActivateTrigger();
				return;
			}


		}
	}
}
