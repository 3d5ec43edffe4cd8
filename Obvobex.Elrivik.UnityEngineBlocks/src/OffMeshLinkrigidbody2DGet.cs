/*
 * Exposes the rigidbody2D reference of an OffMeshLink to a visual logic graph. In checks the
 * incoming link, then either copies rigidbody2D into rigidbody2dOut and continues, or sets an
 * error text and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("rigidbody2D", "UnityEngine/OffMeshLink", ParentName = "[Inherited] OffMeshLink Get")]
	[VisualLogicBlockDescription("Return rigidbody2D (Rigidbody2D) property of OffMeshLink")]
	public class OffMeshLinkrigidbody2DGet : LogicBlock
	{
		public Variable OffMeshLinkIn;

		[Parameter(VariableType.Private, typeof(Rigidbody2D), Name = "rigidbody2D")]
		public Variable rigidbody2dOut;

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
			// A value that is not an OffMeshLink becomes null here and takes the same Error path
			// as a missing link.
			OffMeshLink offMeshLink = OffMeshLinkIn.Value as OffMeshLink;
			bool isNotNull = (UnityEngine.Object)offMeshLink != (UnityEngine.Object)null;
			if (!isNotNull)
			{
				errorMessage.Value = "OffMeshLink is NULL";
				ActivateTrigger("Error");
			}
			else if (isNotNull)
			{
				rigidbody2dOut.Value = offMeshLink.rigidbody2D;
				ActivateTrigger();
			}
		}
	}
}
