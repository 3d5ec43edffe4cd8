/*
 * Sets a SliderJoint2D's collideConnected flag from collideConnectedIn, hands the same joint on
 * through SliderJoint2DOut for chaining, and continues. Without a joint, it sets the error text
 * and fires Error.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("collideConnected", "UnityEngine/SliderJoint2D", ParentName = "[Inherited] SliderJoint2D Set")]
    [VisualLogicBlockDescription("Sets collideConnected (Boolean) property of SliderJoint2D")]
	public class SliderJoint2DcollideConnectedSet: LogicBlock
	{
		public Variable SliderJoint2DIn;
		
		public Variable collideConnectedIn;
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
				(SliderJoint2DIn.Value as SliderJoint2D).collideConnected = (bool)collideConnectedIn.Value;
				// This is reached only after the unboxing cast above succeeds. A null or non-bool
				// collideConnectedIn throws there, so neither the output nor a trigger is reached.
				SliderJoint2DOut.Value = SliderJoint2DIn.Value as SliderJoint2D;
				this.ActivateTrigger();
			}
		}
	}
}
