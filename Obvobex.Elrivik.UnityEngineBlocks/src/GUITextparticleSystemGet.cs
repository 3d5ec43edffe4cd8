using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock ("particleSystem", @"UnityEngine/GUIText", ParentName = "[Inherited] GUIText Get")]
	[VisualLogicBlockDescription ("Return particleSystem (ParticleSystem) property of GUIText")]
	public class GUITextparticleSystemGet: LogicBlock
	{
		[Parameter (VariableType.Input, typeof (UnityEngine.GUIText), Name = "GUIText")]
		public Variable GUITextIn;
		[Parameter (VariableType.Output, typeof (UnityEngine.ParticleSystem), Name = "particleSystem")]
		public Variable particlesystemOut;
		[Parameter (VariableType.Output, typeof (string), Name = "Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			// The cast yields null for an unset input or a value of any other type.
			var myGUITextIn = GUITextIn.Value as UnityEngine.GUIText;

			if (myGUITextIn == null)
			{
				this.errorMessage.Value = "GUIText is NULL";
				this.ActivateTrigger("Error");
				return;
			}

			// Written before the trigger fires; null when the object has no ParticleSystem, yet
			// still a success.
			this.particlesystemOut.Value = myGUITextIn.particleSystem;
			ActivateTrigger();
		}
	}
}
