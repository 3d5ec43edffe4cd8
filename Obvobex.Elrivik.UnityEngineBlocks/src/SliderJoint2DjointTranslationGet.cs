/*
 * Copies a SliderJoint2D's jointTranslation float into jointtranslationOut and continues the flow.
 * With no live joint, it writes the error text and fires Error. It is listed under "SliderJoint2D
 * Get" rather than the inherited group.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("jointTranslation", "UnityEngine/SliderJoint2D", ParentName = "SliderJoint2D Get")]
    [VisualLogicBlockDescription("Return jointTranslation (Single) property of SliderJoint2D")]
	public class SliderJoint2DjointTranslationGet: LogicBlock
	{
		public Variable SliderJoint2DIn;
		
		public Variable jointtranslationOut;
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
			// A wrong-typed input and a destroyed joint both yield false here. The as-cast handles
			// the first, and Unity's null comparison reports the second as null.
			bool notNull = SliderJoint2DIn.Value as SliderJoint2D != null;
			if (!notNull)
			{
				errorMessage.Value = "SliderJoint2D is NULL";
				ActivateTrigger("Error");
			}
			else if (notNull)
			{
				jointtranslationOut.Value = (SliderJoint2DIn.Value as SliderJoint2D).jointTranslation;
				this.ActivateTrigger();
			}
		}
	}
}
