/*
 * Calls OcclusionPortal.SendMessage with a method name and SendMessageOptions but no value. In
 * validates the portal from OcclusionPortalIn and reports a missing one through errorMessage and
 * Error. Otherwise it sends the message, mirrors the name and options onto their outputs, puts the
 * portal into result and calls ActivateTrigger with no name. Both the string cast and the options
 * unbox must succeed before any output changes.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
/// <summary>
/// OcclusionPortal.SendMessage()
/// 
/// Input parameters:
///  - OcclusionPortal Instance (OcclusionPortal)
///  - methodName (String)
///  - options (SendMessageOptions)
/// 
/// Output parameters:
///  - methodName (String)
///  - options (SendMessageOptions)
/// </summary>
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("SendMessage", "UnityEngine/OcclusionPortal", ParentName = "[Inherited] OcclusionPortal Do")]
	[VisualLogicBlockDescription("OcclusionPortal.SendMessage()\r\n\r\nInput parameters:\r\n - OcclusionPortal Instance (OcclusionPortal)\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n")]
	[Obsolete]
	public class OcclusionPortalSendMessageDo3 : LogicBlock
	{
		public Variable OcclusionPortalIn;

		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		[Parameter(VariableType.In, typeof(string), Name = "methodName")]
		public Variable methodNameIn;

		[Parameter(VariableType.Out, typeof(string), Name = "methodName")]
		public Variable methodNameOut;

		/// <summary>
		/// Unboxed directly, so null or an unrelated boxed type throws when In runs.
		/// </summary>
		[Parameter(VariableType.In, typeof(SendMessageOptions), Name = "options")]
		public Variable optionsIn;

		[Parameter(VariableType.Out, typeof(SendMessageOptions), Name = "options")]
		public Variable optionsOut;

		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			OcclusionPortal component = OcclusionPortalIn.Value as OcclusionPortal;
			// On this path the call is skipped, and the outputs and result keep their earlier
			// values.
			if (component == null)
			{
				errorMessage.Value = "OcclusionPortal Instance is NULL";
				base.ActivateTrigger("Error");
				return;
			}
			// The output writes follow the call, so they run only if it returns.
			component.SendMessage((string)methodNameIn.Value, (SendMessageOptions)optionsIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			optionsOut.Value = optionsIn.Value;
			result.Value = component;
			// result is the same portal object read at the start of In.
			base.ActivateTrigger();
		}
	}
}
