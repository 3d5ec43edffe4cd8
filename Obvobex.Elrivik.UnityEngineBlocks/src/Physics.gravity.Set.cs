/*
 * Assigns the gravity input to the global Physics.gravity when In fires, then fires the default
 * trigger followed by any custom triggers. The assignment comes first, so blocks reached through
 * those triggers already see the new gravity.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	///  Sets gravity (Vector3) property of Physics.
	/// </summary>
	[VisualLogicBlockAttribute( "gravity", "UnityEngine/Physics", ParentName = "Physics Set" )]
	[VisualLogicBlockDescriptionAttribute( "Sets gravity (Vector3) property of Physics" )]
	public class PhysicsgravitySet : LogicBlock
	{

		public Variable gravity;

		public override void OnInitializeDefaultData( )
		{
			RegisterOutputTrigger( "Exit" );
		}

		[EntryTriggerAttribute()]
		public void In()
		{
			// The unbox needs a Vector3; a null input throws before any trigger fires. Setting (0,
			// -4.905, 0) halves the usual downward pull of 9.81.
			Physics.gravity = (UnityEngine.Vector3)gravity.Value;

			ActivateTrigger();
			
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}

	}

}
