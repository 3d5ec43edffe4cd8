/*
 * One block that compares a ParticleSystem's tag with a string input and branches on the answer
 * through the TRUE and FALSE triggers, also storing the answer in result and echoing the tag.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obsolete]
	[VisualLogicBlockDescription("ParticleSystem.CompareTag()" + "\r\n\r\nInput parameters:\r\n - ParticleSystem Instance (ParticleSystem)\r\n - tag (String)" + "\r\n\r\nOutput parameters:\r\n - tag (String)\r\n - result (Boolean)\r\n")]
	[VisualLogicBlock("CompareTag", "UnityEngine/ParticleSystem", ParentName = "[Inherited] ParticleSystem Do")]
	public class ParticleSystemCompareTagDo : LogicBlock
	{
		public Variable ParticleSystemIn;

		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.Input, typeof(string), Name = "tag")]
		public Variable tagIn;
		[Parameter(VariableType.Output, typeof(string), Name = "tag")]
		public Variable tagOut;
		[Parameter(VariableType.Output, typeof(bool), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}

		[EntryTrigger]
		public void In()
		{
			// This is a direct cast with no Error trigger, so a value of another type throws
			// InvalidCastException here.
			UnityEngine.ParticleSystem component = (UnityEngine.ParticleSystem)ParticleSystemIn.Value;
			result.Value = component.CompareTag((string)tagIn.Value);
			tagOut.Value = tagIn.Value;

			// A true result takes the no-argument ActivateTrigger, and a false one names FALSE
			// explicitly.
			if ((bool)result.Value)
				ActivateTrigger();
			else
				ActivateTrigger("FALSE");
		}
	}
}
