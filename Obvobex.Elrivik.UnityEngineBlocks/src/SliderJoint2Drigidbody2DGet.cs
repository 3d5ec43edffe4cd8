/*
 * Reads the rigidbody2D property of a SliderJoint2D into rigidbody2dOut, declared as a local
 * Rigidbody2D parameter, and continues. A missing joint instead fills the error text and fires
 * Error. Unlike several sibling getters, this block is not marked obsolete.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("rigidbody2D", "UnityEngine/SliderJoint2D", ParentName = "[Inherited] SliderJoint2D Get")]
    [VisualLogicBlockDescription("Return rigidbody2D (Rigidbody2D) property of SliderJoint2D")]
	public class SliderJoint2Drigidbody2DGet: LogicBlock
	{
		public Variable SliderJoint2DIn;
		[ParameterAttribute(VariableType.Local, typeof(Rigidbody2D), Name = "rigidbody2D")]
		public Variable rigidbody2dOut;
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
				// The result is stored unchecked, so a null result still takes the normal path.
				rigidbody2dOut.Value = (SliderJoint2DIn.Value as SliderJoint2D).rigidbody2D;
				this.ActivateTrigger();
			}
		}
	}
}
