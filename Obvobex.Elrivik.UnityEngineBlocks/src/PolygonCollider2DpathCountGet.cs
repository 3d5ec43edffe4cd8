/*
 * Reads pathCount from the PolygonCollider2D in the input variable into the pathcountOut output,
 * then fires the unnamed trigger. A missing collider leads to the error message and the Error
 * trigger instead.
 */
using UnityEngine;

using System;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("pathCount", "UnityEngine/PolygonCollider2D", ParentName="PolygonCollider2D Get"), VisualLogicBlockDescription("Return pathCount (Int32) property of PolygonCollider2D")]
	public class PolygonCollider2DpathCountGet : LogicBlock
	{
		public Variable PolygonCollider2DIn;

		public Variable pathcountOut;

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
			// The two checks on IsLinked exclude each other, so each call fires exactly one of
			// Error or the unnamed trigger, never both.
			if(IsLinked){
		
			pathcountOut.Value = co.pathCount;
			ActivateTrigger();
			}	
		}
	}
}
