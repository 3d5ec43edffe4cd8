/*
 * Assigns a new colorKeys array to a Gradient in place. In checks the input, sets the keys,
 * forwards the same Gradient through GradientOut and continues, or reports "Gradient is NULL" on
 * Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using Object=UnityEngine.Object;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("colorKeys","UnityEngine/Gradient", ParentName = "Gradient Set")]
	[VisualLogicBlockDescription("Sets colorKeys (GradientColorKey[]) property of Gradient")]
	public class GradientcolorKeysSet : LogicBlock
	{
		public Variable GradientIn;
		public Variable colorKeysIn;
		public Variable GradientOut;
		[Parameter(VariableType.LocalVariable, typeof(String), Name="Error Message")]public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			Gradient obj = GradientIn.Value as Gradient;
			switch (!ReferenceEquals(obj, null) ? 1 : 0)
			{
			case 1:
				// The array cast sits outside any try, so a value of another type throws out of In
				// without either trigger. The Gradient held by GradientIn is changed directly.
				obj.colorKeys = (GradientColorKey[])colorKeysIn.Value;
				// Forwards the same Gradient reference, so downstream blocks and earlier holders
				// share the updated object.
				GradientOut.Value = obj;
				ActivateTrigger();
				return;
			case 0:
				errorMessage.Value = "Gradient is NULL";
				ActivateTrigger("Error");
				break;
			}
		}
	}
}
