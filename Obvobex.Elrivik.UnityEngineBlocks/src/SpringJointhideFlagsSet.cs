/*
 * Writes hideFlagsIn into the hideFlags of the SpringJoint in SpringJointIn, then hands the same
 * joint on through SpringJointOut and fires the argument-less trigger. A missing joint sets
 * errorMessage and fires "Error" without touching either output.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks {
	using System;
	using Obvobex.Elrivik.Runtime;


	[VisualLogicBlock ("hideFlags", "UnityEngine/SpringJoint", ParentName = "[Inherited] SpringJoint Set")]
	[VisualLogicBlockDescription ("Sets hideFlags (HideFlags) property of SpringJoint")][System.Obsolete]
	public class SpringJointhideFlagsSet : LogicBlock
	{
		public Variable SpringJointIn;

		[Parameter (VariableType.In, typeof (UnityEngine.HideFlags), Name = "hideFlags")]
		public Variable hideFlagsIn;
		/// <summary>
		/// Receives the joint itself after the change, not a copy of its flags.
		/// </summary>
		public Variable SpringJointOut;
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
				ActivateTrigger ("Error");
			} else if (isNotNull) {
				// The unboxing cast throws when hideFlagsIn holds null or an incompatible type;
				// since it runs first, SpringJointOut is not written and no trigger fires.
				SpringJoint.hideFlags = (UnityEngine.HideFlags)hideFlagsIn.Value;
				SpringJointOut.Value = SpringJoint;
				ActivateTrigger ();
			}
		}
	}
}
