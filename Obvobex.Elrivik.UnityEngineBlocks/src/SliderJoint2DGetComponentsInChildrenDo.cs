/*
 * Exposes SliderJoint2D.GetComponentsInChildren(Type) as a visual-logic block.
 * OnInitializeDefaultData registers the "Exit" and "Error" output triggers. In reads the joint
 * from SliderJoint2DIn. On failure it fills errorMessage and activates "Error". On success it
 * stores an array of matching components from the joint's GameObject and its children in result,
 * echoes t to tOut and calls ActivateTrigger with no argument.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("GetComponentsInChildren", "UnityEngine/SliderJoint2D", ParentName = "[Inherited] SliderJoint2D Do")]
    [VisualLogicBlockDescription(@"SliderJoint2D.GetComponentsInChildren()

Input parameters:
 - SliderJoint2D Instance (SliderJoint2D)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component[])
")]
    [Obsolete]
	public class SliderJoint2DGetComponentsInChildrenDo : LogicBlock
	{
        public Obvobex.Elrivik.Runtime.Variable SliderJoint2DIn;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Obvobex.Elrivik.Runtime.Variable errorMessage;
        [Parameter(VariableType.Input, typeof(Type), Name = "t")]
        public Obvobex.Elrivik.Runtime.Variable tIn;
        [Parameter(VariableType.Output, typeof(Type), Name = "t")]
        public Obvobex.Elrivik.Runtime.Variable tOut;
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

		    // Null, non-joint and destroyed values all take this branch, because of the as-cast
		    // and Unity's == overload; result and tOut keep their old contents.
		    if (sliderJoint2D == null)
		    {
                errorMessage.Value = "SliderJoint2D Instance is NULL";
                ActivateTrigger("Error");
		        return;
            }            
            // The array includes a match on the joint's own GameObject as well as on its children;
            // it is empty, not null, when nothing is found.
            result.Value = sliderJoint2D.GetComponentsInChildren((Type)tIn.Value);
            tOut.Value = tIn.Value;

		    ActivateTrigger();
		}
	}

}
