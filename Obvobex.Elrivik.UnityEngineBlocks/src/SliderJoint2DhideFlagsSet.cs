/*
 * Sets the hideFlags property of a SliderJoint2D as a visual-logic block. OnInitializeDefaultData
 * registers the "Exit" and "Error" triggers. In casts SliderJoint2DIn to a joint. A missing joint
 * produces an error message and the "Error" trigger. A live joint gets the flags from hideFlagsIn,
 * is passed on through SliderJoint2DOut, and ActivateTrigger is then called with no name.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [Obsolete]
    [VisualLogicBlock("hideFlags", "UnityEngine/SliderJoint2D", ParentName = "[Inherited] SliderJoint2D Set")]
    [VisualLogicBlockDescription("Sets hideFlags (HideFlags) property of SliderJoint2D")]
	public class SliderJoint2DhideFlagsSet : LogicBlock
	{
        public Obvobex.Elrivik.Runtime.Variable SliderJoint2DIn;
        [Parameter(VariableType.Input, typeof(HideFlags), Name = "hideFlags")]
        public Obvobex.Elrivik.Runtime.Variable hideFlagsIn;
        public Obvobex.Elrivik.Runtime.Variable SliderJoint2DOut;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Obvobex.Elrivik.Runtime.Variable errorMessage;

	    public override void OnInitializeDefaultData()
	    {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
	    }

		[EntryTrigger]
		public void In()
		{
		    var sliderJoint2D = SliderJoint2DIn.Value as UnityEngine.SliderJoint2D;

		    // Unity's == overload makes a destroyed joint count as null here, just as an empty or
		    // wrong-typed value does after the as-cast.
		    var isNotNull = sliderJoint2D != null;
		    if (!isNotNull)
		    {
                errorMessage.Value = "SliderJoint2D is NULL";
                ActivateTrigger("Error");
		        return;
            }

		    // Past the early return this test is always true, so the assignment below runs only
		    // for a live joint.
		    if (isNotNull)
		    {
				sliderJoint2D.hideFlags = (HideFlags)hideFlagsIn.Value;

                // The output holds the same joint reference, which now carries the new flags.
                SliderJoint2DOut.Value = sliderJoint2D;
                ActivateTrigger();
            }		
		}
	}

}
