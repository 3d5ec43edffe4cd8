/*
 * Copies the guiText property of the SpringJoint held in SpringJointIn into guitextOut and fires
 * the argument-less trigger; a missing joint yields the "SpringJoint is NULL" message and the
 * "Error" trigger.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks {
	using System;
	using Obvobex.Elrivik.Runtime;


	[VisualLogicBlockAttribute ("guiText", "UnityEngine/SpringJoint", ParentName = "[Inherited] SpringJoint Get")]
	[VisualLogicBlockDescription ("Return guiText (GUIText) property of SpringJoint")][System.Obsolete]
	public class SpringJointguiTextGet : LogicBlock
	{
		public Variable SpringJointIn;

		[Parameter (VariableType.Out, typeof (UnityEngine.GUIText), Name = "guiText")]
		public Variable guitextOut;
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
			UnityEngine.SpringJoint SpringJoint = SpringJointIn.Value as UnityEngine.SpringJoint;
			bool isNotNull = (SpringJoint != null);
			// Exactly one trigger fires per call, because the two branches cover both values of
			// isNotNull.
			if (!isNotNull) {
				errorMessage.Value = "SpringJoint is NULL";
				ActivateTrigger ("Error");
			} else if (isNotNull) {
				guitextOut.Value = SpringJoint.guiText;
				ActivateTrigger ();
			}
		}
	}
}
