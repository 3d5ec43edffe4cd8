/*
 * Writes treeBillboardDistanceIn into the treeBillboardDistance of the terrain on TerrainIn and
 * forwards that terrain on TerrainOut. Without a terrain, errorMessage is set and Error fires
 * before any property changes.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("treeBillboardDistance", "UnityEngine/Terrain", ParentName = "Terrain Set")]
	[VisualLogicBlockDescription("Sets treeBillboardDistance (Single) property of Terrain")]
	public class TerraintreeBillboardDistanceSet : LogicBlock
	{
		public Variable TerrainIn;
		public Variable treeBillboardDistanceIn;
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
				// The value is cast to Single without a check; only the terrain is validated, so a
				// value the cast rejects throws instead of firing Error.
				TerrainInValue.treeBillboardDistance	 = (System.Single)treeBillboardDistanceIn.Value;
				TerrainOut.Value = TerrainInValue;
				ActivateTrigger();
				return;
			}
		}
	}
}
