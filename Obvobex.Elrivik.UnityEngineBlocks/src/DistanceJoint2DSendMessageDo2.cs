/*
 * Exposes the one-argument DistanceJoint2D.SendMessage, which passes only a method name, as a
 * visual logic block. In fires Error with a message when DistanceJoint2DIn holds no joint.
 * Otherwise it sends the message, echoes methodName, sets result to the joint and fires the
 * default trigger.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{	
	[VisualLogicBlock("SendMessage", "UnityEngine/DistanceJoint2D", ParentName = "[Inherited] DistanceJoint2D Do")]
	[VisualLogicBlockDescription("DistanceJoint2D.SendMessage()\r\n\r\nInput parameters:\r\n - DistanceJoint2D Instance (DistanceJoint2D)\r\n - methodName (String)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n")]	
	[Obsolete()]
	public class DistanceJoint2DSendMessageDo2: LogicBlock
	{		
        public Variable DistanceJoint2DIn;
        [Parameter( VariableType.Outgoing, typeof(string), Name="Error Message")]
		public Variable errorMessage;
        [Parameter( VariableType.Incoming, typeof(string), Name="methodName")]
		public Variable methodNameIn;
        [Parameter( VariableType.Outgoing, typeof(string), Name="methodName")]
		public Variable methodNameOut;
		public Variable result;

		
		public override void OnInitializeDefaultData()
		{			
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		
		[EntryTrigger]	
		public void In()
		{	
			var target = ((DistanceJoint2DIn.Value as UnityEngine.DistanceJoint2D));
			
			if(target == null)
			{
				errorMessage.Value = "DistanceJoint2D Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			
				
            // Calls the named method with no argument on every MonoBehaviour of the joint's
            // GameObject, with a receiver required by default.
            target.SendMessage((string)(methodNameIn.Value));
			methodNameOut.Value = methodNameIn.Value;
			// result passes the same joint on, so later blocks can keep using it.
			result.Value = target;
				
			ActivateTrigger();
		}
	}
}
