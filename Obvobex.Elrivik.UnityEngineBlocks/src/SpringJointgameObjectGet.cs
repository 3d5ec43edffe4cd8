/*
 * Passes a SpringJoint's gameObject to gameobjectOut and fires the argument-less trigger; when
 * SpringJointIn holds no SpringJoint, it sets errorMessage and fires "Error" instead, leaving the
 * output unchanged.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks {
	using System;
	using Obvobex.Elrivik.Runtime;


	[VisualLogicBlock ("gameObject", "UnityEngine/SpringJoint", ParentName = "[Inherited] SpringJoint Get")]
	[VisualLogicBlockDescription ("Return gameObject (GameObject) property of SpringJoint")][System.Obsolete]
	public class SpringJointgameObjectGet : LogicBlock
	{
		public Variable SpringJointIn;

		[Parameter (VariableType.Out, typeof (UnityEngine.GameObject), Name = "gameObject")]
		public Variable gameobjectOut;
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
			// SpringJoint derives from UnityEngine.Object, whose overloaded != also treats a
			// destroyed joint as null, so a destroyed joint takes the error path too.
			bool isNotNull = (SpringJoint != null);
			if (!isNotNull) {
				errorMessage.Value = "SpringJoint is NULL";
				ActivateTrigger ("Error");
			} else if (isNotNull) {
				gameobjectOut.Value = SpringJoint.gameObject;
				ActivateTrigger ();
			}
		}
	}
}
