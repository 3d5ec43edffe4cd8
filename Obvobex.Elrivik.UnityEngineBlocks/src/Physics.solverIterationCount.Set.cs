/*
 * Writes the solverIterationCount input to the global Physics setting when In fires, then fires
 * the default trigger and any custom triggers. Exit is registered at initialisation, and
 * GetUseCustomTriggers returning true enables the custom triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{

	/// <summary>
	///  Sets solverIterationCount (Int32) property of Physics.
	/// </summary>
	[VisualLogicBlockAttribute( "solverIterationCount", "UnityEngine/Physics", ParentName = "Physics Set" )]
	[VisualLogicBlockDescriptionAttribute( "Sets solverIterationCount (Int32) property of Physics" )]
	public class PhysicssolverIterationCountSet : LogicBlock
	{

		public Variable solverIterationCount;

		public override void OnInitializeDefaultData( )
		{
			RegisterOutputTrigger( "Exit" );
		}

		[EntryTriggerAttribute()]
		public void In()
		{
			// Unboxes to int, so the input must hold exactly an Int32; a boxed long or float such
			// as 6f throws before either trigger fires.
			Physics.solverIterationCount = (System.Int32)solverIterationCount.Value;

			ActivateTrigger();
			
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}

	}

}
