/*
 * Calls SendMessage on the OffMeshLink from OffMeshLinkIn with only a method name. Unlike
 * BroadcastMessage, Unity invokes the method only on MonoBehaviours of the link's own game object,
 * not on its children. The name is then echoed to methodNameOut and the link is stored in result.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("SendMessage", "UnityEngine/OffMeshLink", ParentName = "[Inherited] OffMeshLink Do")]
	[VisualLogicBlockDescription(@"OffMeshLink.SendMessage()

Input parameters:
 - OffMeshLink Instance (OffMeshLink)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
	[Obsolete]
	public class OffMeshLinkSendMessageDo2 : LogicBlock
	{
		public Variable OffMeshLinkIn;
		[Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
		public Variable errorMessage;

		[Parameter(VariableType.In, typeof(String), Name = "methodName")]
		public Variable methodNameIn;
		[Parameter(VariableType.Out, typeof(String), Name = "methodName")]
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
			OffMeshLink offMeshLink = OffMeshLinkIn.Value as OffMeshLink;
			if (offMeshLink == null)
			{
				errorMessage.Value = "OffMeshLink Instance is NULL";
				ActivateTrigger("Error");
			}
			else
			{
				// Any exception from this call skips the echo, the result and the trigger below,
				// so later blocks see none of these outputs.
				offMeshLink.SendMessage((String)methodNameIn.Value);

				methodNameOut.Value = methodNameIn.Value;

				result.Value = offMeshLink;
				ActivateTrigger();
			}
		}
	}
}
