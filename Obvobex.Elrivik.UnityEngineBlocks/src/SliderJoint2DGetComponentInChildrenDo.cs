/*
 * Exposes SliderJoint2D.GetComponentInChildren(Type) as a visual-logic block.
 * OnInitializeDefaultData registers "Exit" and "Error" as output triggers. In pulls the joint out
 * of SliderJoint2DIn. On failure it sets errorMessage and activates "Error". On success it writes
 * the first matching component to result, mirrors the t input into tOut and calls ActivateTrigger
 * without a name.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [Obsolete]
    [VisualLogicBlock("GetComponentInChildren", "UnityEngine/SliderJoint2D", ParentName = "[Inherited] SliderJoint2D Do")]
    [VisualLogicBlockDescription(@"SliderJoint2D.GetComponentInChildren()

Input parameters:
 - SliderJoint2D Instance (SliderJoint2D)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component)
")]
	public class SliderJoint2DGetComponentInChildrenDo : LogicBlock
	{
        public Obvobex.Elrivik.Runtime.Variable SliderJoint2DIn;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Obvobex.Elrivik.Runtime.Variable errorMessage;
        [Parameter(VariableType.Input, typeof(Type), Name = "t")]
        public Obvobex.Elrivik.Runtime.Variable tIn;
        [Parameter(VariableType.Output, typeof(Type), Name = "t")]
        public Obvobex.Elrivik.Runtime.Variable tOut;
        [Parameter(VariableType.Output, typeof(Component), Name = "result")]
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

		    // Null, wrong-typed and destroyed joints all fail this test, because of the as-cast
		    // and Unity's overloaded ==; the outputs are then not written.
		    if (sliderJoint2D == null)
		    {
                errorMessage.Value = "SliderJoint2D Instance is NULL";
                ActivateTrigger("Error");
		        return;
            }            
            // Unity checks the joint's own GameObject before its children and returns null if none
            // carries the type; (Type) throws InvalidCastException for a non-Type input.
            result.Value = sliderJoint2D.GetComponentInChildren((Type)tIn.Value);
            tOut.Value = tIn.Value;

		    ActivateTrigger();
		}
	}

}
