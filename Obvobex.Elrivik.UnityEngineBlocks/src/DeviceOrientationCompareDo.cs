/*
 * Compares two DeviceOrientation inputs for equality and stores the Boolean in result. It fires
 * the no-argument trigger when they match and FALSE when they differ.
 */
using System;
using UnityEngine;
using UnityEngineInternal;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("Compare", "UnityEngine/[Enumerations]/DeviceOrientation", ParentName = "DeviceOrientation Do")]
	[VisualLogicBlockDescription("Compares the two DeviceOrientation enumerations")]
	public class DeviceOrientationCompareDo : LogicBlock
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
			// For Portrait and Portrait it is true; for Portrait and LandscapeLeft it is false.
			result.Value = (DeviceOrientation)lhs.Value == (DeviceOrientation)rhs.Value;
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
