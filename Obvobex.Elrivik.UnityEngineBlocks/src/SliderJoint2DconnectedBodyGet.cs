/*
 * Reads the Rigidbody2D connected to a SliderJoint2D into connectedbodyOut and continues the flow.
 * When the input is not a live joint, it sets an error text and fires Error.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("connectedBody", "UnityEngine/SliderJoint2D", ParentName = "[Inherited] SliderJoint2D Get")]
    [VisualLogicBlockDescription("Return connectedBody (Rigidbody2D) property of SliderJoint2D")]
	public class SliderJoint2DconnectedBodyGet: LogicBlock
	{
		public Variable SliderJoint2DIn;
		
		public Variable connectedbodyOut;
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
				// The body is stored unchecked. A joint with no connected body therefore yields a
				// null output on the normal path, not an error.
				connectedbodyOut.Value = (SliderJoint2DIn.Value as SliderJoint2D).connectedBody;
				this.ActivateTrigger();
			}
		}
	}
}
