/*
 * Performs OcclusionPortal.SendMessageUpwards with a method name and SendMessageOptions, without a
 * value. In takes the portal from OcclusionPortalIn and, if none is usable, reports that through
 * errorMessage and the Error trigger. On the normal path it makes the call, republishes the name
 * and options on their output ports, records the portal in result and calls ActivateTrigger with
 * no name. Each run overwrites the outputs only after the call returns.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
/// <summary>
/// OcclusionPortal.SendMessageUpwards()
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
	[VisualLogicBlock("SendMessageUpwards", "UnityEngine/OcclusionPortal", ParentName = "[Inherited] OcclusionPortal Do")]
	[VisualLogicBlockDescription("OcclusionPortal.SendMessageUpwards()\r\n\r\nInput parameters:\r\n - OcclusionPortal Instance (OcclusionPortal)\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n")]
	[Obsolete]
	public class OcclusionPortalSendMessageUpwardsDo3 : LogicBlock
	{
		public Variable OcclusionPortalIn;

		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		[Parameter(VariableType.In, typeof(string), Name = "methodName")]
		public Variable methodNameIn;

		[Parameter(VariableType.Out, typeof(string), Name = "methodName")]
		public Variable methodNameOut;

		/// <summary>
		/// Must hold a boxed SendMessageOptions, because In unboxes it without a check.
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
			// The error branch returns before the call, so the outputs and result are left as they
			// were.
			if (component == null)
			{
				errorMessage.Value = "OcclusionPortal Instance is NULL";
				base.ActivateTrigger("Error");
				return;
			}
			// An exception from either cast leaves In here, and no trigger is activated.
			component.SendMessageUpwards((string)methodNameIn.Value, (SendMessageOptions)optionsIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			optionsOut.Value = optionsIn.Value;
			result.Value = component;
			// Reached only when the portal was valid and the call returned.
			base.ActivateTrigger();
		}
	}
}
