/*
 * Calls BroadcastMessage on the PolygonCollider2D from PolygonCollider2DIn with a method name and
 * SendMessageOptions but no argument, then copies both inputs to their outputs and the collider to
 * result. The echo outputs are set only after the broadcast returns, so they describe the call
 * just made. A null, destroyed or wrong-typed collider sets errorMessage and fires Error instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
		[VisualLogicBlockDescriptionAttribute(@"PolygonCollider2D.BroadcastMessage()

Input parameters:
 - PolygonCollider2D Instance (PolygonCollider2D)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
		[VisualLogicBlockAttribute("BroadcastMessage","UnityEngine/PolygonCollider2D",ParentName = "[Inherited] PolygonCollider2D Do")]
		[System.Obsolete]
		public class PolygonCollider2DBroadcastMessageDo3 : LogicBlock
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
				// optionsIn must hold a boxed SendMessageOptions; if it is null, the unboxing
				// throws NullReferenceException and no output or trigger follows.
				arg.BroadcastMessage((String)methodNameIn.Value, (SendMessageOptions)optionsIn.Value);
				this.methodNameOut.Value = methodNameIn.Value;
				this.optionsOut.Value = optionsIn.Value;
				// result holds the collider rather than a return value, since BroadcastMessage
				// returns void.
				this.result.Value = arg;
				ActivateTrigger();
			}
		}
}
