/*
 * Reports achievement progress by passing an id, a progress value and a completion callback to
 * Local.ReportProgress. It then copies all three inputs to their Out variables, sets result to the
 * Local instance and fires the parameterless trigger. Without a Local instance it fires Error and
 * skips the call.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine.SocialPlatforms;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Local.ReportProgress()\r\n\r\nInput parameters:\r\n - Local Instance (Local)\r\n - id (String)\r\n - progress (Double)\r\n - callback (Action`1)\r\n\r\nOutput parameters:\r\n - id (String)\r\n - progress (Double)\r\n - callback (Action<Boolean>)\r\n")]
	[VisualLogicBlock("ReportProgress", "UnityEngine/Local", ParentName = "Local Do")]
	public class LocalReportProgressDo : LogicBlock
	{
		public Variable LocalIn;
		[Parameter(VariableType.Value, typeof(String), Name = "Error Message")]
		public Variable errorMessage;
		public Variable idIn;
		public Variable idOut;
		public Variable progressIn;
		public Variable progressOut;
		public Variable callbackIn;
		public Variable callbackOut;
		public Variable result;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In()
		{
			Local local = LocalIn.Value as Local;
			if (local == null)
			{
				errorMessage.Value = "Local Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// (Double) here is an unboxing cast, so progressIn must hold a boxed Double; a boxed
			// Int32 or Single, or null, throws instead of converting.
			local.ReportProgress((String)idIn.Value, (Double)progressIn.Value, (Action<bool>)callbackIn.Value);
			idOut.Value = idIn.Value;
			progressOut.Value = progressIn.Value;
			callbackOut.Value = callbackIn.Value;
			result.Value = local;
			ActivateTrigger();
		}
	}
}
