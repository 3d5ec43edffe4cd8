/*
 * Exposes the audio (AudioSource) reference of an OffMeshLink as an obsolete visual logic block.
 * In validates the input link and either writes audioOut and continues, or records an error text
 * and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("audio", "UnityEngine/OffMeshLink", ParentName = "[Inherited] OffMeshLink Get"), Obsolete]
	[VisualLogicBlockDescription("Return audio (AudioSource) property of OffMeshLink")]
	public class OffMeshLinkaudioGet : LogicBlock
	{
		public Variable OffMeshLinkIn;

		[Parameter(VariableType.Private, typeof(AudioSource), Name = "audio")]
		public Variable audioOut;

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
			// The as cast yields null for a value of any other type, so such a value takes the
			// same Error path as a missing link.
			OffMeshLink offMeshLink = OffMeshLinkIn.Value as OffMeshLink;
			bool isNotNull = (UnityEngine.Object)offMeshLink != (UnityEngine.Object)null;
			if (!isNotNull)
			{
				errorMessage.Value = "OffMeshLink is NULL";
				ActivateTrigger("Error");
			}
			else if (isNotNull)
			{
				audioOut.Value = offMeshLink.audio;
				ActivateTrigger();
			}
		}
	}
}
