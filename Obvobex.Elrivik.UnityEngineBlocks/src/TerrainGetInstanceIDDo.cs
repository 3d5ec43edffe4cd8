/*
 * Returns the Unity instance ID of a Terrain as an int in result and fires the success trigger, or
 * reports a null or non-Terrain input through errorMessage and the Error trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("GetInstanceID", "UnityEngine/Terrain", ParentName = "[Inherited] Terrain Do"), VisualLogicBlockDescription("Terrain.GetInstanceID()\r\n\r\nInput parameters:\r\n - Terrain Instance (Terrain)\r\n\r\nOutput parameters:\r\n - result (Int32)\r\n"), Obsolete()]
		public class TerrainGetInstanceIDDo : LogicBlock
		{
			public Variable TerrainIn;

			[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
			public Variable errorMessage;

			[Parameter(VariableType.Out, typeof(int), Name = "result")]
			public Variable result;

		    public override void OnInitializeDefaultData()
			{
				RegisterOutputTrigger("Exit");
				RegisterOutputTrigger("Error");
			}

		    [EntryTrigger]
            public void In()
            {
				Terrain terrain = TerrainIn.Value as Terrain;
				if (terrain == null)
				{
					errorMessage.Value = "Terrain Instance is NULL";
					ActivateTrigger("Error");
					return;
				}
				// Unity instance IDs are unique among live objects within a session, so the value
				// identifies this terrain but can differ between runs.
				result.Value = terrain.GetInstanceID();
				ActivateTrigger();
                return;
            }

        }
}
