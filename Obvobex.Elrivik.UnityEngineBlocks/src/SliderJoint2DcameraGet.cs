/*
 * Obsolete-marked block that copies the camera property of a SliderJoint2D into cameraOut and
 * continues the flow. When no joint is supplied, it reports "SliderJoint2D is NULL" through Error.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("camera", "UnityEngine/SliderJoint2D", ParentName = "[Inherited] SliderJoint2D Get")]
    [VisualLogicBlockDescription("Return camera (Camera) property of SliderJoint2D")]
	[System.ObsoleteAttribute()]
	public class SliderJoint2DcameraGet: LogicBlock
	{
		public Variable SliderJoint2DIn;
		
		public Variable cameraOut;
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
				// flow continues on the normal path.
				cameraOut.Value = (SliderJoint2DIn.Value as SliderJoint2D).camera;
				this.ActivateTrigger();
			}
		}
	}
}
