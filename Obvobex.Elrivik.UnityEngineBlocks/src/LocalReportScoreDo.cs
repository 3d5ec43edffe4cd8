/*
 * Submits a score to a board through Local.ReportScore with a callback, then echoes score, board
 * and callback through their Out variables and sets result to the Local instance before firing the
 * parameterless trigger; a null or non-Local input fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine.SocialPlatforms;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("ReportScore", "UnityEngine/Local", ParentName = "Local Do")]
	[VisualLogicBlockDescription("Local.ReportScore()\r\n\r\nInput parameters:\r\n - Local Instance (Local)\r\n - score (Int64)\r\n - board (String)\r\n - callback (Action`1)\r\n\r\nOutput parameters:\r\n - score (Int64)\r\n - board (String)\r\n - callback (Action<Boolean>)\r\n")]
	public class LocalReportScoreDo : LogicBlock
	{
		public Variable LocalIn;
		[Parameter(VariableType.Value, typeof(String), Name = "Error Message")]
		public Variable errorMessage;
		public Variable scoreIn;
		public Variable scoreOut;
		public Variable boardIn;
		public Variable boardOut;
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
			// The arguments follow the method's order, score first and board second; the (Int64)
			// unboxing needs a boxed Int64, so a boxed Int32 such as 100 throws
			// InvalidCastException rather than widening.
			local.ReportScore((Int64)scoreIn.Value, (String)boardIn.Value, (Action<bool>)callbackIn.Value);
			scoreOut.Value = scoreIn.Value;
			boardOut.Value = boardIn.Value;
			callbackOut.Value = callbackIn.Value;
			result.Value = local;
			ActivateTrigger();
		}
	}
}
