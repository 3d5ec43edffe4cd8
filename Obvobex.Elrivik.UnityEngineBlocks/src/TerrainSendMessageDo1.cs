/*
 * Sends a named method with one value to the scripts on a Terrain's own GameObject. It echoes
 * methodName and value to their outputs, returns the terrain in result and fires the success
 * trigger. When the terrain is missing, it fires Error with a message instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("SendMessage", "UnityEngine/Terrain", ParentName = "[Inherited] Terrain Do"), VisualLogicBlockDescription("Terrain.SendMessage()\r\n\r\nInput parameters:\r\n - Terrain Instance (Terrain)\r\n - methodName (String)\r\n - value (Object)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - value (System.Object)\r\n"), Obsolete()]
		public class TerrainSendMessageDo1 : LogicBlock
		{
			public Variable TerrainIn;

			[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
			public Variable errorMessage;

			[Parameter(VariableType.In, typeof(string), Name = "methodName")]
			public Variable methodNameIn;

			[Parameter(VariableType.Out, typeof(string), Name = "methodName")]
			public Variable methodNameOut;

			[Parameter(VariableType.In, typeof(object), Name = "value")]
			public Variable valueIn;

			[Parameter(VariableType.Out, typeof(object), Name = "value")]
			public Variable valueOut;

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
				// Without an options argument, Unity requires a receiver and logs an error when no
				// script on the GameObject has the method; execution still continues to the
				// outputs.
				terrain.SendMessage(((string)methodNameIn.Value), valueIn.Value);
				methodNameOut.Value = methodNameIn.Value;
				valueOut.Value = valueIn.Value;
				result.Value = terrain;
				ActivateTrigger();
                return;
            }

        }
}
