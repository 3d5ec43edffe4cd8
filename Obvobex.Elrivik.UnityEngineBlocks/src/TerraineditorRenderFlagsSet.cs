/*
 * Assigns editorRenderFlagsIn to the editorRenderFlags property of the terrain on TerrainIn, then
 * passes that same terrain out on TerrainOut so later blocks can keep working on it. A missing
 * terrain sets errorMessage and fires Error without changing anything.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("editorRenderFlags", "UnityEngine/Terrain", ParentName = "Terrain Set")]
	[VisualLogicBlockDescription("Sets editorRenderFlags (TerrainRenderFlags) property of Terrain")]
	public class TerraineditorRenderFlagsSet : LogicBlock
	{
		public Variable TerrainIn;
		public Variable editorRenderFlagsIn;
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
				// Only the terrain is checked; this cast runs unguarded, so a value it cannot
				// convert throws instead of reaching Error.
				TerrainInValue.editorRenderFlags	 = (UnityEngine.TerrainRenderFlags)editorRenderFlagsIn.Value;
				TerrainOut.Value = TerrainInValue;
				ActivateTrigger();
				return;
			}
		}
	}
}
