/*
 * Calls SendMessage on the OffMeshLink from OffMeshLinkIn with a method name and
 * SendMessageOptions, reaching MonoBehaviours on the link's own game object only. Afterwards, the
 * name and options are echoed to their outputs and the link is placed in result for later blocks.
 * A null or non-OffMeshLink input writes errorMessage and fires Error instead.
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
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
	[Obsolete]
	public class OffMeshLinkSendMessageDo3 : LogicBlock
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
				// Unboxing optionsIn throws when it is null, so a graph must supply options before
				// this block runs.
				offMeshLink.SendMessage((String)methodNameIn.Value, (SendMessageOptions)optionsIn.Value);

				methodNameOut.Value = methodNameIn.Value;
				optionsOut.Value = optionsIn.Value;

				result.Value = offMeshLink;
				ActivateTrigger();
			}
		}
	}
}
