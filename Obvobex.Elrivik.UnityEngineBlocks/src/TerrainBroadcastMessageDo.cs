/*
 * Calls BroadcastMessage on a Terrain with a method name, one argument and SendMessageOptions; in
 * Unity this invokes that method on every script on the terrain's GameObject and its children.
 * After the call, the block copies each input to its matching output, puts the terrain itself in
 * result and fires the success trigger. A missing terrain sets errorMessage and fires Error
 * instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("BroadcastMessage", "UnityEngine/Terrain", ParentName = "[Inherited] Terrain Do"), VisualLogicBlockDescription("Terrain.BroadcastMessage()\r\n\r\nInput parameters:\r\n - Terrain Instance (Terrain)\r\n - methodName (String)\r\n - parameter (Object)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - parameter (System.Object)\r\n - options (SendMessageOptions)\r\n"), Obsolete()]
		public class TerrainBroadcastMessageDo : LogicBlock
		{
			public Variable TerrainIn;

			[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
			public Variable errorMessage;

			[Parameter(VariableType.In, typeof(string), Name = "methodName")]
			public Variable methodNameIn;

			[Parameter(VariableType.Out, typeof(string), Name = "methodName")]
			public Variable methodNameOut;

			[Parameter(VariableType.In, typeof(object), Name = "parameter")]
			public Variable parameterIn;

			[Parameter(VariableType.Out, typeof(object), Name = "parameter")]
			public Variable parameterOut;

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
				// The options cast unboxes optionsIn.Value, so a null or wrongly typed value
				// throws here before any output is written, and neither trigger fires.
				terrain.BroadcastMessage(((string)methodNameIn.Value), parameterIn.Value, (SendMessageOptions)optionsIn.Value);
				methodNameOut.Value = methodNameIn.Value;
				parameterOut.Value = parameterIn.Value;
				optionsOut.Value = optionsIn.Value;
				// Passing the terrain on lets later blocks chain further calls on the same object.
				result.Value = terrain;
				ActivateTrigger();
                return;
            }

        }
}
