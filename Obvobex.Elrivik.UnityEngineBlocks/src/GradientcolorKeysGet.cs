/*
 * Reads the colorKeys array of a Gradient. In checks the input and either writes the array to
 * colorkeysOut and takes the success path, or writes "Gradient is NULL" and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using Object=UnityEngine.Object;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("colorKeys","UnityEngine/Gradient", ParentName = "Gradient Get")]
	[VisualLogicBlockDescription("Return colorKeys (GradientColorKey[]) property of Gradient")]
	public class GradientcolorKeysGet : LogicBlock
	{
		public Variable GradientIn;
		public Variable colorkeysOut;
		[Parameter(VariableType.LocalVariable, typeof(String), Name="Error Message")]public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			// A null input and a value that is not a Gradient both give null from the as-cast and
			// take the error branch.
			Gradient obj = GradientIn.Value as Gradient;
			switch (!ReferenceEquals(obj, null) ? 1 : 0)
			{
			case 1:
				// Only this branch writes colorkeysOut, so on the error path it keeps its earlier
				// value.
				colorkeysOut.Value = obj.colorKeys;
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
