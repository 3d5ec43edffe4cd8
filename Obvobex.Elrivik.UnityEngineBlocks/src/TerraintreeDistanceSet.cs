using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Block that writes treeDistance on the given terrain, then outputs that terrain through
	/// TerrainOut for chaining.
	/// </summary>
	[VisualLogicBlock("treeDistance", "UnityEngine/Terrain", ParentName = "Terrain Set")]
	[VisualLogicBlockDescription("Sets treeDistance (Single) property of Terrain")]
	public class TerraintreeDistanceSet : LogicBlock
	{
		public Variable TerrainIn;
		public Variable treeDistanceIn;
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
			// The as cast gives null for a missing, wrong-typed or destroyed terrain.
			Terrain TerrainInValue = TerrainIn.Value as Terrain;
			bool condition_isNotNull = (TerrainInValue != null);

            // Returns before the write, so the terrain stays unchanged on error.
            if (!condition_isNotNull)
            {
                errorMessage.Value = "Terrain is NULL";
                ActivateTrigger("Error");
                return;
			}

			if (condition_isNotNull)
			{
				// The input must convert to Single.
				TerrainInValue.treeDistance	 = (System.Single)treeDistanceIn.Value;
				TerrainOut.Value = TerrainInValue;
				ActivateTrigger();
				return;
			}
		}
	}
}
