/*
 * Wraps DistanceJoint2D's connectedBody and collideConnected as four visual logic blocks, one
 * getter and one setter for each. Each block registers Exit and Error output triggers when
 * initialized. Its entry method casts the incoming value to DistanceJoint2D with as, so a null,
 * destroyed or wrong-typed input takes the Error path with the same message. Getters copy the
 * property into an output variable. Setters assign the input value first and then publish the
 * joint, so blocks fed from that output see the changed joint.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("connectedBody", "UnityEngine/DistanceJoint2D", ParentName = "[Inherited] DistanceJoint2D Get")]
	[VisualLogicBlockDescription("Return connectedBody (Rigidbody2D) property of DistanceJoint2D")]
    public class DistanceJoint2DconnectedBodyGet : LogicBlock
    {
	    public Variable DistanceJoint2DIn;        
		public Variable connectedbodyOut;
		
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
			   // The message is written before the Error trigger fires, so blocks on that path can
			   // already read it.
			   errorMessage.Value = "DistanceJoint2D is NULL";
			   ActivateTrigger("Error");
			   return;
			}

			if (isOk) {
			   // The value goes to the output as read, and the success trigger fires even when the
			   // joint has no connected body.
			   connectedbodyOut.Value = DistanceJoint2D.connectedBody;
			   ActivateTrigger();
			}
		}
    }
    [VisualLogicBlock("connectedBody", "UnityEngine/DistanceJoint2D", ParentName = "[Inherited] DistanceJoint2D Set")]
	[VisualLogicBlockDescription("Sets connectedBody (Rigidbody2D) property of DistanceJoint2D")]
    public class DistanceJoint2DconnectedBodySet : LogicBlock
    {
	    public Variable DistanceJoint2DIn;
	    public Variable connectedBodyIn;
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
			   // A reference cast lets null through, so an empty input clears the connected body.
			   // An object of another type throws InvalidCastException before the output is
			   // written.
			   DistanceJoint2D.connectedBody = (Rigidbody2D) connectedBodyIn.Value;
			   DistanceJoint2DOut.Value = DistanceJoint2D;
			   ActivateTrigger();
			}
		}
    }
    /// <summary>
    /// Reads whether the two bodies joined by this joint may collide with each other.
    /// </summary>
    [VisualLogicBlock("collideConnected", "UnityEngine/DistanceJoint2D", ParentName = "[Inherited] DistanceJoint2D Get")]
	[VisualLogicBlockDescription("Return collideConnected (Boolean) property of DistanceJoint2D")]
    public class DistanceJoint2DcollideConnectedGet : LogicBlock
    {
	    public Variable DistanceJoint2DIn;        
		public Variable collideconnectedOut;
		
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
			   collideconnectedOut.Value = DistanceJoint2D.collideConnected;
			   ActivateTrigger();
			}
		}
    }
    [VisualLogicBlock("collideConnected", "UnityEngine/DistanceJoint2D", ParentName = "[Inherited] DistanceJoint2D Set")]
	[VisualLogicBlockDescription("Sets collideConnected (Boolean) property of DistanceJoint2D")]
    public class DistanceJoint2DcollideConnectedSet : LogicBlock
    {
	    public Variable DistanceJoint2DIn;
	    public Variable collideConnectedIn;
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
			   // Unboxing to bool throws if the input is null or not a boxed bool, in which case
			   // neither the output nor any trigger is set.
			   DistanceJoint2D.collideConnected = (bool) collideConnectedIn.Value;
			   DistanceJoint2DOut.Value = DistanceJoint2D;
			   ActivateTrigger();
			}
		}
    }
}
