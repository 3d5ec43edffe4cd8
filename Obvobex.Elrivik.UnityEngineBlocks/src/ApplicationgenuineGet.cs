/*
 * Exposes Unity's Application.genuine as a Boolean output whose value the get handler reads live
 * on each request.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("genuine", "UnityEngine/Application", ParentName = "Application Get")]
	[VisualLogicBlockDescription("Return genuine (Boolean) property of Application")]
	public class ApplicationgenuineGet : LogicBlock
	{
		/// <summary>
		/// Must name the method below exactly.
		/// </summary>
		[ParameterEvents(OnGetValueDelegate = "genuineOut_onGetValue")]
		public Variable genuine;

		public void genuineOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = Application.genuine;
		}
	}
}
