/*
 * Writes the integer in pathCountIn to the pathCount of the PolygonCollider2D from the input,
 * passes that same collider on to PolygonCollider2DOut and fires the unnamed trigger. Without a
 * collider, it reports an error through Error.
 */
using UnityEngine;

using System;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Sets pathCount (Int32) property of PolygonCollider2D"), VisualLogicBlockAttribute("pathCount", "UnityEngine/PolygonCollider2D", ParentName="PolygonCollider2D Set")]
	public class PolygonCollider2DpathCountSet : LogicBlock
	{
		public Variable PolygonCollider2DIn;

		public Variable pathCountIn;

		public Variable PolygonCollider2DOut;

		[Parameter(VariableType.Out, typeof(System.String), Name="Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
			this.RegisterOutputTrigger("Error");
		}
	
		[EntryTrigger]
		public void In()
		{
			UnityEngine.PolygonCollider2D co = PolygonCollider2DIn.Value as UnityEngine.PolygonCollider2D;
			bool IsLinked = (co!=null);
			if(!IsLinked){ errorMessage.Value = "PolygonCollider2D is NULL";   ActivateTrigger("Error"); }
			if(IsLinked){
		
			// Unboxing to Int32 throws when the value is null or is boxed as another type, such as
			// a long.
			co.pathCount = (System.Int32)pathCountIn.Value;
			PolygonCollider2DOut.Value = co;
			ActivateTrigger();
			}	
		}
	}
}
