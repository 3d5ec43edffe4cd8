/*
 * Exposes the string overload of SliderJoint2D.GetComponent as a visual-logic block.
 * OnInitializeDefaultData registers the "Exit" and "Error" triggers. In fetches the joint from
 * SliderJoint2DIn. If the joint is missing, In writes errorMessage and activates "Error".
 * Otherwise it stores the lookup in result, echoes the name input to typeOut and calls
 * ActivateTrigger with no argument.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [Obsolete]
    [VisualLogicBlock("GetComponent", "UnityEngine/SliderJoint2D", ParentName = "[Inherited] SliderJoint2D Do")]
    [VisualLogicBlockDescription(@"SliderJoint2D.GetComponent()

Input parameters:
 - SliderJoint2D Instance (SliderJoint2D)
 - type (String)

Output parameters:
 - type (String)
 - result (Component)
")]
	public class SliderJoint2DGetComponentDo1 : LogicBlock
	{
        public Obvobex.Elrivik.Runtime.Variable SliderJoint2DIn;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Obvobex.Elrivik.Runtime.Variable errorMessage;
        [Parameter(VariableType.Input, typeof(string), Name = "type")]
        public Obvobex.Elrivik.Runtime.Variable typeIn;
        [Parameter(VariableType.Output, typeof(string), Name = "type")]
        public Obvobex.Elrivik.Runtime.Variable typeOut;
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

		    // A value that is null, is not a SliderJoint2D, or is a destroyed Unity object all
		    // land here, and result and typeOut are left untouched.
		    if (sliderJoint2D == null)
		    {
                errorMessage.Value = "SliderJoint2D Instance is NULL";
                ActivateTrigger("Error");
		        return;
            }            
            // Unity matches the component by its type name and gives null when nothing matches;
            // the explicit string cast throws InvalidCastException if the input holds any other
            // type.
            result.Value = sliderJoint2D.GetComponent((string)typeIn.Value);
            typeOut.Value = typeIn.Value;

		    ActivateTrigger();
		}
	}

}
