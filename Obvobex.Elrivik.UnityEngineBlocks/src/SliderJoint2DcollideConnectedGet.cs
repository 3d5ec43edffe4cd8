/*
 * Reads a SliderJoint2D's collideConnected flag into collideconnectedOut and continues the flow.
 * When the input holds no joint, it writes an error text and fires Error instead.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("collideConnected", "UnityEngine/SliderJoint2D", ParentName = "[Inherited] SliderJoint2D Get")]
    [VisualLogicBlockDescription("Return collideConnected (Boolean) property of SliderJoint2D")]
	public class SliderJoint2DcollideConnectedGet: LogicBlock
	{
		public Variable SliderJoint2DIn;
		
		public Variable collideconnectedOut;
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
				// The bool is boxed into the output variable. This branch runs only when the
				// earlier check found a live joint.
				collideconnectedOut.Value = (SliderJoint2DIn.Value as SliderJoint2D).collideConnected;
				this.ActivateTrigger();
			}
		}
	}
}
