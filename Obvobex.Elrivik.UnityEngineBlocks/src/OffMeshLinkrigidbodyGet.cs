/*
 * Exposes the rigidbody reference of an OffMeshLink as an obsolete visual logic block. In checks
 * the link, then either writes rigidbodyOut and continues, or stores an error text and fires
 * Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("rigidbody", "UnityEngine/OffMeshLink", ParentName = "[Inherited] OffMeshLink Get"), Obsolete]
	[VisualLogicBlockDescription("Return rigidbody (Rigidbody) property of OffMeshLink")]
	public class OffMeshLinkrigidbodyGet : LogicBlock
	{
		public Variable OffMeshLinkIn;

		[Parameter(VariableType.Private, typeof(Rigidbody), Name = "rigidbody")]
		public Variable rigidbodyOut;

		[Parameter(VariableType.Private, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			OffMeshLink offMeshLink = OffMeshLinkIn.Value as OffMeshLink;
			// Through the casts Unity's equality applies, so a destroyed link also counts as null.
			bool isNotNull = (UnityEngine.Object)offMeshLink != (UnityEngine.Object)null;
			if (!isNotNull)
			{
				errorMessage.Value = "OffMeshLink is NULL";
				ActivateTrigger("Error");
			}
			else if (isNotNull)
			{
				rigidbodyOut.Value = offMeshLink.rigidbody;
				ActivateTrigger();
			}
		}
	}
}
