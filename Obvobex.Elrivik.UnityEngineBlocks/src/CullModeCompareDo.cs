/*
 * Compares two CullMode inputs for equality and stores the Boolean in result. It fires the
 * no-argument trigger when they match and FALSE when they differ.
 */
using System;
using UnityEngine;
using UnityEngine.Rendering;
using UnityEngineInternal;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("Compare", "UnityEngine/[Enumerations]/CullMode", ParentName = "CullMode Do")]
	[VisualLogicBlockDescription("Compares the two CullMode enumerations")]
	public class CullModeCompareDo : LogicBlock
	{
		public Variable lhs;
		public Variable rhs;

		[Parameter(VariableType.OutputParameter, typeof(Boolean), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}

		[EntryTrigger]
		public void In()
		{
			// result is written before either trigger fires, so blocks on both paths can read it.
			// For Back and Back it is true; for Back and Front it is false.
			result.Value = (CullMode)lhs.Value == (CullMode)rhs.Value;
			if ((Boolean)result.Value)
			{
				ActivateTrigger();
			}
			else
			{
				ActivateTrigger("FALSE");
			}
		}
	}
}
