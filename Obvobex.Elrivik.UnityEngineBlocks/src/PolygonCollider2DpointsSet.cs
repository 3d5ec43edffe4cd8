/*
 * Assigns the Vector2 array from pointsIn to the points of the input PolygonCollider2D, passes the
 * collider on to PolygonCollider2DOut and fires the unnamed trigger. With no collider, it reports
 * through the error message and Error.
 */
using UnityEngine;

using System;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Sets points (Vector2[]) property of PolygonCollider2D"), VisualLogicBlockAttribute("points", "UnityEngine/PolygonCollider2D", ParentName="PolygonCollider2D Set")]
	public class PolygonCollider2DpointsSet : LogicBlock
	{
		public Variable PolygonCollider2DIn;

		public Variable pointsIn;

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
		
			// This is a reference cast, so a null input reaches the setter as null, while a value
			// of any other type throws InvalidCastException.
			co.points = (UnityEngine.Vector2[])pointsIn.Value;
			PolygonCollider2DOut.Value = co;
			ActivateTrigger();
			}	
		}
	}
}
