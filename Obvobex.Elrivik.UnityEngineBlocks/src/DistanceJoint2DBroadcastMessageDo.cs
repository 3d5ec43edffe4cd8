/*
 * Exposes DistanceJoint2D.BroadcastMessage, with a method name, one argument and
 * SendMessageOptions, as a visual logic block. In reads the joint from DistanceJoint2DIn. With no
 * joint it sets errorMessage and fires Error. Otherwise it broadcasts, echoes the three inputs to
 * their outputs, puts the joint in result and fires the default trigger.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{	
	[VisualLogicBlock("BroadcastMessage", "UnityEngine/DistanceJoint2D", ParentName = "[Inherited] DistanceJoint2D Do")]
	[VisualLogicBlockDescription("DistanceJoint2D.BroadcastMessage()\r\n\r\nInput parameters:\r\n - DistanceJoint2D Instance (DistanceJoint2D)\r\n - methodName (String)\r\n - parameter (Object)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - parameter (System.Object)\r\n - options (SendMessageOptions)\r\n")]	
	[Obsolete()]	
	public class DistanceJoint2DBroadcastMessageDo: LogicBlock
	{		
        public Variable DistanceJoint2DIn;
        [Parameter( VariableType.Outgoing, typeof(string), Name="Error Message")]
		public Variable errorMessage;
        [Parameter( VariableType.Incoming, typeof(string), Name="methodName")]
		public Variable methodNameIn;
        [Parameter( VariableType.Outgoing, typeof(string), Name="methodName")]
		public Variable methodNameOut;
        [Parameter( VariableType.Incoming, typeof(object), Name="parameter")]
		public Variable parameterIn;
        [Parameter( VariableType.Outgoing, typeof(object), Name="parameter")]
		public Variable parameterOut;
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
			// The as cast yields null both for an empty input and for any object that is not a
			// joint. The check below, using Unity's object equality, also treats a destroyed joint
			// as null.
			var target = ((DistanceJoint2DIn.Value as UnityEngine.DistanceJoint2D));
			
			if(target == null)
			{
				errorMessage.Value = "DistanceJoint2D Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			
				
            // Reaches every MonoBehaviour on the joint's GameObject and its children. If
            // optionsIn.Value is null or not a SendMessageOptions, unboxing it throws here, before
            // any output is written.
            target.BroadcastMessage((string)(methodNameIn.Value), parameterIn.Value, (UnityEngine.SendMessageOptions)(optionsIn.Value));
			methodNameOut.Value = methodNameIn.Value;
			parameterOut.Value = parameterIn.Value;
			optionsOut.Value = optionsIn.Value;
			result.Value = target;
				
			ActivateTrigger();
		}
	}
}
