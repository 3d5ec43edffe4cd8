/*
 * Exposes the SleepTimeout.SystemSetting constant as an output value that is computed each time
 * the variable is read, with no entry trigger.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("SystemSetting", "UnityEngine/SleepTimeout", ParentName = "SleepTimeout Get"), VisualLogicBlockDescription("Return SystemSetting (Int32) field of SleepTimeout")]
		public class SleepTimeoutSystemSettingGet : LogicBlock
		{
			[ParameterEvents(OnGetValueDelegate = "SystemSettingOut_onGetValue")]
			public Variable SystemSetting;

			/// <summary>
			/// Bound through the OnGetValueDelegate string on SystemSetting, so renaming this
			/// method means changing that string too.
			/// </summary>
			public void SystemSettingOut_onGetValue(VariableEventArgs args)
			{
				args.variableValue = SleepTimeout.SystemSetting;
			}

        }
}
