/*
 * Reads the referenceAngle of a SliderJoint2D for visual logic. A null, destroyed or
 * non-SliderJoint2D input goes to the Error trigger with a message. Otherwise the float is written
 * to referenceangleOut and the parameterless trigger fires.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

//
// Version 1.0.0
//

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return referenceAngle (Single) property of SliderJoint2D")]
    [VisualLogicBlock("referenceAngle", "UnityEngine/SliderJoint2D", ParentName = "SliderJoint2D Get")]
    public class SliderJoint2DreferenceAngleGet : LogicBlock
    {
        public Variable SliderJoint2DIn;
        public Variable referenceangleOut;

        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger()]
        public void In()
        {
            var sliderJoint2D = SliderJoint2DIn.Value as SliderJoint2D;

            Boolean isNotNull = (sliderJoint2D) != null;

            if (false == isNotNull)
            {
                errorMessage.Value = "SliderJoint2D is NULL";
                ActivateTrigger("Error");
                return;
            }
            else if (isNotNull)
            {
                // The value is boxed as a float, so readers must unbox it as float, not as double
                // or int.
                referenceangleOut.Value = sliderJoint2D.referenceAngle;
                ActivateTrigger();
            }
        }
    }
}
