/*
 * Outputs a SpringJoint's name as a string on nameOut and fires the argument-less trigger, or
 * writes "SpringJoint is NULL" to errorMessage and fires "Error" when no joint is present.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks {
	using System;
	using Obvobex.Elrivik.Runtime;


	[VisualLogicBlockDescription ("Return name (String) property of SpringJoint"), VisualLogicBlock ("name", "UnityEngine/SpringJoint", ParentName = "[Inherited] SpringJoint Get")][System.Obsolete]
	public class SpringJointnameGet : LogicBlock
	{
		public Variable SpringJointIn;

		[Parameter (VariableType.Out, typeof (string), Name = "name")]
		public Variable nameOut;
		/// <summary>
		/// Shares the string type of nameOut but is written only on the error path.
		/// </summary>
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
				nameOut.Value = SpringJoint.name;
				ActivateTrigger ();
			}
		}
	}
}
