/*
 * Copies the networkView property of the SpringJoint in SpringJointIn into networkviewOut and
 * fires the argument-less trigger; a null or wrong-typed input sets errorMessage and fires "Error"
 * instead.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks {
	using System;
	using Obvobex.Elrivik.Runtime;


	[VisualLogicBlock ("networkView", "UnityEngine/SpringJoint", ParentName = "[Inherited] SpringJoint Get")]
	[VisualLogicBlockDescription ("Return networkView (NetworkView) property of SpringJoint")][System.Obsolete]
	public class SpringJointnetworkViewGet : LogicBlock
	{
		public Variable SpringJointIn;

		[Parameter (VariableType.Out, typeof (UnityEngine.NetworkView), Name = "networkView")]
		public Variable networkviewOut;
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
				// Set before the trigger so that blocks behind "Error" already see the text.
				errorMessage.Value = "SpringJoint is NULL";
				ActivateTrigger ("Error");
			} else if (isNotNull) {
				networkviewOut.Value = SpringJoint.networkView;
				ActivateTrigger ();
			}
		}
	}
}
