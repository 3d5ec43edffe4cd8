/*
 * Calls BroadcastMessage on the PolygonCollider2D from PolygonCollider2DIn with a method name and
 * one argument, leaving options at the overload's default. It then echoes both inputs to their
 * outputs and stores the collider on result. Without a live collider it sets errorMessage and
 * fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
		[System.Obsolete]
		[VisualLogicBlockDescriptionAttribute(@"PolygonCollider2D.BroadcastMessage()

Input parameters:
 - PolygonCollider2D Instance (PolygonCollider2D)
 - methodName (String)
 - parameter (Object)

Output parameters:
 - methodName (String)
 - parameter (System.Object)
")]
		[VisualLogicBlockAttribute("BroadcastMessage","UnityEngine/PolygonCollider2D",ParentName = "[Inherited] PolygonCollider2D Do")]
		public class PolygonCollider2DBroadcastMessageDo1 : LogicBlock
		{
			public Variable PolygonCollider2DIn;
			[ParameterAttribute(VariableType.Out, typeof(String),Name = "Error Message")]
			public Variable errorMessage;
			[ParameterAttribute(VariableType.In, typeof(String), Name = "methodName")]
			public Variable methodNameIn;
			[ParameterAttribute(VariableType.Out, typeof(String), Name = "methodName")]
			public Variable methodNameOut;
			[ParameterAttribute(VariableType.In, typeof(System.Object), Name = "parameter")]
			public Variable parameterIn;
			[ParameterAttribute(VariableType.Out, typeof(System.Object), Name = "parameter")]
			public Variable parameterOut;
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
				// parameterIn.Value is passed as object with no cast, so null or any type is
				// accepted here; whether a receiving method can take it is settled by Unity at
				// call time.
				arg.BroadcastMessage((String)methodNameIn.Value, parameterIn.Value);
				this.methodNameOut.Value = methodNameIn.Value;
				this.parameterOut.Value = parameterIn.Value;
				// result gets the collider, so a following block can keep using the same instance.
				this.result.Value = arg;
				ActivateTrigger();
			}
		}
}
