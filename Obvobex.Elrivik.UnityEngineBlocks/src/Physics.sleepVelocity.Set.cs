/*
 * Assigns the sleepVelocity input to the global Physics.sleepVelocity when In fires, then fires
 * the default trigger and any custom triggers, so blocks reached through them already see the new
 * threshold.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{

	/// <summary>
	///  Sets sleepVelocity (Single) property of Physics.
	/// </summary>
	[VisualLogicBlockAttribute( "sleepVelocity", "UnityEngine/Physics", ParentName = "Physics Set" )]
	[VisualLogicBlockDescriptionAttribute( "Sets sleepVelocity (Single) property of Physics" )]
	public class PhysicssleepVelocitySet : LogicBlock
	{

		public Variable sleepVelocity;

		public override void OnInitializeDefaultData( )
		{
			RegisterOutputTrigger( "Exit" );
		}

		[EntryTriggerAttribute()]
		public void In()
		{
			// The input must hold a boxed float; a boxed int or a null throws here and neither
			// trigger call runs.
			Physics.sleepVelocity = (System.Single)sleepVelocity.Value;

			ActivateTrigger();
			
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}

	}

}
