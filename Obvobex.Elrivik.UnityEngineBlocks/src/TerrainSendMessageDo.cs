/*
 * Calls SendMessage on a Terrain with a method name, a value and SendMessageOptions; unlike
 * BroadcastMessage, Unity delivers it only to scripts on the terrain's own GameObject, not its
 * children. It then copies every input to its matching output, stores the terrain in result and
 * fires the success trigger. A null or non-Terrain input instead sets errorMessage and fires
 * Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("SendMessage", "UnityEngine/Terrain", ParentName = "[Inherited] Terrain Do"), VisualLogicBlockDescription("Terrain.SendMessage()\r\n\r\nInput parameters:\r\n - Terrain Instance (Terrain)\r\n - methodName (String)\r\n - value (Object)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - value (System.Object)\r\n - options (SendMessageOptions)\r\n"), Obsolete()]
		public class TerrainSendMessageDo : LogicBlock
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
				// valueIn.Value is passed as is, so any object, null included, reaches the
				// receiving method; the options cast throws if optionsIn holds null or another
				// type.
				terrain.SendMessage(((string)methodNameIn.Value), valueIn.Value, (SendMessageOptions)optionsIn.Value);
				methodNameOut.Value = methodNameIn.Value;
				valueOut.Value = valueIn.Value;
				optionsOut.Value = optionsIn.Value;
				// result carries the same terrain forward so further Terrain blocks can be
				// chained.
				result.Value = terrain;
				ActivateTrigger();
                return;
            }

        }
}
