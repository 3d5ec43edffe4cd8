/*
 * Reads the audio property of the SpringJoint wired into SpringJointIn, writes it to audioOut and
 * fires the argument-less trigger; a null or non-SpringJoint input instead sets errorMessage and
 * fires "Error".
 */
namespace Obvobex.Elrivik.UnityEngineBlocks {
	using System;
	using Obvobex.Elrivik.Runtime;


	[VisualLogicBlockDescription ("Return audio (AudioSource) property of SpringJoint"), VisualLogicBlock ("audio", "UnityEngine/SpringJoint", ParentName = "[Inherited] SpringJoint Get")][System.Obsolete]
	public class SpringJointaudioGet : LogicBlock
	{
		public Variable SpringJointIn;

		[Parameter (VariableType.Out, typeof (UnityEngine.AudioSource), Name = "audio")]
		public Variable audioOut;
		[Parameter (VariableType.Out, typeof (string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}
		
		[EntryTrigger]
		public void In ()
		{
			// The as cast gives null both for an empty input and for a value of another type, so
			// both cases reach the error branch.
			UnityEngine.SpringJoint SpringJoint = SpringJointIn.Value as UnityEngine.SpringJoint;
			bool isNotNull = (SpringJoint != null);
			if (!isNotNull) {
				errorMessage.Value = "SpringJoint is NULL";
				ActivateTrigger ("Error");
			} else if (isNotNull) {
				audioOut.Value = SpringJoint.audio;
				ActivateTrigger ();
			}
		}
	}
}
