/*
 * Copies the maxAngularVelocity input into the global Physics.maxAngularVelocity when In fires,
 * then fires the default trigger and any custom triggers, with Exit registered at initialisation
 * and custom triggers enabled by GetUseCustomTriggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{

	/// <summary>
	///  Sets maxAngularVelocity (Single) property of Physics.
	/// </summary>
	[VisualLogicBlockAttribute( "maxAngularVelocity", "UnityEngine/Physics", ParentName = "Physics Set" )]
	[VisualLogicBlockDescriptionAttribute( "Sets maxAngularVelocity (Single) property of Physics" )]
	public class PhysicsmaxAngularVelocitySet : LogicBlock
	{

		public Variable maxAngularVelocity;

		public override void OnInitializeDefaultData( )
		{
			RegisterOutputTrigger( "Exit" );
		}

		[EntryTriggerAttribute()]
		public void In()
		{
			// The cast unboxes, so the input must hold a float: a boxed int such as 7 rather than
			// 7f throws and skips both trigger calls.
			Physics.maxAngularVelocity = (System.Single)maxAngularVelocity.Value;

			ActivateTrigger();
			
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}

	}

}
