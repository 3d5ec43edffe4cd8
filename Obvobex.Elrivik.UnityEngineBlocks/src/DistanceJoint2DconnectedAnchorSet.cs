/*
 * Provides a visual logic block that writes a Vector2 into a DistanceJoint2D's connectedAnchor.
 * Its entry method reads the joint from one input variable and sends a missing or wrong-typed
 * joint to the Error trigger with a message. Otherwise it assigns the anchor, passes the joint on
 * and signals success.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("connectedAnchor", "UnityEngine/DistanceJoint2D", ParentName = "[Inherited] DistanceJoint2D Set")]
	[VisualLogicBlockDescription("Sets connectedAnchor (Vector2) property of DistanceJoint2D")]
    public class DistanceJoint2DconnectedAnchorSet : LogicBlock
    {
	    public Variable DistanceJoint2DIn;
	    public Variable connectedAnchorIn;
		public Variable DistanceJoint2DOut;
		
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			var DistanceJoint2D  = DistanceJoint2DIn.Value as DistanceJoint2D;
			var isOk = DistanceJoint2D != null;

			if (!isOk) {
			   errorMessage.Value = "DistanceJoint2D is NULL";
			   ActivateTrigger("Error");
			   return;
			}

			if (isOk) {
			   // The unboxing cast throws unless the input holds a Vector2, so in that case
			   // neither the output nor any trigger is set.
			   DistanceJoint2D.connectedAnchor = (Vector2) connectedAnchorIn.Value;
			   DistanceJoint2DOut.Value = DistanceJoint2D;
			   ActivateTrigger();
			}
		}
    }
}
