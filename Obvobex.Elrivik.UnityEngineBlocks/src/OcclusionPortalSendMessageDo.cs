/*
 * Exposes OcclusionPortal.SendMessage, with method name, value and options, as a visual logic
 * block. On its In entry the block resolves the target portal and sends the message. It then
 * republishes each input on the output of the same name, so later blocks can read them along with
 * result, which holds the portal. A missing or non-portal input instead sets errorMessage and
 * activates Error without sending anything. Each run reads the ports fresh, and the block itself
 * keeps no other state.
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
///  - options (SendMessageOptions)
/// 
/// Output parameters:
///  - methodName (String)
///  - value (System.Object)
///  - options (SendMessageOptions)
/// </summary>
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("SendMessage", "UnityEngine/OcclusionPortal", ParentName = "[Inherited] OcclusionPortal Do")]
	[VisualLogicBlockDescription("OcclusionPortal.SendMessage()\r\n\r\nInput parameters:\r\n - OcclusionPortal Instance (OcclusionPortal)\r\n - methodName (String)\r\n - value (Object)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - value (System.Object)\r\n - options (SendMessageOptions)\r\n")]
	[Obsolete]
	public class OcclusionPortalSendMessageDo : LogicBlock
	{
		/// <summary>
		/// Target portal port; unlike the named ports, it has no Parameter attribute.
		/// </summary>
		public Variable OcclusionPortalIn;

		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		[Parameter(VariableType.In, typeof(string), Name = "methodName")]
		public Variable methodNameIn;

		[Parameter(VariableType.Out, typeof(string), Name = "methodName")]
		public Variable methodNameOut;

		/// <summary>
		/// Any object, including null, is forwarded unchanged as the message argument.
		/// </summary>
		[Parameter(VariableType.In, typeof(object), Name = "value")]
		public Variable valueIn;

		[Parameter(VariableType.Out, typeof(object), Name = "value")]
		public Variable valueOut;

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
			// The as-cast and Unity's null test send wrong types, nulls and destroyed portals down
			// this path alike.
			if (component == null)
			{
				errorMessage.Value = "OcclusionPortal Instance is NULL";
				base.ActivateTrigger("Error");
				return;
			}
			// Cast failures on methodNameIn or optionsIn throw from here, so no output below is
			// written for that call.
			component.SendMessage((string)methodNameIn.Value, valueIn.Value, (SendMessageOptions)optionsIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			valueOut.Value = valueIn.Value;
			optionsOut.Value = optionsIn.Value;
			result.Value = component;
			// Activated only after every output holds this call's values.
			base.ActivateTrigger();
		}
	}
}
