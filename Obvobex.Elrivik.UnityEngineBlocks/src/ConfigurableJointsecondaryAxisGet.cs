/*
 * Reads the secondaryAxis vector of a ConfigurableJoint taken from a graph variable and publishes
 * it on secondaryaxisOut. If no usable joint is supplied, the block instead sets errorMessage and
 * fires the Error trigger. Otherwise it takes the success path through the parameterless
 * ActivateTrigger call.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return secondaryAxis (Vector3) property of ConfigurableJoint")]
    [VisualLogicBlock("secondaryAxis", "UnityEngine/ConfigurableJoint", ParentName = "ConfigurableJoint Get")]
    public class ConfigurableJointsecondaryAxisGet : LogicBlock
    {
        /// <summary>
        /// Expected to hold a ConfigurableJoint; a value of any other type is handled the same as
        /// null.
        /// </summary>
        public Variable ConfigurableJointIn;
        public Variable secondaryaxisOut;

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
			// The as cast yields null both for an empty variable and for a value of another type.
			// Unity's overloaded null comparison also treats a destroyed joint as null.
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
				secondaryaxisOut.Value = ConfigurableJointInCorrectType.secondaryAxis;
				ActivateTrigger();
			}
			
		}
    }
}
