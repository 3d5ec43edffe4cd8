/*
 * Obsolete-marked block that stores the light property of a SliderJoint2D in lightOut, a local
 * Light parameter, and continues. Without a joint, it sets the error text and fires Error.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("light", "UnityEngine/SliderJoint2D", ParentName = "[Inherited] SliderJoint2D Get")]
    [VisualLogicBlockDescription("Return light (Light) property of SliderJoint2D")]
	[System.ObsoleteAttribute()]
	public class SliderJoint2DlightGet: LogicBlock
	{
		public Variable SliderJoint2DIn;
		[ParameterAttribute(VariableType.Local, typeof(Light), Name = "light")]
		public Variable lightOut;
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
				// Whatever the property returns, including null, is stored without a check, and
				// the normal path continues.
				lightOut.Value = (SliderJoint2DIn.Value as SliderJoint2D).light;
				this.ActivateTrigger();
			}
		}
	}
}
