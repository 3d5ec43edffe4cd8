/*
 * Reads the collider2D property of a HingeJoint2D inside a logic graph. In casts the input, routes
 * a null joint to Error with a message, and otherwise writes collider2D to its output before
 * firing the parameterless trigger.
 */
using Obvobex.Elrivik.Runtime;

using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("collider2D", "UnityEngine/HingeJoint2D", ParentName = "[Inherited] HingeJoint2D Get")]
	[VisualLogicBlockDescription("Return collider2D (Collider2D) property of HingeJoint2D")]
	public class HingeJoint2Dcollider2DGet : LogicBlock
	{
		public Variable HingeJoint2DIn;

		[Parameter(VariableType.Out, typeof(Collider2D), Name = "collider2D")]
		public Variable collider2dOut;

		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		/// <summary>
		/// Registers the Exit and Error triggers, and the name passed to ActivateTrigger in the
		/// failure branch must match the one registered here.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			HingeJoint2D hingeJoint2DInLocal = (HingeJoint2DIn.Value as HingeJoint2D);

			bool isNotNull = (hingeJoint2DInLocal != null);

			if(!isNotNull)
			{
				errorMessage.Value = "HingeJoint2D is NULL";
				ActivateTrigger("Error");
				return;
			}

			if(isNotNull)
			{
				collider2dOut.Value = hingeJoint2DInLocal.collider2D;
				ActivateTrigger();
				return;
			}
		}
	}
}
