/*
 * Reads detailObjectDistance from the terrain on TerrainIn each time In fires. Without a usable
 * terrain it sets errorMessage and fires Error; otherwise it writes the distance to
 * detailobjectdistanceOut and fires the plain trigger.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("detailObjectDistance", "UnityEngine/Terrain", ParentName = "Terrain Get")]
	[VisualLogicBlockDescription("Return detailObjectDistance (Single) property of Terrain")]
	public class TerraindetailObjectDistanceGet : LogicBlock
	{
		public Variable TerrainIn;
		public Variable detailobjectdistanceOut;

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
			// A value that is not a Terrain becomes null through the as cast, and Unity's null
			// test also counts a destroyed Terrain as null, so both take the Error path.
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
				detailobjectdistanceOut.Value = TerrainInValue.detailObjectDistance ;
				ActivateTrigger();
				return;
			}


		}
	}
}
