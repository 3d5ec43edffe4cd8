/*
 * Reads the collider property from the SpringJoint in SpringJointIn into colliderOut and fires the
 * argument-less trigger, or writes an error text and fires "Error" when no joint is supplied.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks {
	using System;
	using Obvobex.Elrivik.Runtime;


	[VisualLogicBlockDescription ("Return collider (Collider) property of SpringJoint")][System.Obsolete]
	[VisualLogicBlock ("collider", "UnityEngine/SpringJoint", ParentName = "[Inherited] SpringJoint Get")]
	public class SpringJointcolliderGet : LogicBlock
	{
		public Variable SpringJointIn;

		[Parameter (VariableType.Out, typeof (UnityEngine.Collider), Name = "collider")]
		public Variable colliderOut;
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
				// The message is written before the trigger fires, so blocks reached through
				// "Error" can read it; colliderOut keeps its earlier value on this path.
				errorMessage.Value = "SpringJoint is NULL";
				ActivateTrigger ("Error");
			} else if (isNotNull) {
				colliderOut.Value = SpringJoint.collider;
				ActivateTrigger ();
			}
		}
	}
}
