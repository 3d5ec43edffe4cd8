/*
 * Compares two AnimationPlayMode values for a logic graph, stores the equality in result, and
 * branches: the parameterless trigger fires when they match and FALSE when they differ.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescriptionAttribute("Compares the two AnimationPlayMode enumerations")]
	[VisualLogicBlockAttribute("Compare", "UnityEngine/[Enumerations]/AnimationPlayMode", ParentName = "AnimationPlayMode Do")]
	public class AnimationPlayModeCompareDo : LogicBlock 
	{
		public Variable lhs;
		public Variable rhs;
		
		[ParameterAttribute(VariableType.Out, typeof(Boolean), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("TRUE");
        	RegisterOutputTrigger("FALSE");
        }

        [EntryTriggerAttribute]
        public void In()
        {
        	// Both inputs must hold a boxed AnimationPlayMode or its underlying int; null or
        	// another type throws before anything is stored.
        	result.Value = (AnimationPlayMode)lhs.Value == (AnimationPlayMode)rhs.Value;

			// The branch reads back the Boolean that was just stored, so result and the chosen
			// trigger always agree.
			if ((bool)result.Value)
				ActivateTrigger();
			else
				ActivateTrigger("FALSE");
        }
	}
}
