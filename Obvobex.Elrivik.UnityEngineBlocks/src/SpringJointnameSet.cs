/*
 * Renames the SpringJoint given on SpringJointIn to the string in nameIn, outputs that same joint
 * on SpringJointOut and fires the argument-less trigger; a missing joint routes to errorMessage
 * and "Error".
 */
namespace Obvobex.Elrivik.UnityEngineBlocks {
	using System;
	using Obvobex.Elrivik.Runtime;


	[VisualLogicBlockAttribute ("name", "UnityEngine/SpringJoint", ParentName = "[Inherited] SpringJoint Set")]
	[VisualLogicBlockDescription ("Sets name (String) property of SpringJoint")][System.Obsolete]
	public class SpringJointnameSet : LogicBlock
	{
		public Variable SpringJointIn;

		[Parameter (VariableType.In, typeof (string), Name = "name")]
		public Variable nameIn;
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
				// The (string) cast lets a null input through and throws for a non-string value,
				// which stops the call before SpringJointOut is set or any trigger fires.
				SpringJoint.name = (string)nameIn.Value;
				SpringJointOut.Value = SpringJoint;
				ActivateTrigger ();
			}
		}
	}
}
