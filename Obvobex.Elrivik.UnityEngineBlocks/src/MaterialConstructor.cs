/*
 * Builds a new Material from the string in contentsIn, outputs it through result, copies the
 * string to contentsOut and fires the parameterless trigger. Any exception in the try, including a
 * failed cast or a failed construction, becomes a fixed error message and the Error trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Material Constructor\r\n\r\nInput parameters:\r\n - contents (String)\r\n\r\nOutput parameters:\r\n - contents (String)\r\n - result (Instance of Material)\r\n - errorMessage (String)\r\n")]
	[VisualLogicBlock("Instance", "UnityEngine/Material", ParentName = "Material Create")]
	public class MaterialConstructor : LogicBlock
	{
		public Variable contentsIn;
		public Variable contentsOut;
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
				result.Value = new Material((String)contentsIn.Value);
				// contentsOut is set only after construction succeeds, so on the Error path it
				// keeps its earlier value.
				contentsOut.Value = contentsIn.Value;
				ActivateTrigger();
			}
			catch
			{
				errorMessage.Value = "Object creation error!";
				ActivateTrigger("Error");
			}
		}
	}
}
