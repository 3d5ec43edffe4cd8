/*
 * Sets the Rigidbody2D that a SliderJoint2D is connected to from connectedBodyIn, forwards the
 * joint through SliderJoint2DOut, and continues. A missing joint sets the error text and fires
 * Error.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("connectedBody", "UnityEngine/SliderJoint2D", ParentName = "[Inherited] SliderJoint2D Set")]
    [VisualLogicBlockDescription("Sets connectedBody (Rigidbody2D) property of SliderJoint2D")]
	public class SliderJoint2DconnectedBodySet: LogicBlock
	{
		public Variable SliderJoint2DIn;
		
		public Variable connectedBodyIn;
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
				(SliderJoint2DIn.Value as SliderJoint2D).connectedBody = (Rigidbody2D)connectedBodyIn.Value;
				// The reference cast above lets a null connectedBodyIn through, which assigns null
				// as the connected body. Any other non-Rigidbody2D value throws
				// InvalidCastException before this line.
				SliderJoint2DOut.Value = SliderJoint2DIn.Value as SliderJoint2D;
				this.ActivateTrigger();
			}
		}
	}
}
