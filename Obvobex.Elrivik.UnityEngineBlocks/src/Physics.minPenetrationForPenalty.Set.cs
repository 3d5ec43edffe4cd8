/*
 * Writes the minPenetrationForPenalty input to the global Physics setting when In fires, then
 * fires the default trigger and any custom triggers. The Exit trigger is registered at
 * initialisation, and GetUseCustomTriggers returning true enables the custom ones.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{

	/// <summary>
	///  Sets minPenetrationForPenalty (Single) property of Physics.
	/// </summary>
	[VisualLogicBlockAttribute( "minPenetrationForPenalty", "UnityEngine/Physics", ParentName = "Physics Set" )]
	[VisualLogicBlockDescriptionAttribute( "Sets minPenetrationForPenalty (Single) property of Physics" )]
	public class PhysicsminPenetrationForPenaltySet : LogicBlock
	{

		public Variable minPenetrationForPenalty;

		public override void OnInitializeDefaultData( )
		{
			RegisterOutputTrigger( "Exit" );
		}

		[EntryTriggerAttribute()]
		public void In()
		{
			// Runs before both trigger calls so downstream blocks see the new value; an input not
			// holding a boxed float throws here and no trigger fires.
			Physics.minPenetrationForPenalty = (System.Single)minPenetrationForPenalty.Value;

			ActivateTrigger();
			
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}

	}

}
