/*
 * Exposes SliderJoint2D.GetComponent(Type) as a visual-logic block. OnInitializeDefaultData
 * registers the "Exit" and "Error" output triggers. In reads the joint from SliderJoint2DIn. If
 * there is no joint, In writes errorMessage and activates "Error". Otherwise it stores the
 * looked-up component in result, copies the type input to typeOut and calls ActivateTrigger with
 * no name.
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
 - type (Type)

Output parameters:
 - type (Type)
 - result (Component)
")]
	public class SliderJoint2DGetComponentDo : LogicBlock
	{
        public Obvobex.Elrivik.Runtime.Variable SliderJoint2DIn;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Obvobex.Elrivik.Runtime.Variable errorMessage;
        [Parameter(VariableType.Input, typeof(Type), Name = "type")]
        public Obvobex.Elrivik.Runtime.Variable typeIn;
        [Parameter(VariableType.Output, typeof(Type), Name = "type")]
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

		    // The as-cast yields null for an empty or non-joint value, and Unity's == also treats
		    // a destroyed joint as null; on this path result and typeOut keep whatever they held
		    // before.
		    if (sliderJoint2D == null)
		    {
                errorMessage.Value = "SliderJoint2D Instance is NULL";
                ActivateTrigger("Error");
		        return;
            }            
            // Unity returns null when the joint's GameObject has no component of the requested
            // type.
            result.Value = sliderJoint2D.GetComponent((Type)typeIn.Value);
            typeOut.Value = typeIn.Value;

		    // Both outputs are assigned first, so they already hold this run's values when the
		    // trigger is activated.
		    ActivateTrigger();
		}
	}

}
