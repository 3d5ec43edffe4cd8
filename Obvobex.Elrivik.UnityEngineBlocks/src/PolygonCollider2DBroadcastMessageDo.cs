/*
 * Calls BroadcastMessage on the PolygonCollider2D from PolygonCollider2DIn with a method name, one
 * argument and SendMessageOptions. It then echoes each input on its matching output and puts the
 * collider itself on result. Unity's BroadcastMessage invokes the named method on every
 * MonoBehaviour of the collider's GameObject and its children. A null, wrong-typed or destroyed
 * collider sets errorMessage and fires Error before any call is made. The class carries
 * System.Obsolete, so code that refers to it gets a compiler warning.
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
 - parameter (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - parameter (System.Object)
 - options (SendMessageOptions)
")]
		[VisualLogicBlockAttribute("BroadcastMessage","UnityEngine/PolygonCollider2D",ParentName = "[Inherited] PolygonCollider2D Do")]
		[System.Obsolete]
		public class PolygonCollider2DBroadcastMessageDo : LogicBlock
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
			[ParameterAttribute(VariableType.In, typeof(SendMessageOptions), Name = "options")]
			public Variable optionsIn;
			[ParameterAttribute(VariableType.Out, typeof(SendMessageOptions), Name = "options")]
			public Variable optionsOut;
			/// <summary>
			/// Unlike the other ports, this one carries no ParameterAttribute; In stores the
			/// collider itself here, not a return value.
			/// </summary>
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
				// All three casts run before the call: a null optionsIn throws
				// NullReferenceException on unboxing and a non-string methodName throws
				// InvalidCastException, so no output is written.
				arg.BroadcastMessage((String)methodNameIn.Value, parameterIn.Value, (SendMessageOptions)optionsIn.Value);
				this.methodNameOut.Value = methodNameIn.Value;
				this.parameterOut.Value = parameterIn.Value;
				this.optionsOut.Value = optionsIn.Value;
				this.result.Value = arg;
				ActivateTrigger();
			}
		}
}
