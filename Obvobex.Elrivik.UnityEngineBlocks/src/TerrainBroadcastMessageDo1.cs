/*
 * Broadcasts a named method with one argument to every script on a Terrain's GameObject and its
 * children. It then echoes methodName and parameter to their outputs, puts the terrain in result
 * and fires the success trigger. With no terrain, it fires Error instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("BroadcastMessage", "UnityEngine/Terrain", ParentName = "[Inherited] Terrain Do"), VisualLogicBlockDescription("Terrain.BroadcastMessage()\r\n\r\nInput parameters:\r\n - Terrain Instance (Terrain)\r\n - methodName (String)\r\n - parameter (Object)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - parameter (System.Object)\r\n"), Obsolete()]
		public class TerrainBroadcastMessageDo1 : LogicBlock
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
				// With no options argument, Unity's default of SendMessageOptions.RequireReceiver
				// applies, which logs an error when no script has the method.
				terrain.BroadcastMessage(((string)methodNameIn.Value), parameterIn.Value);
				// Outputs are written only after the broadcast returns, so the receiving methods
				// run before any downstream block sees these values.
				methodNameOut.Value = methodNameIn.Value;
				parameterOut.Value = parameterIn.Value;
				result.Value = terrain;
				ActivateTrigger();
                return;
            }

        }
}
