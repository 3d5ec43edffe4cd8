/*
 * Reads the jointSpeed float of a SliderJoint2D into jointspeedOut and continues. When no live
 * joint is given, it sets the error message and fires Error. Unlike the inherited-property blocks,
 * it is grouped under "SliderJoint2D Get".
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("jointSpeed", "UnityEngine/SliderJoint2D", ParentName = "SliderJoint2D Get")]
    [VisualLogicBlockDescription("Return jointSpeed (Single) property of SliderJoint2D")]
	public class SliderJoint2DjointSpeedGet: LogicBlock
	{
		public Variable SliderJoint2DIn;
		
		public Variable jointspeedOut;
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
				// The value is read fresh on each call to In; nothing is kept between calls.
				jointspeedOut.Value = (SliderJoint2DIn.Value as SliderJoint2D).jointSpeed;
				this.ActivateTrigger();
			}
		}
	}
}
