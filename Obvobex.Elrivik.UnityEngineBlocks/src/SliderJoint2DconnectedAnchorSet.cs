/*
 * Assigns a Vector2 from connectedAnchorIn to a SliderJoint2D's connectedAnchor, passes that same
 * joint through SliderJoint2DOut, and continues. A missing joint routes to Error.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("connectedAnchor", "UnityEngine/SliderJoint2D", ParentName = "[Inherited] SliderJoint2D Set")]
    [VisualLogicBlockDescription("Sets connectedAnchor (Vector2) property of SliderJoint2D")]
	public class SliderJoint2DconnectedAnchorSet: LogicBlock
	{
		public Variable SliderJoint2DIn;
		
		public Variable connectedAnchorIn;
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
				(SliderJoint2DIn.Value as SliderJoint2D).connectedAnchor = (Vector2)connectedAnchorIn.Value;
				// This follows the assignment, which unboxes connectedAnchorIn. A null or
				// non-Vector2 value throws there, so the joint is only passed on after a
				// successful write.
				SliderJoint2DOut.Value = SliderJoint2DIn.Value as SliderJoint2D;
				this.ActivateTrigger();
			}
		}
	}
}
