/*
 * Assigns a Transform to an OffMeshLink's endTransform from a visual logic graph. In checks the
 * link, sets the property, then passes the same link on through OffMeshLinkOut so later blocks can
 * keep using it.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("endTransform", "UnityEngine/OffMeshLink", ParentName = "OffMeshLink Set")]
	[VisualLogicBlockDescription("Sets endTransform (Transform) property of OffMeshLink")]
	public class OffMeshLinkendTransformSet : LogicBlock
	{
		public Variable OffMeshLinkIn;

		public Variable endTransformIn;

		public Variable OffMeshLinkOut;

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
				// A direct cast: a null input is assigned as is, while a value of another type
				// throws instead of reaching Error.
				offMeshLink.endTransform = (Transform)endTransformIn.Value;
				OffMeshLinkOut.Value = offMeshLink;
				ActivateTrigger();
			}
		}
	}
}
