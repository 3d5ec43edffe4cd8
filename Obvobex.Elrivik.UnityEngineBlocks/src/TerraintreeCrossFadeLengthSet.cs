/*
 * Sets the treeCrossFadeLength of the terrain on TerrainIn from treeCrossFadeLengthIn and forwards
 * the same terrain on TerrainOut for chaining. A missing terrain sets errorMessage and fires
 * Error, and no change is made.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("treeCrossFadeLength", "UnityEngine/Terrain", ParentName = "Terrain Set")]
	[VisualLogicBlockDescription("Sets treeCrossFadeLength (Single) property of Terrain")]
	public class TerraintreeCrossFadeLengthSet : LogicBlock
	{
		public Variable TerrainIn;
		public Variable treeCrossFadeLengthIn;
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
				// Unchecked cast: a value it cannot convert throws.
				TerrainInValue.treeCrossFadeLength	 = (System.Single)treeCrossFadeLengthIn.Value;
				// TerrainOut is filled only after the assignment, so a block reading it sees the
				// updated crossfade length.
				TerrainOut.Value = TerrainInValue;
				ActivateTrigger();
				return;
			}
		}
	}
}
