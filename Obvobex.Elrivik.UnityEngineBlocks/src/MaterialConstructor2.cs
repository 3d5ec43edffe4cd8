/*
 * Builds a new Material from an existing one: the source from sourceIn goes to the
 * Material(Material) constructor, the new Material goes to result, and the source is echoed
 * through sourceOut before the parameterless trigger fires. Errors fire Error with a fixed
 * message.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Material Constructor\r\n\r\nInput parameters:\r\n - source (Material)\r\n\r\nOutput parameters:\r\n - source (Material)\r\n - result (Instance of Material)\r\n - errorMessage (String)\r\n")]
	[VisualLogicBlock("Instance", "UnityEngine/Material", ParentName = "Material Create")]
	public class MaterialConstructor2 : LogicBlock
	{
		public Variable sourceIn;
		public Variable sourceOut;
		public Variable result;
		[Parameter(VariableType.Value, typeof(String), Name = "Error Message")]
		public Variable errorMessage;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In()
		{
			try
			{
				result.Value = new Material((UnityEngine.Material)sourceIn.Value);
				sourceOut.Value = sourceIn.Value;
				ActivateTrigger();
			}
			catch
			{
				// Because ActivateTrigger sits inside the try, an exception raised during it also
				// lands in this catch.
				errorMessage.Value = "Object creation error!";
				ActivateTrigger("Error");
			}
		}
	}
}
