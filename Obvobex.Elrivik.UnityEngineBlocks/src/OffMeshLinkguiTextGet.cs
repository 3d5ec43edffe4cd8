/*
 * Exposes the guiText (GUIText) reference of an OffMeshLink as an obsolete visual logic block. In
 * checks the link and either writes guitextOut and continues, or records an error text and fires
 * Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("guiText", "UnityEngine/OffMeshLink", ParentName = "[Inherited] OffMeshLink Get"), Obsolete]
	[VisualLogicBlockDescription("Return guiText (GUIText) property of OffMeshLink")]
	public class OffMeshLinkguiTextGet : LogicBlock
	{
		public Variable OffMeshLinkIn;

		[Parameter(VariableType.Private, typeof(GUIText), Name = "guiText")]
		public Variable guitextOut;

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
				// guitextOut is assigned only here; on the Error path it keeps its earlier value.
				guitextOut.Value = offMeshLink.guiText;
				ActivateTrigger();
			}
		}
	}
}
