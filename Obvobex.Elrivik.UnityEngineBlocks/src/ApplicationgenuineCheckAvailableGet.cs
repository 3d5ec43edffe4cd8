/*
 * Exposes Unity's Application.genuineCheckAvailable as a Boolean output, read from Unity each time
 * the get handler runs.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("genuineCheckAvailable", "UnityEngine/Application", ParentName = "Application Get")]
	[VisualLogicBlockDescription("Return genuineCheckAvailable (Boolean) property of Application")]
	public class ApplicationgenuineCheckAvailableGet : LogicBlock
	{
		[ParameterEvents(OnGetValueDelegate = "genuineCheckAvailableOut_onGetValue")]
		public Variable genuineCheckAvailable;

		/// <summary>
		/// Nothing is cached, so each read reflects Unity's current value.
		/// </summary>
		public void genuineCheckAvailableOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = Application.genuineCheckAvailable;
		}
	}
}
