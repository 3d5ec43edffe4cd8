/*
 * Calls OcclusionPortal.SendMessageUpwards from a visual logic block with a method name and one
 * value. In obtains the portal from OcclusionPortalIn. If that yields null, it sets errorMessage
 * and activates Error. Otherwise it makes the call, copies the name and value to their outputs and
 * stores the portal in result. Once those writes are done, it calls ActivateTrigger with no name.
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
///  - value (Object)
/// 
/// Output parameters:
///  - methodName (String)
///  - value (System.Object)
/// </summary>
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("SendMessageUpwards", "UnityEngine/OcclusionPortal", ParentName = "[Inherited] OcclusionPortal Do")]
	[VisualLogicBlockDescription("OcclusionPortal.SendMessageUpwards()\r\n\r\nInput parameters:\r\n - OcclusionPortal Instance (OcclusionPortal)\r\n - methodName (String)\r\n - value (Object)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - value (System.Object)\r\n")]
	[Obsolete]
	public class OcclusionPortalSendMessageUpwardsDo1 : LogicBlock
	{
		public Variable OcclusionPortalIn;

		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		[Parameter(VariableType.In, typeof(string), Name = "methodName")]
		public Variable methodNameIn;

		[Parameter(VariableType.Out, typeof(string), Name = "methodName")]
		public Variable methodNameOut;

		/// <summary>
		/// Passed to Unity unchanged; it is read without a cast, so null is allowed.
		/// </summary>
		[Parameter(VariableType.In, typeof(object), Name = "value")]
		public Variable valueIn;

		[Parameter(VariableType.Out, typeof(object), Name = "value")]
		public Variable valueOut;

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
			// Null here covers an empty port, a value of another type and a destroyed portal.
			if (component == null)
			{
				errorMessage.Value = "OcclusionPortal Instance is NULL";
				base.ActivateTrigger("Error");
				return;
			}
			// The string cast throws for a non-string name and leaves every output unchanged.
			component.SendMessageUpwards((string)methodNameIn.Value, valueIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			valueOut.Value = valueIn.Value;
			result.Value = component;
			base.ActivateTrigger();
		}
	}
}
