/*
 * Exposes Unity's Application.backgroundLoadingPriority as an output, reading it afresh each time
 * the handler is asked for a value.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("backgroundLoadingPriority", "UnityEngine/Application", ParentName = "Application Get")]
	[VisualLogicBlockDescription("Return backgroundLoadingPriority (ThreadPriority) property of Application")]
	public class ApplicationbackgroundLoadingPriorityGet : LogicBlock
	{
		/// <summary>
		/// The string names the handler below and must change with it if the method is renamed.
		/// </summary>
		[ParameterEvents(OnGetValueDelegate = "backgroundLoadingPriorityOut_onGetValue")]
		public Variable backgroundLoadingPriority;

		public void backgroundLoadingPriorityOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = Application.backgroundLoadingPriority;
		}
	}
}
