/*
 * Exposes the two-argument DistanceJoint2D.BroadcastMessage, taking a method name and one
 * argument, as a visual logic block. In fires Error with a message when DistanceJoint2DIn holds no
 * joint. Otherwise it broadcasts, echoes methodName and parameter to their outputs, sets result to
 * the joint and fires the default trigger.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{	
	[VisualLogicBlock("BroadcastMessage", "UnityEngine/DistanceJoint2D", ParentName = "[Inherited] DistanceJoint2D Do")]
	[VisualLogicBlockDescription("DistanceJoint2D.BroadcastMessage()\r\n\r\nInput parameters:\r\n - DistanceJoint2D Instance (DistanceJoint2D)\r\n - methodName (String)\r\n - parameter (Object)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - parameter (System.Object)\r\n")]	
	[Obsolete()]
	public class DistanceJoint2DBroadcastMessageDo1: LogicBlock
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
		public Variable result;

		
		/// <summary>
		/// Registers Exit and Error. In fires Error by this exact name, so the two strings must
		/// stay in step.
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
			
				
            // With no options argument, Unity requires a receiver and logs an error when nothing
            // on the GameObject or its children implements the method.
            target.BroadcastMessage((string)(methodNameIn.Value), parameterIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			parameterOut.Value = parameterIn.Value;
			result.Value = target;
				
			ActivateTrigger();
		}
	}
}
