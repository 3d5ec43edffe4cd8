/*
 * Writes the bounceThreshold input to the global Physics.bounceThreshold when In fires, then fires
 * the default trigger and any custom triggers; the registered Exit trigger and the true from
 * GetUseCustomTriggers set up those outputs.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{

	/// <summary>
	///  Sets bounceThreshold (Single) property of Physics.
	/// </summary>
	[VisualLogicBlockAttribute( "bounceThreshold", "UnityEngine/Physics", ParentName = "Physics Set" )]
	[VisualLogicBlockDescriptionAttribute( "Sets bounceThreshold (Single) property of Physics" )]
	public class PhysicsbounceThresholdSet : LogicBlock
	{

		public Variable bounceThreshold;

		public override void OnInitializeDefaultData( )
		{
			RegisterOutputTrigger( "Exit" );
		}

		[EntryTriggerAttribute()]
		public void In()
		{
			// Unboxes to float, so an input holding a boxed int or double throws and no trigger
			// fires. The setting is global, so every physics object sees the new value.
			Physics.bounceThreshold = (System.Single)bounceThreshold.Value;

			ActivateTrigger();
			
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}

	}

}
