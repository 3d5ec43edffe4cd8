/*
 * Reads the hingeJoint property of the SpringJoint supplied on SpringJointIn into hingejointOut
 * and fires the argument-less trigger; without a joint it sets errorMessage and fires the "Error"
 * trigger instead.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks {
	using System;
	using Obvobex.Elrivik.Runtime;


	[VisualLogicBlockDescriptionAttribute ("Return hingeJoint (HingeJoint) property of SpringJoint")]
	[VisualLogicBlock ("hingeJoint", "UnityEngine/SpringJoint", ParentName = "[Inherited] SpringJoint Get")][System.Obsolete]
	public class SpringJointhingeJointGet : LogicBlock
	{
		public Variable SpringJointIn;

		[Parameter (VariableType.Out, typeof (UnityEngine.HingeJoint), Name = "hingeJoint")]
		public Variable hingejointOut;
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
			// Reached for a null input, a destroyed joint, or any value that is not a SpringJoint.
			if (!isNotNull) {
				errorMessage.Value = "SpringJoint is NULL";
				ActivateTrigger ("Error");
			} else if (isNotNull) {
				hingejointOut.Value = SpringJoint.hingeJoint;
				ActivateTrigger ();
			}
		}
	}
}
