/*
 * Copies the connectedAnchor Vector2 of a SliderJoint2D into connectedanchorOut and continues. A
 * missing joint is reported through the error message and the Error trigger.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("connectedAnchor", "UnityEngine/SliderJoint2D", ParentName = "[Inherited] SliderJoint2D Get")]
    [VisualLogicBlockDescription("Return connectedAnchor (Vector2) property of SliderJoint2D")]
	public class SliderJoint2DconnectedAnchorGet: LogicBlock
	{
		public Variable SliderJoint2DIn;
		
		public Variable connectedanchorOut;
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
			// For example, a GameObject or a destroyed joint in SliderJoint2DIn both give notNull
			// as false. The as-cast fails for the first, and Unity's null comparison reports the
			// second as null.
			bool notNull = SliderJoint2DIn.Value as SliderJoint2D != null;
			if (!notNull)
			{
				errorMessage.Value = "SliderJoint2D is NULL";
				ActivateTrigger("Error");
			}
			else if (notNull)
			{
				connectedanchorOut.Value = (SliderJoint2DIn.Value as SliderJoint2D).connectedAnchor;
				this.ActivateTrigger();
			}
		}
	}
}
