/*
 * Exposes the global Physics.penetrationPenaltyForce setting through two blocks. The read block
 * fetches the value through a get callback. The write block assigns a new value, fires Exit and
 * then fires the block's custom triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	// Physics.penetrationPenaltyForce
	//
	// Return value:
	//  The minimum acceleration applied to allow interpenetration between two objects.
	//  Values: (Single)
	[VisualLogicBlockDescriptionAttribute("Return penetrationPenaltyForce (Single) property of Physics")]
	[VisualLogicBlockAttribute("penetrationPenaltyForce", "UnityEngine/Physics", ParentName = "Physics Get")]
	public class PhysicspenetrationPenaltyForceGet: LogicBlock
	{
		[ParameterEventsAttribute(OnGetValueDelegate = "penetrationPenaltyForceOut_onGetValue")]
		public Variable penetrationPenaltyForce;
		public void penetrationPenaltyForceOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = Physics.penetrationPenaltyForce;
		}
	}
	// Physics.penetrationPenaltyForce
	//
	// Input parameters:
	//  value (Single)
	[VisualLogicBlockAttribute("penetrationPenaltyForce", "UnityEngine/Physics", ParentName = "Physics Set")]
	[VisualLogicBlockDescriptionAttribute("Sets penetrationPenaltyForce (Single) property of Physics")]
	public class PhysicspenetrationPenaltyForceSet: LogicBlock
	{
		public Variable penetrationPenaltyForce;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
		[EntryTriggerAttribute]
		public void In()
		{
			// No Error trigger exists here: an empty or non-Single input makes this unboxing cast
			// throw out of In, and no trigger fires.
			Physics.penetrationPenaltyForce = (Single)penetrationPenaltyForce.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
			return;
		}
		/// <summary>
		/// Reports that this block uses custom triggers; In fires them after Exit.
		/// </summary>
		public override Boolean GetUseCustomTriggers()
		{
			return true;
		}
	}
}
