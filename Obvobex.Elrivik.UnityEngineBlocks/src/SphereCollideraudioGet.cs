/*
 * Reads the audio property of a connected SphereCollider in a visual logic block. On success it
 * sends the AudioSource to its output and fires the default trigger; otherwise it sets an error
 * message and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("audio", "UnityEngine/SphereCollider", ParentName = "[Inherited] SphereCollider Get")]
	[VisualLogicBlockDescription("Return audio (AudioSource) property of SphereCollider")]
	[System.Obsolete()]
	public  class SphereCollideraudioGet : LogicBlock
	{
		public Variable	SphereColliderIn;
		[Parameter( VariableType.OutPut, typeof( UnityEngine.AudioSource), Name = "audio" )]
		public Variable	audioOut;
		[Parameter( VariableType.OutPut, typeof( string), Name = "Error Message" )]
		public Variable	errorMessage;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			// A missing value and a value of another type both cast to null here, so both take the
			// error branch.
			var val = SphereColliderIn.Value as UnityEngine.SphereCollider;
			bool isGood = val != null;
			if (!isGood)
			{
				errorMessage.Value = "SphereCollider is NULL";
				ActivateTrigger("Error");
				return;
			}
			else if (isGood)
			{
				audioOut.Value = val.audio;
				ActivateTrigger();
			}
		}
	}
}
