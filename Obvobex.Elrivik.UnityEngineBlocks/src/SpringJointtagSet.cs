/*
 * Assigns the string in tagIn to the tag of the SpringJoint in SpringJointIn, passes that joint on
 * through SpringJointOut and fires the argument-less trigger. Without a joint it sets errorMessage
 * and fires "Error" instead.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks {
	using System;
	using Obvobex.Elrivik.Runtime;


	[VisualLogicBlock ("tag", "UnityEngine/SpringJoint", ParentName = "[Inherited] SpringJoint Set")]
	[VisualLogicBlockDescription ("Sets tag (String) property of SpringJoint")][System.Obsolete]
	public class SpringJointtagSet : LogicBlock
	{
		public Variable SpringJointIn;

		[Parameter (VariableType.In, typeof (string), Name = "tag")]
		public Variable tagIn;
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
				// String resolves through the using System directive and is the same type as
				// string; a non-string input throws before SpringJointOut is written.
				SpringJoint.tag = (String)tagIn.Value;
				SpringJointOut.Value = SpringJoint;
				ActivateTrigger ();
			}
		}
	}
}
