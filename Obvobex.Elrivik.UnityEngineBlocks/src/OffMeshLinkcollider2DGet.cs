/*
 * Exposes the collider2D reference of an OffMeshLink to a visual logic graph. In checks the
 * incoming link, then either copies collider2D into collider2dOut and continues through the
 * parameterless trigger, or stores an error text and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("collider2D", "UnityEngine/OffMeshLink", ParentName = "[Inherited] OffMeshLink Get")]
	[VisualLogicBlockDescription("Return collider2D (Collider2D) property of OffMeshLink")]
	public class OffMeshLinkcollider2DGet : LogicBlock
	{
		public Variable OffMeshLinkIn;

		[Parameter(VariableType.Private, typeof(Collider2D), Name = "collider2D")]
		public Variable collider2dOut;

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
				errorMessage.Value = "OffMeshLink is NULL";
				ActivateTrigger("Error");
			}
			else if (isNotNull)
			{
				// collider2dOut is written only here, so on the Error path it keeps whatever it
				// last held.
				collider2dOut.Value = offMeshLink.collider2D;
				ActivateTrigger();
			}
		}
	}
}
