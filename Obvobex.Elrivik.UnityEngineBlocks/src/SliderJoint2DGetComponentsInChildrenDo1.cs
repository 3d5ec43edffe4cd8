/*
 * Exposes SliderJoint2D.GetComponentsInChildren(Type, bool) as a visual-logic block.
 * OnInitializeDefaultData registers the "Exit" and "Error" triggers. In takes the joint from
 * SliderJoint2DIn and, if it is missing, reports through errorMessage and "Error". Otherwise it
 * writes the array of matches to result. It then copies both inputs, t and includeInactive, to
 * their outputs and calls ActivateTrigger with no name.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [Obsolete]
    [VisualLogicBlock("GetComponentsInChildren", "UnityEngine/SliderJoint2D", ParentName = "[Inherited] SliderJoint2D Do")]
    [VisualLogicBlockDescription(@"SliderJoint2D.GetComponentsInChildren()

Input parameters:
 - SliderJoint2D Instance (SliderJoint2D)
 - t (Type)
 - includeInactive (Boolean)

Output parameters:
 - t (Type)
 - includeInactive (Boolean)
 - result (Component[])
")]
	public class SliderJoint2DGetComponentsInChildrenDo1 : LogicBlock
	{
        public Obvobex.Elrivik.Runtime.Variable SliderJoint2DIn;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Obvobex.Elrivik.Runtime.Variable errorMessage;
        [Parameter(VariableType.Input, typeof(Type), Name = "t")]
        public Obvobex.Elrivik.Runtime.Variable tIn;
        [Parameter(VariableType.Output, typeof(Type), Name = "t")]
        public Obvobex.Elrivik.Runtime.Variable tOut;
        [Parameter(VariableType.Input, typeof(bool), Name = "includeInactive")]
        public Obvobex.Elrivik.Runtime.Variable includeInactiveIn;
        [Parameter(VariableType.Output, typeof(bool), Name = "includeInactive")]
        public Obvobex.Elrivik.Runtime.Variable includeInactiveOut;
        [Parameter(VariableType.Output, typeof(Component[]), Name = "result")]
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

		    // Because of the as-cast and Unity's overloaded ==, an unset, wrong-typed or destroyed
		    // joint leads here, and all three outputs are left as they were.
		    if (sliderJoint2D == null)
		    {
                errorMessage.Value = "SliderJoint2D Instance is NULL";
                ActivateTrigger("Error");
		        return;
            }            
            // (bool) unboxes the input, so an unset input throws NullReferenceException and any
            // non-bool value throws InvalidCastException. With true, inactive child objects are
            // searched too; with false, they are skipped.
            result.Value = sliderJoint2D.GetComponentsInChildren((Type)tIn.Value, (bool)includeInactiveIn.Value);
            tOut.Value = tIn.Value;
            includeInactiveOut.Value = includeInactiveIn.Value;

		    ActivateTrigger();
		}
	}

}
