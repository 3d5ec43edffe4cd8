using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obsolete]
	[VisualLogicBlockAttribute("audio","UnityEngine/MeshCollider", ParentName="[Inherited] MeshCollider Get")]
	[VisualLogicBlockDescription("Return audio (AudioSource) property of MeshCollider")]
	public class MeshCollideraudioGet : LogicBlock
	{
		public Variable MeshColliderIn; 

		[Parameter(VariableType.Local, typeof(AudioSource), Name = "audio")]
		public Variable audioOut;

		[Parameter(VariableType.Local, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			// Both output names are registered here, and "Error" must match the string that In
			// passes to ActivateTrigger.
			this.RegisterOutputTrigger("Exit");
			this.RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var isNull = (MeshColliderIn.Value as UnityEngine.MeshCollider) == null;
			// Graph block that copies the audio reference from a MeshCollider input into audioOut.
			// A missing or non-MeshCollider input takes the Error path with a message.
			if (isNull)
			{
				errorMessage.Value = "MeshCollider is NULL";
				this.ActivateTrigger("Error");
				return;
			}
			audioOut.Value = ((UnityEngine.MeshCollider)MeshColliderIn.Value).audio;
			this.ActivateTrigger(); 
		}
	}
}
