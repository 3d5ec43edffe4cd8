/*
 * Invokes OcclusionPortal.BroadcastMessage from a visual logic block with a method name and one
 * argument, using the overload without options. In first resolves the portal from
 * OcclusionPortalIn. A null or wrongly typed value sets errorMessage, activates Error and skips
 * the call. On success the name and argument are echoed to their output ports and the portal goes
 * to result. The last step calls ActivateTrigger with no name.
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
/// 
/// Output parameters:
///  - methodName (String)
///  - parameter (System.Object)
/// </summary>
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("BroadcastMessage", "UnityEngine/OcclusionPortal", ParentName = "[Inherited] OcclusionPortal Do")]
	[VisualLogicBlockDescription("OcclusionPortal.BroadcastMessage()\r\n\r\nInput parameters:\r\n - OcclusionPortal Instance (OcclusionPortal)\r\n - methodName (String)\r\n - parameter (Object)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - parameter (System.Object)\r\n")]
	[Obsolete]
	public class OcclusionPortalBroadcastMessageDo1 : LogicBlock
	{
		/// <summary>
		/// Source of the portal; it is read with an as-cast, so a value of any other type is
		/// treated like null.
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

		public Variable result;

		public override void OnInitializeDefaultData()
		{
			// Registers the Exit and Error outputs that In can activate.
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			OcclusionPortal component = OcclusionPortalIn.Value as OcclusionPortal;
			// The null test uses Unity's equality, so a destroyed portal also reports the NULL
			// message.
			if (component == null)
			{
				errorMessage.Value = "OcclusionPortal Instance is NULL";
				base.ActivateTrigger("Error");
				return;
			}
			// A non-string methodNameIn value throws here before any output is set; parameterIn is
			// passed as it is, null included.
			component.BroadcastMessage((string)methodNameIn.Value, parameterIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			parameterOut.Value = parameterIn.Value;
			result.Value = component;
			base.ActivateTrigger();
		}
	}
}
