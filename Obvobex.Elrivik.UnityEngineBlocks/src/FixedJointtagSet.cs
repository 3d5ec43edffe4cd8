/*
 * Sets a FixedJoint's tag from tagIn, passes the joint on through FixedJointOut and calls
 * ActivateTrigger. A missing joint sets errorMessage and fires Error before any write happens.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[ VisualLogicBlock("tag", "UnityEngine/FixedJoint", ParentName = "[Inherited] FixedJoint Set")]
	[ VisualLogicBlockDescription("Sets tag (String) property of FixedJoint")]
    [ Obsolete ]
	public class FixedJointtagSet : LogicBlock
	{
		public Variable FixedJointIn;

	    [ Parameter( VariableType.In, typeof(string), Name = "tag" ) ]
	    public Variable tagIn;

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
                // The tag is applied to the joint's GameObject. Unity throws if the string is not
                // a tag defined in the project, and the lines after this one then do not run.
                instance.tag = ( System.String )tagIn.Value;
				FixedJointOut.Value = instance;
				ActivateTrigger ();
			}
		}


	}
}
