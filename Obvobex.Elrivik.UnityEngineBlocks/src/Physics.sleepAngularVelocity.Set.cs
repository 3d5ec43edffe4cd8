/*
 * Writes the sleepAngularVelocity input to the global Physics.sleepAngularVelocity when In fires,
 * then fires the default trigger followed by any custom triggers. The registered Exit trigger and
 * the true from GetUseCustomTriggers set up those outputs.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{

	/// <summary>
	///  Sets sleepAngularVelocity (Single) property of Physics.
	/// </summary>
	[VisualLogicBlockAttribute( "sleepAngularVelocity", "UnityEngine/Physics", ParentName = "Physics Set" )]
	[VisualLogicBlockDescriptionAttribute( "Sets sleepAngularVelocity (Single) property of Physics" )]
	public class PhysicssleepAngularVelocitySet : LogicBlock
	{

		public Variable sleepAngularVelocity;

		public override void OnInitializeDefaultData( )
		{
			RegisterOutputTrigger( "Exit" );
		}

		[EntryTriggerAttribute()]
		public void In()
		{
			// Unboxes to float, so a double or int input throws before either trigger fires; the
			// change affects every physics object at once.
			Physics.sleepAngularVelocity = (System.Single)sleepAngularVelocity.Value;

			ActivateTrigger();
			
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}

	}

}
