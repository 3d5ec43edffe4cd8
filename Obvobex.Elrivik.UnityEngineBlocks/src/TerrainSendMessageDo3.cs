/*
 * Sends a named method with explicit SendMessageOptions and no argument to the scripts on a
 * Terrain's own GameObject. It then echoes methodName and options, returns the terrain through
 * result and fires the success trigger. When the input is not a live Terrain, it sets errorMessage
 * and fires Error, sending nothing.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("SendMessage", "UnityEngine/Terrain", ParentName = "[Inherited] Terrain Do"), VisualLogicBlockDescription("Terrain.SendMessage()\r\n\r\nInput parameters:\r\n - Terrain Instance (Terrain)\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n"), Obsolete()]
		public class TerrainSendMessageDo3 : LogicBlock
		{
			public Variable TerrainIn;

			[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
			public Variable errorMessage;

			[Parameter(VariableType.In, typeof(string), Name = "methodName")]
			public Variable methodNameIn;

			[Parameter(VariableType.Out, typeof(string), Name = "methodName")]
			public Variable methodNameOut;

			[Parameter(VariableType.In, typeof(SendMessageOptions), Name = "options")]
			public Variable optionsIn;

			[Parameter(VariableType.Out, typeof(SendMessageOptions), Name = "options")]
			public Variable optionsOut;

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
				// Casting optionsIn.Value unboxes it, so it must already hold a SendMessageOptions
				// value; null or another type throws here and skips both triggers.
				terrain.SendMessage(((string)methodNameIn.Value), (SendMessageOptions)optionsIn.Value);
				methodNameOut.Value = methodNameIn.Value;
				optionsOut.Value = optionsIn.Value;
				result.Value = terrain;
				ActivateTrigger();
                return;
            }

        }
}
