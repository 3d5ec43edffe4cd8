/*
 * Calls BroadcastMessage on the OffMeshLink on OffMeshLinkIn with a method name and one argument,
 * using the overload without SendMessageOptions. Matching methods on MonoBehaviours of the link's
 * game object and its children are invoked. Afterwards, the inputs are echoed to their outputs and
 * the link is stored in result. An input that is not an OffMeshLink fires Error instead.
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
 - parameter (Object)

Output parameters:
 - methodName (String)
 - parameter (System.Object)
")]
	[Obsolete]
	public class OffMeshLinkBroadcastMessageDo1 : LogicBlock
	{
		public Variable OffMeshLinkIn;
		[Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
		public Variable errorMessage;

		[Parameter(VariableType.In, typeof(String), Name = "methodName")]
		public Variable methodNameIn;
		[Parameter(VariableType.Out, typeof(String), Name = "methodName")]
		public Variable methodNameOut;
		[Parameter(VariableType.In, typeof(object), Name = "parameter")]
		public Variable parameterIn;
		[Parameter(VariableType.Out, typeof(object), Name = "parameter")]
		public Variable parameterOut;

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
				offMeshLink.BroadcastMessage((String)methodNameIn.Value, parameterIn.Value);

				// The echoes run after the call, so if the broadcast throws, none of these outputs
				// nor result is written.
				methodNameOut.Value = methodNameIn.Value;
				parameterOut.Value = parameterIn.Value;

				result.Value = offMeshLink;
				ActivateTrigger();
			}
		}
	}
}
