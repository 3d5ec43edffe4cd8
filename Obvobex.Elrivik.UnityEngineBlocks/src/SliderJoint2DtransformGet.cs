/*
 * Obsolete-marked block that stores the transform of a SliderJoint2D in transformOut, a local
 * Transform parameter, and continues. When the input holds no live joint, it sets the error text
 * and fires Error instead.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("transform", "UnityEngine/SliderJoint2D", ParentName = "[Inherited] SliderJoint2D Get")]
    [VisualLogicBlockDescription("Return transform (Transform) property of SliderJoint2D")]
	[System.ObsoleteAttribute()]
	public class SliderJoint2DtransformGet: LogicBlock
	{
		public Variable SliderJoint2DIn;
		[ParameterAttribute(VariableType.Local, typeof(Transform), Name = "transform")]
		public Variable transformOut;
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
			// The joint is checked once up front, so the later property read never runs on a null
			// or destroyed joint. Unity would reject such a read with an exception.
			bool notNull = SliderJoint2DIn.Value as SliderJoint2D != null;
			if (!notNull)
			{
				errorMessage.Value = "SliderJoint2D is NULL";
				ActivateTrigger("Error");
			}
			else if (notNull)
			{
				transformOut.Value = (SliderJoint2DIn.Value as SliderJoint2D).transform;
				this.ActivateTrigger();
			}
		}
	}
}
