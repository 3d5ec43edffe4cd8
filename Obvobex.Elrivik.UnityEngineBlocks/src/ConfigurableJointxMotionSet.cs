/*
 * Assigns a ConfigurableJointMotion from xMotionIn to the x-axis motion of a ConfigurableJoint,
 * then hands the same joint object onward through ConfigurableJointOut. If the joint variable does
 * not hold a live ConfigurableJoint, the assignment is skipped, errorMessage is set and the Error
 * trigger fires.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Sets xMotion (ConfigurableJointMotion) property of ConfigurableJoint")]
    [VisualLogicBlock("xMotion", "UnityEngine/ConfigurableJoint", ParentName = "ConfigurableJoint Set")]
    public class ConfigurableJointxMotionSet : LogicBlock
    {
        public Variable ConfigurableJointIn;
        public Variable xMotionIn;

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
				// xMotionIn is not checked the way the joint is. The unbox throws unless it holds
				// a ConfigurableJointMotion, which leaves ConfigurableJointOut unchanged and fires
				// no trigger.
				ConfigurableJointInCorrectType.xMotion = (ConfigurableJointMotion) xMotionIn.Value;
				ConfigurableJointOut.Value = ConfigurableJointInCorrectType;
				ActivateTrigger();
			}
			
		}
    }
}
