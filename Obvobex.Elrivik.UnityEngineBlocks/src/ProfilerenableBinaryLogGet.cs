/*
 * Exposes Profiler.enableBinaryLog as a variable whose value is fetched on demand through a
 * delegate, with no entry trigger.
 */
using System;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("enableBinaryLog", "UnityEngine/Profiler", ParentName="Profiler Get"), VisualLogicBlockDescription("Return enableBinaryLog (Boolean) property of Profiler")]
	public class ProfilerenableBinaryLogGet : LogicBlock
	{
		/// <summary>
		/// The string must match the handler method's name exactly, since the handler is referred
		/// to only by this name.
		/// </summary>
		[ParameterEvents(OnGetValueDelegate = "enableBinaryLogOut_onGetValue")]
		public Variable enableBinaryLog;
		
		public void enableBinaryLogOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = UnityEngine.Profiler.enableBinaryLog;
		}
	}
}
