/*
 * Reads the xMotion setting of a ConfigurableJoint held in a graph variable and exposes it on
 * xmotionOut as a ConfigurableJointMotion value, such as Locked, Limited or Free. When no usable
 * joint is supplied, the block sets errorMessage and fires Error instead.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return xMotion (ConfigurableJointMotion) property of ConfigurableJoint")]
    [VisualLogicBlock("xMotion", "UnityEngine/ConfigurableJoint", ParentName = "ConfigurableJoint Get")]
    public class ConfigurableJointxMotionGet : LogicBlock
    {
        public Variable ConfigurableJointIn;
        public Variable xmotionOut;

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
			// A value of the wrong type, a null and a destroyed joint all fail this step, so each
			// of them reaches the Error branch.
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
				xmotionOut.Value = ConfigurableJointInCorrectType.xMotion;
				ActivateTrigger();
			}
			
		}
    }
}
