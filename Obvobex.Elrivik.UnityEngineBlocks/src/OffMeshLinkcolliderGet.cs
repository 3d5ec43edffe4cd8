/*
 * Exposes the collider reference of an OffMeshLink as an obsolete visual logic block. In validates
 * the link and either writes colliderOut and continues, or sets errorMessage and fires Error.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("collider", "UnityEngine/OffMeshLink", ParentName = "[Inherited] OffMeshLink Get"), Obsolete]
	[VisualLogicBlockDescription("Return collider (Collider) property of OffMeshLink")]
	public class OffMeshLinkcolliderGet : LogicBlock
	{
		public Variable OffMeshLinkIn;

		[Parameter(VariableType.Private, typeof(Collider), Name = "collider")]
		public Variable colliderOut;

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
			bool isNotNull = (UnityEngine.Object)offMeshLink != (UnityEngine.Object)null;
			if (!isNotNull)
			{
				// errorMessage is set only on this path, so after a later successful call it still
				// holds this text.
				errorMessage.Value = "OffMeshLink is NULL";
				ActivateTrigger("Error");
			}
			else if (isNotNull)
			{
				colliderOut.Value = offMeshLink.collider;
				ActivateTrigger();
			}
		}
	}
}
