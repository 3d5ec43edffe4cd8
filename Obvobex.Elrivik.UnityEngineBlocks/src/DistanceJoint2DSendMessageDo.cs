/*
 * Exposes DistanceJoint2D.SendMessage, with a method name, a value and SendMessageOptions, as a
 * visual logic block. OnInitializeDefaultData registers the Exit and Error outputs. In reads the
 * joint from DistanceJoint2DIn and fires Error with a message when there is none. On success it
 * sends the message, echoes all three inputs to their outputs, stores the joint in result and
 * fires the default trigger.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{	
	[VisualLogicBlock("SendMessage", "UnityEngine/DistanceJoint2D", ParentName = "[Inherited] DistanceJoint2D Do")]
	[VisualLogicBlockDescription("DistanceJoint2D.SendMessage()\r\n\r\nInput parameters:\r\n - DistanceJoint2D Instance (DistanceJoint2D)\r\n - methodName (String)\r\n - value (Object)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - value (System.Object)\r\n - options (SendMessageOptions)\r\n")]	
	[Obsolete()]	
	public class DistanceJoint2DSendMessageDo: LogicBlock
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
        [Parameter( VariableType.Incoming, typeof(SendMessageOptions), Name="options")]
		public Variable optionsIn;
        [Parameter( VariableType.Outgoing, typeof(SendMessageOptions), Name="options")]
		public Variable optionsOut;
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
				// Only errorMessage is written on this path, so the other outputs keep whatever
				// they held before.
				errorMessage.Value = "DistanceJoint2D Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			
				
            // Targets only the MonoBehaviours on the joint's own GameObject. A null or wrongly
            // typed optionsIn.Value fails the unboxing cast and throws.
            target.SendMessage((string)(methodNameIn.Value), valueIn.Value, (UnityEngine.SendMessageOptions)(optionsIn.Value));
			methodNameOut.Value = methodNameIn.Value;
			valueOut.Value = valueIn.Value;
			optionsOut.Value = optionsIn.Value;
			result.Value = target;
				
			ActivateTrigger();
		}
	}
}
