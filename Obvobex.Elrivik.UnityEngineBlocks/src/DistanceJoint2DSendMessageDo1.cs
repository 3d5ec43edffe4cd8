/*
 * Exposes the two-argument DistanceJoint2D.SendMessage as a visual logic block that takes a method
 * name and a value. In checks DistanceJoint2DIn for a joint and fires Error with a message if
 * there is none. Otherwise it sends the message, echoes methodName and value to their outputs,
 * sets result to the joint and fires the default trigger.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{	
	[VisualLogicBlock("SendMessage", "UnityEngine/DistanceJoint2D", ParentName = "[Inherited] DistanceJoint2D Do")]
	[VisualLogicBlockDescription("DistanceJoint2D.SendMessage()\r\n\r\nInput parameters:\r\n - DistanceJoint2D Instance (DistanceJoint2D)\r\n - methodName (String)\r\n - value (Object)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - value (System.Object)\r\n")]	
	[Obsolete()]
	public class DistanceJoint2DSendMessageDo1: LogicBlock
	{		
        public Variable DistanceJoint2DIn;
        [Parameter( VariableType.Outgoing, typeof(string), Name="Error Message")]
		public Variable errorMessage;
        [Parameter( VariableType.Incoming, typeof(string), Name="methodName")]
		public Variable methodNameIn;
        [Parameter( VariableType.Outgoing, typeof(string), Name="methodName")]
		public Variable methodNameOut;
        [Parameter( VariableType.Incoming, typeof(object), Name="value")]
		public Variable valueIn;
        [Parameter( VariableType.Outgoing, typeof(object), Name="value")]
		public Variable valueOut;
		public Variable result;

		
		public override void OnInitializeDefaultData()
		{			
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		
		[EntryTrigger]	
		public void In()
		{	
			// A destroyed joint also fails the null check below, because the comparison on a Unity
			// object type uses Unity's object equality.
			var target = ((DistanceJoint2DIn.Value as UnityEngine.DistanceJoint2D));
			
			if(target == null)
			{
				errorMessage.Value = "DistanceJoint2D Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			
				
            // The (string) cast passes null through but throws if the input holds another type.
            target.SendMessage((string)(methodNameIn.Value), valueIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			valueOut.Value = valueIn.Value;
			result.Value = target;
				
			ActivateTrigger();
		}
	}
}
