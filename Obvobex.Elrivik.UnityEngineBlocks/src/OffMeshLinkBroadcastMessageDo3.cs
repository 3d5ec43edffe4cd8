/*
 * Calls BroadcastMessage on the OffMeshLink from OffMeshLinkIn with a method name and
 * SendMessageOptions but no argument, and the options decide whether a missing receiver is
 * reported. The method name and options are then echoed to their outputs, and the link is stored
 * in result, before the flow continues on the parameterless trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("BroadcastMessage", "UnityEngine/OffMeshLink", ParentName = "[Inherited] OffMeshLink Do")]
	[VisualLogicBlockDescription(@"OffMeshLink.BroadcastMessage()

Input parameters:
 - OffMeshLink Instance (OffMeshLink)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
	[Obsolete]
	public class OffMeshLinkBroadcastMessageDo3 : LogicBlock
	{
		public Variable OffMeshLinkIn;
		[Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
		public Variable errorMessage;

		[Parameter(VariableType.In, typeof(String), Name = "methodName")]
		public Variable methodNameIn;
		[Parameter(VariableType.Out, typeof(String), Name = "methodName")]
		public Variable methodNameOut;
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
			OffMeshLink offMeshLink = OffMeshLinkIn.Value as OffMeshLink;
			if (offMeshLink == null)
			{
				errorMessage.Value = "OffMeshLink Instance is NULL";
				ActivateTrigger("Error");
			}
			else
			{
				// SendMessageOptions is an enum, so the cast unboxes optionsIn: a null value
				// throws NullReferenceException, and a value whose type is neither the enum nor
				// its underlying int throws InvalidCastException.
				offMeshLink.BroadcastMessage((String)methodNameIn.Value, (SendMessageOptions)optionsIn.Value);

				methodNameOut.Value = methodNameIn.Value;
				optionsOut.Value = optionsIn.Value;

				result.Value = offMeshLink;
				ActivateTrigger();
			}
		}
	}
}
