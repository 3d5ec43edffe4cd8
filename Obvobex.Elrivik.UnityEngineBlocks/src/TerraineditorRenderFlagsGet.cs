/*
 * Reads editorRenderFlags from the terrain on TerrainIn when In fires and writes the enum to
 * editorrenderflagsOut, or reports "Terrain is NULL" through errorMessage and the Error trigger.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("editorRenderFlags", "UnityEngine/Terrain", ParentName = "Terrain Get")]
	[VisualLogicBlockDescription("Return editorRenderFlags (TerrainRenderFlags) property of Terrain")]
	public class TerraineditorRenderFlagsGet : LogicBlock
	{
		public Variable TerrainIn;
		public Variable editorrenderflagsOut;

		[Parameter(VariableType.String, typeof(string), Name = "Error Message")]
		public Variable errorMessage;


		/// <summary>
		/// Error is registered here under the same name that In passes to ActivateTrigger, so the
		/// two strings must stay equal.
		/// </summary>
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
				editorrenderflagsOut.Value = TerrainInValue.editorRenderFlags ;
				ActivateTrigger();
				return;
			}


		}
	}
}
