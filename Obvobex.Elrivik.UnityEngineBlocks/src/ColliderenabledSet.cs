/*
 * Sets a collider's enabled flag from a visual logic graph and passes the same collider on. In
 * checks the Collider input, assigns the bool input, writes the collider to the output and fires
 * the default trigger. A missing collider is reported through Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("enabled", "UnityEngine/Collider", ParentName = "Collider Set")]
	[VisualLogicBlockDescription("Sets enabled (Boolean) property of Collider")]
    public class ColliderenabledSet:LogicBlock
	{
		[Parameter(VariableType.Input, typeof(Collider), Name = "Collider")]
		public Variable ColliderIn;
		
		[Parameter(VariableType.Input, typeof(bool), Name = "enabled")]
		public Variable enabledIn;
		
		[Parameter(VariableType.Output, typeof(Collider), Name = "Collider")]
		public Variable ColliderOut;
		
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
			// The unboxing cast throws if enabledIn holds null or a non-bool value, which leaves
			// the collider unchanged and fires no trigger.
			collider.enabled = (bool)enabledIn.Value;
			ColliderOut.Value = collider;
			ActivateTrigger();} {
			}
		}
		
	}
}
