/*
 * Exposes the audio reference of a Rigidbody2D as a graph output. Only a non-null body reaches the
 * property read. A null body reports "Rigidbody2D is NULL" through errorMessage and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks 
{
	[VisualLogicBlock("audio", "UnityEngine/Rigidbody2D", ParentName="[Inherited] Rigidbody2D Get")]
	[Obsolete]
	[VisualLogicBlockDescription("Return audio (AudioSource) property of Rigidbody2D")]
	public class Rigidbody2DaudioGet : LogicBlock
	{
		public Variable Rigidbody2DIn;
		[Parameter(VariableType.Output, typeof(AudioSource), Name = "audio")]
		public Variable audioOut;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit"); 
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			Rigidbody2D temp_rigidbody2d = Rigidbody2DIn.Value as Rigidbody2D;
			// UnityEngine.Object overloads !=, so a body that has been destroyed but is still
			// referenced also counts as null here and goes to Error.
			bool temp_is_not_null = (temp_rigidbody2d != null);
			if (!temp_is_not_null) {
				errorMessage.Value = "Rigidbody2D is NULL";
				ActivateTrigger("Error");
				return;
			} else if (temp_is_not_null == true) {
				// The output is written before the trigger fires, so blocks run by that trigger
				// already see the new audio value.
				audioOut.Value = temp_rigidbody2d.audio;
				ActivateTrigger();
				return;
			}
			// if false, no output port is fired
		}
	}
}
