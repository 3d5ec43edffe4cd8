/*
 * Reads the points array of the PolygonCollider2D in the input variable into pointsOut and fires
 * the unnamed trigger. When no collider is supplied, it sets the error message and fires Error.
 */
using UnityEngine;

using System;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("points", "UnityEngine/PolygonCollider2D", ParentName="PolygonCollider2D Get"), VisualLogicBlockDescription("Return points (Vector2[]) property of PolygonCollider2D")]
	public class PolygonCollider2DpointsGet : LogicBlock
	{
		public Variable PolygonCollider2DIn;

		public Variable pointsOut;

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
		
			// The output holds whatever array the points getter returns; nothing here copies or
			// checks it.
			pointsOut.Value = co.points;
			ActivateTrigger();
			}	
		}
	}
}
