/*
 * Exposes the transform reference of an OffMeshLink as an obsolete visual logic block. In tests
 * the link and either writes transformOut and continues, or records an error text and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("transform", "UnityEngine/OffMeshLink", ParentName = "[Inherited] OffMeshLink Get"), Obsolete]
	[VisualLogicBlockDescription("Return transform (Transform) property of OffMeshLink")]
	public class OffMeshLinktransformGet : LogicBlock
	{
		public Variable OffMeshLinkIn;

		[Parameter(VariableType.Private, typeof(Transform), Name = "transform")]
		public Variable transformOut;

		[Parameter(VariableType.Private, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			// Exit and Error are registered first so In can activate them; Error is fired by this
			// exact string.
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			OffMeshLink offMeshLink = OffMeshLinkIn.Value as OffMeshLink;
			bool isNotNull = (UnityEngine.Object)offMeshLink != (UnityEngine.Object)null;
			if (!isNotNull)
			{
				errorMessage.Value = "OffMeshLink is NULL";
				ActivateTrigger("Error");
			}
			else if (isNotNull)
			{
				transformOut.Value = offMeshLink.transform;
				ActivateTrigger();
			}
		}
	}
}
