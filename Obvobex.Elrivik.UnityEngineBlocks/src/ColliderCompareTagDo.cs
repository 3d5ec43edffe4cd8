/*
 * Tests a collider's tag against a tag supplied as input and routes flow to one of two triggers by
 * the outcome. In writes the boolean into result and echoes the input tag to tagOut before firing,
 * so both are set when flow leaves the block.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obsolete]
	[VisualLogicBlock("CompareTag", "UnityEngine/Collider", ParentName = "[Inherited] Collider Do")]
	[VisualLogicBlockDescription("Collider.CompareTag()\r\n\r\nInput parameters:\r\n - Collider Instance (Collider)\r\n - tag (String)\r\n\r\nOutput parameters:\r\n - tag (String)\r\n - result (Boolean)\r\n")]
	public class ColliderCompareTagDo : LogicBlock
	{
		[Parameter(VariableType.InputVariable, typeof(Collider), Name = "Collider")]
		public Variable ColliderIn;

		[Parameter(VariableType.OutputVariable, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		[Parameter(VariableType.InputVariable, typeof(string), Name = "tag")]
		public Variable tagIn;

		[Parameter(VariableType.OutputVariable, typeof(string), Name = "tag")]
		public Variable tagOut;

		[Parameter(VariableType.OutputVariable, typeof(bool), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			// TRUE and FALSE are registered here; In fires FALSE by name on a mismatch and the
			// parameterless trigger on a match.
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}

		[EntryTrigger]
		public void In()
		{
			Collider collider = (Collider)ColliderIn.Value;
			result.Value = (collider.CompareTag((string)tagIn.Value));
			tagOut.Value = tagIn.Value;
			if ((bool)result.Value)
			{
				ActivateTrigger();
			}
			else
			{
				ActivateTrigger("FALSE");
			}
		}
	}
}
