/*
 * Outputs the hideFlags value of a SpringJoint: In reads it into hideflagsOut and fires the
 * argument-less trigger, or sets errorMessage and fires "Error" when SpringJointIn holds no joint.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks {
	using System;
	using Obvobex.Elrivik.Runtime;


	[VisualLogicBlock ("hideFlags", "UnityEngine/SpringJoint", ParentName = "[Inherited] SpringJoint Get")]
	[VisualLogicBlockDescription ("Return hideFlags (HideFlags) property of SpringJoint")][System.Obsolete]
	public class SpringJointhideFlagsGet : LogicBlock
	{
		public Variable SpringJointIn;

		/// <summary>
		/// Declared as HideFlags, the same enum type that the joint's hideFlags property returns.
		/// </summary>
		[Parameter (VariableType.Out, typeof (UnityEngine.HideFlags), Name = "hideFlags")]
		public Variable hideflagsOut;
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
			if (!isNotNull) {
				errorMessage.Value = "SpringJoint is NULL";
				// Only errorMessage is written here; hideflagsOut is left as it was.
				ActivateTrigger ("Error");
			} else if (isNotNull) {
				hideflagsOut.Value = SpringJoint.hideFlags;
				ActivateTrigger ();
			}
		}
	}
}
