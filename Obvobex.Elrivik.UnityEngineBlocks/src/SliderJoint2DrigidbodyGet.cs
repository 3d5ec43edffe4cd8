/*
 * Obsolete-marked block that reads the 3D rigidbody property of a SliderJoint2D into rigidbodyOut,
 * a local Rigidbody parameter, and continues. With no joint, it sets the error text and fires
 * Error.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("rigidbody", "UnityEngine/SliderJoint2D", ParentName = "[Inherited] SliderJoint2D Get")]
    [VisualLogicBlockDescription("Return rigidbody (Rigidbody) property of SliderJoint2D")]
	[System.ObsoleteAttribute()]
	public class SliderJoint2DrigidbodyGet: LogicBlock
	{
		public Variable SliderJoint2DIn;
		[ParameterAttribute(VariableType.Local, typeof(Rigidbody), Name = "rigidbody")]
		public Variable rigidbodyOut;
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
				// The result is stored without a null check, so a null result continues on the
				// normal path rather than reaching Error.
				rigidbodyOut.Value = (SliderJoint2DIn.Value as SliderJoint2D).rigidbody;
				this.ActivateTrigger();
			}
		}
	}
}
