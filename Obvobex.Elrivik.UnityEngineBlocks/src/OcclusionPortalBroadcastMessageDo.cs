/*
 * Wraps one OcclusionPortal.BroadcastMessage call, with method name, argument and
 * SendMessageOptions, as a visual logic block. The In entry reads the portal from
 * OcclusionPortalIn. If that value is missing or is not an OcclusionPortal, In writes errorMessage
 * and activates Error. Otherwise it makes the call, copies each input to its matching output,
 * stores the portal in result and calls ActivateTrigger with no name. The block keeps no state
 * between runs beyond the values left in its Variable fields.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
/// <summary>
/// OcclusionPortal.BroadcastMessage()
/// 
/// Input parameters:
///  - OcclusionPortal Instance (OcclusionPortal)
///  - methodName (String)
///  - parameter (Object)
///  - options (SendMessageOptions)
/// 
/// Output parameters:
///  - methodName (String)
///  - parameter (System.Object)
///  - options (SendMessageOptions)
/// </summary>
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("BroadcastMessage", "UnityEngine/OcclusionPortal", ParentName = "[Inherited] OcclusionPortal Do")]
	[VisualLogicBlockDescription("OcclusionPortal.BroadcastMessage()\r\n\r\nInput parameters:\r\n - OcclusionPortal Instance (OcclusionPortal)\r\n - methodName (String)\r\n - parameter (Object)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - parameter (System.Object)\r\n - options (SendMessageOptions)\r\n")]
	[Obsolete]
	public class OcclusionPortalBroadcastMessageDo : LogicBlock
	{
		/// <summary>
		/// Holds the target portal; unlike the named ports below, it carries no Parameter
		/// attribute.
		/// </summary>
		public Variable OcclusionPortalIn;

		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		[Parameter(VariableType.In, typeof(string), Name = "methodName")]
		public Variable methodNameIn;

		[Parameter(VariableType.Out, typeof(string), Name = "methodName")]
		public Variable methodNameOut;

		[Parameter(VariableType.In, typeof(object), Name = "parameter")]
		public Variable parameterIn;

		[Parameter(VariableType.Out, typeof(object), Name = "parameter")]
		public Variable parameterOut;

		[Parameter(VariableType.In, typeof(SendMessageOptions), Name = "options")]
		public Variable optionsIn;

		[Parameter(VariableType.Out, typeof(SendMessageOptions), Name = "options")]
		public Variable optionsOut;

		public Variable result;

		public override void OnInitializeDefaultData()
		{
			// Both triggers are registered here; In activates Error by name when the portal is
			// missing.
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			OcclusionPortal component = OcclusionPortalIn.Value as OcclusionPortal;
			// Unity's overloaded equality makes a destroyed portal compare equal to null, so it
			// takes this path too; the outputs and result then keep their earlier values.
			if (component == null)
			{
				errorMessage.Value = "OcclusionPortal Instance is NULL";
				base.ActivateTrigger("Error");
				return;
			}
			// The string cast accepts null but throws on any other type, and the options unbox
			// throws on null or an unrelated type; in either case no output below is written.
			component.BroadcastMessage((string)methodNameIn.Value, parameterIn.Value, (SendMessageOptions)optionsIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			parameterOut.Value = parameterIn.Value;
			optionsOut.Value = optionsIn.Value;
			// Every output is set before the trigger below is activated.
			result.Value = component;
			base.ActivateTrigger();
		}
	}
}
