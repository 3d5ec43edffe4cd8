/*
 * Exposes the list-filling overload of SliderJoint2D.GetComponents as a visual-logic block.
 * OnInitializeDefaultData registers the "Exit" and "Error" triggers. In reads the joint and, if it
 * is missing, reports through errorMessage and "Error". Otherwise it has Unity place the matches
 * in the list taken from resultsIn, then hands the type and that same list on through typeOut and
 * resultsOut. It also sets result and calls ActivateTrigger with no name.
 */
using System;
using System.Collections.Generic;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [Obsolete]
    [VisualLogicBlock("GetComponents", "UnityEngine/SliderJoint2D", ParentName = "[Inherited] SliderJoint2D Do")]
    [VisualLogicBlockDescription(@"SliderJoint2D.GetComponents()

Input parameters:
 - SliderJoint2D Instance (SliderJoint2D)
 - type (Type)
 - results (List`1)

Output parameters:
 - type (Type)
 - results (List<Component>)
")]
    public class SliderJoint2DGetComponentsDo1 : LogicBlock
	{
        public Obvobex.Elrivik.Runtime.Variable SliderJoint2DIn;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Obvobex.Elrivik.Runtime.Variable errorMessage;
        [Parameter(VariableType.Input, typeof(Type), Name = "type")]
        public Obvobex.Elrivik.Runtime.Variable typeIn;
        [Parameter(VariableType.Output, typeof(Type), Name = "type")]
        public Obvobex.Elrivik.Runtime.Variable typeOut;
        [Parameter(VariableType.Input, typeof(List<Component>), Name = "results")]
        public Obvobex.Elrivik.Runtime.Variable resultsIn;
        [Parameter(VariableType.Output, typeof(List<Component>), Name = "results")]
        public Obvobex.Elrivik.Runtime.Variable resultsOut;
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

		    // An empty, non-joint or destroyed value fails here, so the list is not touched and no
		    // output is written.
		    if (sliderJoint2D == null)
		    {
                errorMessage.Value = "SliderJoint2D Instance is NULL";
                ActivateTrigger("Error");
		        return;
            }
		    // The explicit casts throw InvalidCastException if the inputs are not a Type and a
		    // List<Component>. Unity writes the matches into the supplied list instead of
		    // returning a new array.
		    sliderJoint2D.GetComponents((Type)typeIn.Value, (List<Component>)resultsIn.Value);

            typeOut.Value = typeIn.Value;
            // This is the same list object that was passed in, now holding the components found by
            // the call above.
            resultsOut.Value = resultsIn.Value;
		    result.Value = sliderJoint2D;

		    ActivateTrigger();
		}
	}

}
