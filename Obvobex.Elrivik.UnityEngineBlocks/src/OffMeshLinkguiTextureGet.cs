/*
 * Exposes the guiTexture (GUITexture) reference of an OffMeshLink as an obsolete visual logic
 * block. In validates the link, then either fills guitextureOut and continues, or sets
 * errorMessage and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("guiTexture", "UnityEngine/OffMeshLink", ParentName = "[Inherited] OffMeshLink Get"), Obsolete]
	[VisualLogicBlockDescription("Return guiTexture (GUITexture) property of OffMeshLink")]
	public class OffMeshLinkguiTextureGet : LogicBlock
	{
		public Variable OffMeshLinkIn;

		[Parameter(VariableType.Private, typeof(GUITexture), Name = "guiTexture")]
		public Variable guitextureOut;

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
			// Unity's overloaded equality, reached through the casts, treats a destroyed link as
			// null as well as a missing one.
			bool isNotNull = (UnityEngine.Object)offMeshLink != (UnityEngine.Object)null;
			if (!isNotNull)
			{
				errorMessage.Value = "OffMeshLink is NULL";
				ActivateTrigger("Error");
			}
			else if (isNotNull)
			{
				guitextureOut.Value = offMeshLink.guiTexture;
				ActivateTrigger();
			}
		}
	}
}
