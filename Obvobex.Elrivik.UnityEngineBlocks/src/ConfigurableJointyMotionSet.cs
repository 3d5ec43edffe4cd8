/*
 * Assigns a ConfigurableJointMotion from yMotionIn to the y-axis motion of a ConfigurableJoint and
 * then hands the same joint onward through ConfigurableJointOut, so a chain of Set blocks can act
 * on one joint. A missing or destroyed joint leaves everything untouched except errorMessage and
 * routes flow to Error.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Sets yMotion (ConfigurableJointMotion) property of ConfigurableJoint")]
    [VisualLogicBlock("yMotion", "UnityEngine/ConfigurableJoint", ParentName = "ConfigurableJoint Set")]
    public class ConfigurableJointyMotionSet : LogicBlock
    {
        public Variable ConfigurableJointIn;
        public Variable yMotionIn;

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
				// The value is unboxed without a check and must hold a ConfigurableJointMotion;
				// otherwise the cast throws before the joint output is set.
				ConfigurableJointInCorrectType.yMotion = (ConfigurableJointMotion) yMotionIn.Value;
				ConfigurableJointOut.Value = ConfigurableJointInCorrectType;
				ActivateTrigger();
			}
			
		}
    }
}
