/*
 * Calls SendMessage on the PolygonCollider2D from PolygonCollider2DIn with a method name and
 * SendMessageOptions, echoes both inputs to their outputs and puts the collider on result. Unity's
 * SendMessage reaches only the MonoBehaviours on the collider's own GameObject, unlike
 * BroadcastMessage, which also walks the children. Without a live collider, errorMessage is set
 * and Error fires with no call made.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
		[System.Obsolete]
		[VisualLogicBlockDescriptionAttribute(@"PolygonCollider2D.SendMessage()

Input parameters:
 - PolygonCollider2D Instance (PolygonCollider2D)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
		[VisualLogicBlockAttribute("SendMessage","UnityEngine/PolygonCollider2D",ParentName = "[Inherited] PolygonCollider2D Do")]
		public class PolygonCollider2DSendMessageDo3 : LogicBlock
		{
			public Variable PolygonCollider2DIn;
			[ParameterAttribute(VariableType.Out, typeof(String),Name = "Error Message")]
			public Variable errorMessage;
			[ParameterAttribute(VariableType.In, typeof(String), Name = "methodName")]
			public Variable methodNameIn;
			[ParameterAttribute(VariableType.Out, typeof(String), Name = "methodName")]
			public Variable methodNameOut;
			[ParameterAttribute(VariableType.In, typeof(SendMessageOptions), Name = "options")]
			public Variable optionsIn;
			[ParameterAttribute(VariableType.Out, typeof(SendMessageOptions), Name = "options")]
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
				PolygonCollider2D arg = this.PolygonCollider2DIn.Value as PolygonCollider2D;
				if (arg == null)
				{
					this.errorMessage.Value = "PolygonCollider2D Instance is NULL";
					ActivateTrigger("Error");
					return;
				}
				// With SendMessageOptions.RequireReceiver and no component defining the named
				// method, Unity logs an error, but the block still continues to the outputs and
				// the parameterless trigger.
				arg.SendMessage((String)methodNameIn.Value, (SendMessageOptions)optionsIn.Value);
				this.methodNameOut.Value = methodNameIn.Value;
				this.optionsOut.Value = optionsIn.Value;
				this.result.Value = arg;
				ActivateTrigger();
			}
		}
}
