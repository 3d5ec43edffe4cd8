/*
 * Turns an exception object into Unity's text form, its message plus stack trace, using
 * StackTraceUtility.ExtractStringFromException, and publishes that string as result. It also
 * echoes the input object to exceptionOut, then continues through the standard trigger and any
 * custom triggers.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("ExtractStringFromException", "UnityEngine/StackTraceUtility", ParentName = "StackTraceUtility Do")]
	[VisualLogicBlockDescription("StackTraceUtility.ExtractStringFromException()\r\n\r\nInput parameters:\r\n - exception (Object)\r\n\r\nOutput parameters:\r\n - exception (System.Object)\r\n - result (String)\r\n")]
	public class StackTraceUtilityExtractStringFromExceptionDo : LogicBlock
	{
		public Variable exceptionIn;

		public Variable exceptionOut;

		[Parameter(VariableType.Output, typeof(string), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			result.Value = StackTraceUtility.ExtractStringFromException(exceptionIn.Value);
			// Passing the same reference on lets later blocks keep working with the exception
			// without wiring back to its source.
			exceptionOut.Value = exceptionIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
