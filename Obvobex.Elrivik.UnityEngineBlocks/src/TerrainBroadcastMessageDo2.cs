/*
 * Broadcasts a named method with no argument to the scripts on a Terrain's GameObject and its
 * children. It then echoes methodName, outputs the terrain as result and fires the success
 * trigger. When the terrain input is null or not a Terrain, it fires Error instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("BroadcastMessage", "UnityEngine/Terrain", ParentName = "[Inherited] Terrain Do"), VisualLogicBlockDescription("Terrain.BroadcastMessage()\r\n\r\nInput parameters:\r\n - Terrain Instance (Terrain)\r\n - methodName (String)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n"), Obsolete()]
		public class TerrainBroadcastMessageDo2 : LogicBlock
		{
			public Variable TerrainIn;

			[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
			public Variable errorMessage;

			[Parameter(VariableType.In, typeof(string), Name = "methodName")]
			public Variable methodNameIn;

			[Parameter(VariableType.Out, typeof(string), Name = "methodName")]
			public Variable methodNameOut;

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
				// A null methodNameIn passes the string cast unchanged and is handed straight to
				// Unity; the block itself does no check on the name.
				terrain.BroadcastMessage(((string)methodNameIn.Value));
				methodNameOut.Value = methodNameIn.Value;
				result.Value = terrain;
				ActivateTrigger();
                return;
            }

        }
}
