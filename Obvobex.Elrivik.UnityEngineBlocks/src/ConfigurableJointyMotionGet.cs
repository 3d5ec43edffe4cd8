/*
 * Reads the yMotion setting of a ConfigurableJoint held in a graph variable and exposes it on
 * ymotionOut as a ConfigurableJointMotion value. Flow splits two ways. A missing joint sets
 * errorMessage and fires Error, while a present one fills the output and then continues on the
 * success path.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return yMotion (ConfigurableJointMotion) property of ConfigurableJoint")]
    [VisualLogicBlock("yMotion", "UnityEngine/ConfigurableJoint", ParentName = "ConfigurableJoint Get")]
    public class ConfigurableJointyMotionGet : LogicBlock
    {
        public Variable ConfigurableJointIn;
        public Variable ymotionOut;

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
				// The output is filled before ActivateTrigger, so it is already set when flow
				// leaves the block.
				ymotionOut.Value = ConfigurableJointInCorrectType.yMotion;
				ActivateTrigger();
			}
			
		}
    }
}
