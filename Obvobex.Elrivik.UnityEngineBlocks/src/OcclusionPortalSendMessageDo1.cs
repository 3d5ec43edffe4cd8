/*
 * Sends a message through OcclusionPortal.SendMessage using a method name and a single value,
 * without options. In reads OcclusionPortalIn. On a null, destroyed or wrongly typed portal it
 * fills errorMessage, fires Error and stops. Otherwise it sends the message, writes the name and
 * value back out, stores the portal in result and calls ActivateTrigger with no name.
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
///  - value (Object)
/// 
/// Output parameters:
///  - methodName (String)
///  - value (System.Object)
/// </summary>
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("SendMessage", "UnityEngine/OcclusionPortal", ParentName = "[Inherited] OcclusionPortal Do")]
	[VisualLogicBlockDescription("OcclusionPortal.SendMessage()\r\n\r\nInput parameters:\r\n - OcclusionPortal Instance (OcclusionPortal)\r\n - methodName (String)\r\n - value (Object)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - value (System.Object)\r\n")]
	[Obsolete]
	public class OcclusionPortalSendMessageDo1 : LogicBlock
	{
		public Variable OcclusionPortalIn;

		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		[Parameter(VariableType.In, typeof(string), Name = "methodName")]
		public Variable methodNameIn;

		[Parameter(VariableType.Out, typeof(string), Name = "methodName")]
		public Variable methodNameOut;

		[Parameter(VariableType.In, typeof(object), Name = "value")]
		public Variable valueIn;

		[Parameter(VariableType.Out, typeof(object), Name = "value")]
		public Variable valueOut;

		public Variable result;

		public override void OnInitializeDefaultData()
		{
			// Registers the two outgoing triggers that In relies on.
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			OcclusionPortal component = OcclusionPortalIn.Value as OcclusionPortal;
			// Only this branch writes errorMessage, so a successful run leaves whatever it held
			// before.
			if (component == null)
			{
				errorMessage.Value = "OcclusionPortal Instance is NULL";
				base.ActivateTrigger("Error");
				return;
			}
			// methodNameIn must hold a string or null; any other type throws before valueOut is
			// set.
			component.SendMessage((string)methodNameIn.Value, valueIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			valueOut.Value = valueIn.Value;
			result.Value = component;
			base.ActivateTrigger();
		}
	}
}
