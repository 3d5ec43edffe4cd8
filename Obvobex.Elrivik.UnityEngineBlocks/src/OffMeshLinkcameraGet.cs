/*
 * Exposes the camera reference of an OffMeshLink as an obsolete visual logic block; In checks the
 * link, then writes cameraOut or reports an error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("camera", "UnityEngine/OffMeshLink", ParentName = "[Inherited] OffMeshLink Get"), Obsolete]
	[VisualLogicBlockDescription("Return camera (Camera) property of OffMeshLink")]
	public class OffMeshLinkcameraGet : LogicBlock
	{
		public Variable OffMeshLinkIn;

		public Variable cameraOut;

		[Parameter(VariableType.Private, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			// Exit and Error are registered here so In can fire them; Error is activated by this
			// exact name, so renaming it here means renaming it there too.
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
				cameraOut.Value = offMeshLink.camera;
				ActivateTrigger();
			}
		}
	}
}
