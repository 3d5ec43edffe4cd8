/*
 * Exposes DistanceJoint2D.SendMessageUpwards with a method name and SendMessageOptions but no
 * value, as a visual logic block. In fires Error with a message when DistanceJoint2DIn holds no
 * joint. Otherwise it sends upward, echoes methodName and options to their outputs, sets result to
 * the joint and fires the default trigger.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{	
	[VisualLogicBlock("SendMessageUpwards", "UnityEngine/DistanceJoint2D", ParentName = "[Inherited] DistanceJoint2D Do")]
	[VisualLogicBlockDescription("DistanceJoint2D.SendMessageUpwards()\r\n\r\nInput parameters:\r\n - DistanceJoint2D Instance (DistanceJoint2D)\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n")]	
	[Obsolete()]
	public class DistanceJoint2DSendMessageUpwardsDo3: LogicBlock
	{		
        public Variable DistanceJoint2DIn;
        [Parameter( VariableType.Outgoing, typeof(string), Name="Error Message")]
		public Variable errorMessage;
        [Parameter( VariableType.Incoming, typeof(string), Name="methodName")]
		public Variable methodNameIn;
        [Parameter( VariableType.Outgoing, typeof(string), Name="methodName")]
		public Variable methodNameOut;
        [Parameter( VariableType.Incoming, typeof(SendMessageOptions), Name="options")]
		public Variable optionsIn;
        [Parameter( VariableType.Outgoing, typeof(SendMessageOptions), Name="options")]
		public Variable optionsOut;
		public Variable result;

		
		/// <summary>
		/// In fires Error by this name, so the two strings must change together.
		/// </summary>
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
			
				
            // Reaches the joint's GameObject and its ancestors, and DontRequireReceiver skips any
            // that lack the method quietly. A null or wrongly typed optionsIn.Value throws when
            // unboxed, before any output is set.
            target.SendMessageUpwards((string)(methodNameIn.Value), (UnityEngine.SendMessageOptions)(optionsIn.Value));
			methodNameOut.Value = methodNameIn.Value;
			optionsOut.Value = optionsIn.Value;
			result.Value = target;
				
			ActivateTrigger();
		}
	}
}
