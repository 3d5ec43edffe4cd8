/*
 * Reads the anchor of a SliderJoint2D held in a variable, stores it in an output variable, and
 * continues the flow. If no joint is supplied, it fills the error message and fires the Error
 * trigger instead.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("anchor", "UnityEngine/SliderJoint2D", ParentName = "[Inherited] SliderJoint2D Get")]
    [VisualLogicBlockDescription("Return anchor (Vector2) property of SliderJoint2D")]
	public class SliderJoint2DanchorGet: LogicBlock
	{
		public Variable SliderJoint2DIn;
		
		public Variable anchorOut;
		[ParameterAttribute(VariableType.Local, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		public override void OnInitializeDefaultData ()
		{
			// Both outgoing triggers are registered here. In fires Error by name and takes the
			// success path through the parameterless ActivateTrigger.
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger()]
		public void In ()
		{
			// The as-cast gives null for any value that is not a SliderJoint2D.
			// UnityEngine.Object's != operator also treats a destroyed joint as null, so both
			// cases take the Error branch.
			bool notNull = SliderJoint2DIn.Value as SliderJoint2D != null;
			if (!notNull)
			{
				errorMessage.Value = "SliderJoint2D is NULL";
				ActivateTrigger("Error");
			}
			else if (notNull)
			{
				anchorOut.Value = (SliderJoint2DIn.Value as SliderJoint2D).anchor;
				this.ActivateTrigger();
			}
		}
	}
}
