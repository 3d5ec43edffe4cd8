/*
 * Exposes the SleepTimeout.NeverSleep constant as an output value that is computed each time the
 * variable is read, with no entry trigger.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("NeverSleep", "UnityEngine/SleepTimeout", ParentName = "SleepTimeout Get"), VisualLogicBlockDescription("Return NeverSleep (Int32) field of SleepTimeout")]
		public class SleepTimeoutNeverSleepGet : LogicBlock
		{
			[ParameterEvents(OnGetValueDelegate = "NeverSleepOut_onGetValue")]
			public Variable NeverSleep;

			/// <summary>
			/// Bound through the OnGetValueDelegate string on NeverSleep, so renaming this method
			/// means changing that string too.
			/// </summary>
			public void NeverSleepOut_onGetValue(VariableEventArgs args)
			{
				args.variableValue = SleepTimeout.NeverSleep;
			}

        }
}
