/*
 * Returns the Int32 instance ID of the PolygonCollider2D on PolygonCollider2DIn through result, or
 * sets errorMessage and fires Error when no live collider is supplied.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
		[System.Obsolete]
		[VisualLogicBlockDescriptionAttribute(@"PolygonCollider2D.GetInstanceID()

Input parameters:
 - PolygonCollider2D Instance (PolygonCollider2D)

Output parameters:
 - result (Int32)
")]
		[VisualLogicBlockAttribute("GetInstanceID","UnityEngine/PolygonCollider2D",ParentName = "[Inherited] PolygonCollider2D Do")]
		public class PolygonCollider2DGetInstanceIDDo : LogicBlock
		{
			public Variable PolygonCollider2DIn;
			[ParameterAttribute(VariableType.Out, typeof(String),Name = "Error Message")]
			public Variable errorMessage;
			[ParameterAttribute(VariableType.Out, typeof(Int32), Name = "result")]
			public Variable result;
			public override void OnInitializeDefaultData()
			{
				RegisterOutputTrigger("Exit");
				RegisterOutputTrigger("Error");
			}
			[EntryTrigger]
			public void In()
			{
				// A destroyed collider compares equal to null under UnityEngine.Object's
				// overloaded ==, so it takes the Error path instead of yielding an ID.
				PolygonCollider2D arg = this.PolygonCollider2DIn.Value as PolygonCollider2D;
				if (arg == null)
				{
					this.errorMessage.Value = "PolygonCollider2D Instance is NULL";
					ActivateTrigger("Error");
					return;
				}
				// Two runs given the same collider produce the same number, so the value can serve
				// as a key for that object.
				this.result.Value = arg.GetInstanceID();
				ActivateTrigger();
			}
		}
}
