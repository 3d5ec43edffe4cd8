/*
 * Reads isTrigger from the PolygonCollider2D in the input variable, writes it to the isTrigger
 * output and fires the unnamed trigger. With no collider, it writes an error message and fires
 * Error instead.
 */
using UnityEngine;

using System;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return isTrigger (Boolean) property of PolygonCollider2D"), VisualLogicBlockAttribute("isTrigger", "UnityEngine/PolygonCollider2D", ParentName="[Inherited] PolygonCollider2D Get")]
	public class PolygonCollider2DisTriggerGet : LogicBlock
	{
		public Variable PolygonCollider2DIn;

		[Parameter(VariableType.Out, typeof(System.Boolean), Name="isTrigger")]
		public Variable istriggerOut;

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
			// The as cast gives null both for an empty input and for a value of any other type, so
			// both cases take the Error path with the same message.
			bool IsLinked = (co!=null);
			if(!IsLinked){ errorMessage.Value = "PolygonCollider2D is NULL";   ActivateTrigger("Error"); }
			if(IsLinked){
		
			istriggerOut.Value = co.isTrigger;
			ActivateTrigger();
			}	
		}
	}
}
