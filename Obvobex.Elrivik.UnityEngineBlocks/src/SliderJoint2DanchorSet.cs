/*
 * Writes a Vector2 from an input variable into a SliderJoint2D's anchor, passes the same joint to
 * SliderJoint2DOut so later blocks can use it, and continues. A missing joint routes to Error with
 * a message.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("anchor", "UnityEngine/SliderJoint2D", ParentName = "[Inherited] SliderJoint2D Set")]
    [VisualLogicBlockDescription("Sets anchor (Vector2) property of SliderJoint2D")]
	public class SliderJoint2DanchorSet: LogicBlock
	{
		public Variable SliderJoint2DIn;
		
		public Variable anchorIn;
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
				(SliderJoint2DIn.Value as SliderJoint2D).anchor = (Vector2)anchorIn.Value;
				// This runs after the assignment above. If anchorIn is null or not a Vector2, the
				// unboxing cast throws first, so neither the output is set nor any trigger fires.
				SliderJoint2DOut.Value = SliderJoint2DIn.Value as SliderJoint2D;
				this.ActivateTrigger();
			}
		}
	}
}
