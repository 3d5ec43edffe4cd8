/*
 * Writes a Vector3 from one graph variable into the secondaryAxis of a ConfigurableJoint held in
 * another. It then passes the same joint object on through ConfigurableJointOut, so later blocks
 * can keep working with it. Without a joint, only errorMessage is set and the Error trigger fires.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Sets secondaryAxis (Vector3) property of ConfigurableJoint")]
    [VisualLogicBlock("secondaryAxis", "UnityEngine/ConfigurableJoint", ParentName = "ConfigurableJoint Set")]
    public class ConfigurableJointsecondaryAxisSet : LogicBlock
    {
        public Variable ConfigurableJointIn;
        public Variable secondaryAxisIn;

        public Variable ConfigurableJointOut;

        [Parameter(VariableType.Out, typeof (string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
		public void In()
		{
			var ConfigurableJointInCorrectType = ConfigurableJointIn.Value as ConfigurableJoint;
			var ConfigurableJointIsNotNull = ConfigurableJointInCorrectType != null;
			
			if (!ConfigurableJointIsNotNull)
			{
				errorMessage.Value = "ConfigurableJoint is NULL";
				ActivateTrigger("Error");
				return;
			}
				
			if (ConfigurableJointIsNotNull)
			{
				// Only the joint is checked. This value is unboxed directly, so it must hold a
				// Vector3, or the cast throws before any output or trigger is set.
				ConfigurableJointInCorrectType.secondaryAxis = (Vector3) secondaryAxisIn.Value;
				ConfigurableJointOut.Value = ConfigurableJointInCorrectType;
				ActivateTrigger();
			}
			
		}
    }
}
