/*
 * Obsolete-marked block that reads a SliderJoint2D's enabled flag into enabledOut, a local bool
 * parameter, and continues. Without a joint, it writes "SliderJoint2D is NULL" to the error
 * message and fires Error.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("enabled", "UnityEngine/SliderJoint2D", ParentName = "[Inherited] SliderJoint2D Get")]
    [VisualLogicBlockDescription("Return enabled (Boolean) property of SliderJoint2D")]
	[System.ObsoleteAttribute()]
	public class SliderJoint2DenabledGet: LogicBlock
	{
		public Variable SliderJoint2DIn;
		[ParameterAttribute(VariableType.Local, typeof(bool), Name = "enabled")]
		public Variable enabledOut;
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
				// This is only reached with a live joint. On the Error path, enabledOut keeps
				// whatever value it had before.
				enabledOut.Value = (SliderJoint2DIn.Value as SliderJoint2D).enabled;
				this.ActivateTrigger();
			}
		}
	}
}
