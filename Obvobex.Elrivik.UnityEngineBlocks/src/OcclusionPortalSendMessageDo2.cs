/*
 * Invokes OcclusionPortal.SendMessage with just a method name. In resolves the portal from
 * OcclusionPortalIn. It either reports a fixed error through errorMessage and the Error trigger,
 * or sends the message. After sending, it echoes the name into methodNameOut, stores the portal in
 * result and calls ActivateTrigger with no name.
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
/// 
/// Output parameters:
///  - methodName (String)
/// </summary>
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("SendMessage", "UnityEngine/OcclusionPortal", ParentName = "[Inherited] OcclusionPortal Do")]
	[VisualLogicBlockDescription("OcclusionPortal.SendMessage()\r\n\r\nInput parameters:\r\n - OcclusionPortal Instance (OcclusionPortal)\r\n - methodName (String)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n")]
	[Obsolete]
	public class OcclusionPortalSendMessageDo2 : LogicBlock
	{
		/// <summary>
		/// Read with an as-cast, so an object of another type counts as missing.
		/// </summary>
		public Variable OcclusionPortalIn;

		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		[Parameter(VariableType.In, typeof(string), Name = "methodName")]
		public Variable methodNameIn;

		[Parameter(VariableType.Out, typeof(string), Name = "methodName")]
		public Variable methodNameOut;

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
			// Unity's overloaded equality also treats a destroyed portal as null here.
			if (component == null)
			{
				errorMessage.Value = "OcclusionPortal Instance is NULL";
				base.ActivateTrigger("Error");
				return;
			}
			// A non-string name throws from the cast and skips the echo and result writes.
			component.SendMessage((string)methodNameIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			result.Value = component;
			base.ActivateTrigger();
		}
	}
}
