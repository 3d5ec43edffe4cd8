/*
 * Obsolete-marked block that sets a SliderJoint2D's enabled flag from the bool input parameter
 * enabledIn, passes the same joint on through SliderJoint2DOut, and continues. A missing joint
 * goes to Error.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("enabled", "UnityEngine/SliderJoint2D", ParentName = "[Inherited] SliderJoint2D Set")]
    [VisualLogicBlockDescription("Sets enabled (Boolean) property of SliderJoint2D")]
	[System.ObsoleteAttribute()]
	public class SliderJoint2DenabledSet: LogicBlock
	{
		public Variable SliderJoint2DIn;
		[ParameterAttribute(VariableType.Input, typeof(bool), Name = "enabled")]
		public Variable enabledIn;
		public Variable SliderJoint2DOut;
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
			bool notNull = SliderJoint2DIn.Value as SliderJoint2D != null;
			if (!notNull)
			{
				errorMessage.Value = "SliderJoint2D is NULL";
				ActivateTrigger("Error");
			}
			else if (notNull)
			{
				(SliderJoint2DIn.Value as SliderJoint2D).enabled = (bool)enabledIn.Value;
				// The unboxing cast above throws for a null or non-bool enabledIn. As a result,
				// the joint is forwarded only after the flag has been written.
				SliderJoint2DOut.Value = SliderJoint2DIn.Value as SliderJoint2D;
				this.ActivateTrigger();
			}
		}
	}
}
