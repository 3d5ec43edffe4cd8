/*
 * Renames a FixedJoint by assigning nameIn to its name, then hands the same joint to FixedJointOut
 * and calls ActivateTrigger. Without a valid joint it sets errorMessage, fires Error and changes
 * nothing.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[ VisualLogicBlock("name", "UnityEngine/FixedJoint", ParentName = "[Inherited] FixedJoint Set")]
	[ VisualLogicBlockDescription("Sets name (String) property of FixedJoint")]
    [ Obsolete ]
	public class FixedJointnameSet : LogicBlock
	{
		public Variable FixedJointIn;

	    [ Parameter( VariableType.In, typeof(string), Name = "name" ) ]
	    public Variable nameIn;

		public Variable FixedJointOut;


        [ Parameter( VariableType.Out, typeof(string), Name = "Error Message" ) ]
        public Variable errorMessage;

		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}

		[ EntryTrigger ]
		public void In ()
		{
			var instance = FixedJointIn.Value as UnityEngine.FixedJoint;
			var instanceHasValue = instance != null;
			if (!instanceHasValue) {
				errorMessage.Value = "FixedJoint is NULL";
				ActivateTrigger ("Error");
				return;
			}
			if (instanceHasValue) {
                // Setting a component's name renames its whole GameObject, so every other
                // component on it reports the new name too.
                instance.name = ( System.String )nameIn.Value;
				FixedJointOut.Value = instance;
				ActivateTrigger ();
			}
		}


	}
}
