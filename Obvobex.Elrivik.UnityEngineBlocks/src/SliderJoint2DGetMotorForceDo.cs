/*
 * Exposes SliderJoint2D.GetMotorForce as a visual-logic block. OnInitializeDefaultData registers
 * the "Exit" and "Error" output triggers. In reads the joint from SliderJoint2DIn. If it is
 * missing, In reports through errorMessage and "Error". Otherwise In stores the motor force
 * computed for the given time step in result, copies the time step to timeStepOut and calls
 * ActivateTrigger with no name.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("GetMotorForce", "UnityEngine/SliderJoint2D", ParentName = "SliderJoint2D Do")]
    [VisualLogicBlockDescription(@"SliderJoint2D.GetMotorForce()

Input parameters:
 - SliderJoint2D Instance (SliderJoint2D)
 - timeStep (Single)

Output parameters:
 - timeStep (Single)
 - result (Single)
")]
	public class SliderJoint2DGetMotorForceDo : LogicBlock
	{
        public Obvobex.Elrivik.Runtime.Variable SliderJoint2DIn;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Obvobex.Elrivik.Runtime.Variable errorMessage;
        public Obvobex.Elrivik.Runtime.Variable timeStepIn;
        public Obvobex.Elrivik.Runtime.Variable timeStepOut;
        public Obvobex.Elrivik.Runtime.Variable result;

	    public override void OnInitializeDefaultData()
	    {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
	    }
	    
		[EntryTrigger]
		public void In()
		{
		    var sliderJoint2D = SliderJoint2DIn.Value as UnityEngine.SliderJoint2D;

		    // The as-cast and Unity's null comparison send an empty, non-joint or destroyed value
		    // here, so result and timeStepOut stay unchanged.
		    if (sliderJoint2D == null)
		    {
                errorMessage.Value = "SliderJoint2D Instance is NULL";
                ActivateTrigger("Error");
		        return;
            }
            // (float) unboxes, so timeStepIn must hold a boxed float. A boxed double or int throws
            // InvalidCastException, and null throws NullReferenceException.
            result.Value = sliderJoint2D.GetMotorForce((float)timeStepIn.Value);
            timeStepOut.Value = timeStepIn.Value;

            ActivateTrigger();
		}
	}

}
