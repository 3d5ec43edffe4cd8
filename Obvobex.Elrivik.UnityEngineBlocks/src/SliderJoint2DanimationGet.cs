/*
 * Obsolete-marked block that reads the animation property of a SliderJoint2D into a variable
 * declared as a local Animation parameter, then continues. A missing joint sets the error text and
 * fires Error.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("animation", "UnityEngine/SliderJoint2D", ParentName = "[Inherited] SliderJoint2D Get")]
    [VisualLogicBlockDescription("Return animation (Animation) property of SliderJoint2D")]
	[System.ObsoleteAttribute()]
	public class SliderJoint2DanimationGet: LogicBlock
	{
		public Variable SliderJoint2DIn;
		[ParameterAttribute(VariableType.Local, typeof(Animation), Name = "animation")]
		public Variable animationOut;
		[ParameterAttribute(VariableType.Local, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger()]
		public void In ()
		{
			// A value of the wrong type or a destroyed joint takes the Error branch, and
			// animationOut is left unchanged there.
			bool notNull = SliderJoint2DIn.Value as SliderJoint2D != null;
			if (!notNull)
			{
				errorMessage.Value = "SliderJoint2D is NULL";
				ActivateTrigger("Error");
			}
			else if (notNull)
			{
				animationOut.Value = (SliderJoint2DIn.Value as SliderJoint2D).animation;
				this.ActivateTrigger();
			}
		}
	}
}
