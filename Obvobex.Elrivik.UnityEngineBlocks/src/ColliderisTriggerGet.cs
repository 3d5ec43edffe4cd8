/*
 * Reads a collider's isTrigger flag for a visual logic graph. In checks the Collider input, then
 * either writes the flag and fires the default trigger, or sets the error text and fires Error
 * when the collider is missing or destroyed.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return isTrigger (Boolean) property of Collider")]
	[VisualLogicBlock("isTrigger", "UnityEngine/Collider", ParentName = "Collider Get")]
    public class ColliderisTriggerGet:LogicBlock
	{
		[Parameter(VariableType.Input, typeof(Collider), Name = "Collider")]
		public Variable ColliderIn;
		
		[Parameter(VariableType.Output, typeof(bool), Name = "isTrigger")]
		public Variable istriggerOut;
		
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		
		
	
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			var collider = ColliderIn.Value as Collider;
			bool isNotNull = collider != null;
			
			if(!isNotNull)
			{
				errorMessage.Value = "Collider is NULL";
				ActivateTrigger("Error");
				return;
			}
			else
			if(isNotNull) {
			// True means the collider reports overlaps as trigger events instead of taking part in
			// physical collisions.
			istriggerOut.Value = collider.isTrigger;
			ActivateTrigger();} {
			}
		}
		
	}
}
