/*
 * Exposes DistanceJoint2D.SendMessageUpwards, with a method name, a value and SendMessageOptions,
 * as a visual logic block. OnInitializeDefaultData registers the Exit and Error outputs. In reads
 * the joint from DistanceJoint2DIn and fires Error with a message when there is none. Otherwise it
 * sends upward, echoes the three inputs to their outputs, stores the joint in result and fires the
 * default trigger.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{	
	[VisualLogicBlock("SendMessageUpwards", "UnityEngine/DistanceJoint2D", ParentName = "[Inherited] DistanceJoint2D Do")]
	[VisualLogicBlockDescription("DistanceJoint2D.SendMessageUpwards()\r\n\r\nInput parameters:\r\n - DistanceJoint2D Instance (DistanceJoint2D)\r\n - methodName (String)\r\n - value (Object)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - value (System.Object)\r\n - options (SendMessageOptions)\r\n")]	
	[Obsolete()]	
	public class DistanceJoint2DSendMessageUpwardsDo: LogicBlock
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
			// The as cast returns null rather than throwing when the input holds some other type,
			// so that case also ends on Error.
			var target = ((DistanceJoint2DIn.Value as UnityEngine.DistanceJoint2D));
			
			if(target == null)
			{
				errorMessage.Value = "DistanceJoint2D Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			
				
            // Reaches the MonoBehaviours on the joint's GameObject and on each of its ancestors. A
            // null optionsIn.Value throws when unboxed.
            target.SendMessageUpwards((string)(methodNameIn.Value), valueIn.Value, (UnityEngine.SendMessageOptions)(optionsIn.Value));
			methodNameOut.Value = methodNameIn.Value;
			valueOut.Value = valueIn.Value;
			optionsOut.Value = optionsIn.Value;
			result.Value = target;
				
			ActivateTrigger();
		}
	}
}
