/*
 * Calls BroadcastMessage on the PolygonCollider2D from PolygonCollider2DIn with only a method
 * name, so receivers are invoked without an argument and with the overload's default options. The
 * name is echoed to methodNameOut and the collider to result. A missing collider sets errorMessage
 * and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
		[VisualLogicBlockAttribute("BroadcastMessage","UnityEngine/PolygonCollider2D",ParentName = "[Inherited] PolygonCollider2D Do")]
		[VisualLogicBlockDescriptionAttribute(@"PolygonCollider2D.BroadcastMessage()

Input parameters:
 - PolygonCollider2D Instance (PolygonCollider2D)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
		[System.Obsolete]
		public class PolygonCollider2DBroadcastMessageDo2 : LogicBlock
		{
			public Variable PolygonCollider2DIn;
			[ParameterAttribute(VariableType.Out, typeof(String),Name = "Error Message")]
			public Variable errorMessage;
			[ParameterAttribute(VariableType.In, typeof(String), Name = "methodName")]
			public Variable methodNameIn;
			[ParameterAttribute(VariableType.Out, typeof(String), Name = "methodName")]
			public Variable methodNameOut;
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
				// A null methodNameIn passes the string cast as null and reaches BroadcastMessage
				// unchanged; only a non-string value throws here, and it does so before any output
				// is set.
				arg.BroadcastMessage((String)methodNameIn.Value);
				this.methodNameOut.Value = methodNameIn.Value;
				this.result.Value = arg;
				ActivateTrigger();
			}
		}
}
