/*
 * Calls BroadcastMessage on the OffMeshLink from OffMeshLinkIn with only a method name, so the
 * named method is invoked without an argument on MonoBehaviours of the link's game object and its
 * children.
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

Output parameters:
 - methodName (String)
")]
	[Obsolete]
	public class OffMeshLinkBroadcastMessageDo2 : LogicBlock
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
				// The string cast accepts null but throws InvalidCastException when methodNameIn
				// holds a value of another type.
				offMeshLink.BroadcastMessage((String)methodNameIn.Value);

				methodNameOut.Value = methodNameIn.Value;

				// result carries the link itself, not a return value, which lets later blocks
				// chain further calls on the same link.
				result.Value = offMeshLink;
				ActivateTrigger();
			}
		}
	}
}
