/*
 * Outputs a SpringJoint's tag string on tagOut and fires the argument-less trigger, or writes
 * "SpringJoint is NULL" to errorMessage and fires "Error" when SpringJointIn holds no joint.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks {
	using System;
	using Obvobex.Elrivik.Runtime;


	[VisualLogicBlock ("tag", "UnityEngine/SpringJoint", ParentName = "[Inherited] SpringJoint Get")]
	[VisualLogicBlockDescription ("Return tag (String) property of SpringJoint")][System.Obsolete]
	public class SpringJointtagGet : LogicBlock
	{
		public Variable SpringJointIn;

		[Parameter (VariableType.Out, typeof (string), Name = "tag")]
		public Variable tagOut;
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
				// The tag is read on every call, not cached, so each trigger sees the joint's
				// current value.
				tagOut.Value = SpringJoint.tag;
				ActivateTrigger ();
			}
		}
	}
}
