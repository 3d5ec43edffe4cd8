/*
 * Provides two blocks for the DepthTextureMode flags enum. The first checks that a source value
 * contains all bits of a second value and fires TRUE or FALSE. The second combines the flags whose
 * boolean inputs are true into a single value and fires the exit and custom triggers.
 */
using System;
using System.Linq;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription(@"Checks the ""source"" for the presence of the flag ""dest""")]
	[VisualLogicBlockAttribute("Contains Flags", "UnityEngine/[Enumerations]/DepthTextureMode", ParentName = "DepthTextureMode Do")]
	public class DepthTextureModeContainsDo : LogicBlock
	{
		public Variable source;
		public Variable dest;
		[Parameter(VariableType.Output, typeof(System.Boolean), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}

		[EntryTrigger]
		public void In()
		{
			// For example, source = Depth | DepthNormals with dest = DepthNormals gives
			// DepthNormals after masking, so the result is true. With source = Depth, the same
			// dest masks to no bits and the result is false. A dest of None always gives true.
			result.Value = ((UnityEngine.DepthTextureMode)source.Value & (UnityEngine.DepthTextureMode)dest.Value) == (UnityEngine.DepthTextureMode)dest.Value;
			// Branching reads back the stored result, so the output variable already holds the
			// answer when either trigger fires. The return keeps FALSE from firing after a match.
			if ((System.Boolean)result.Value)
			{
				ActivateTrigger();
				return;
			}
			ActivateTrigger("FALSE");
		}
	}

	[VisualLogicBlockDescription("Builds value from selected flags")]
	[VisualLogicBlockAttribute("Build Flags", "UnityEngine/[Enumerations]/DepthTextureMode", ParentName = "DepthTextureMode Do")]
	public class DepthTextureModeContainsDo1 : LogicBlock
	{
		public Variable NoneIn;
		public Variable DepthIn;
		public Variable DepthNormalsIn;
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// The value starts from None and ORs in one flag per true input. For example, DepthIn
			// and DepthNormalsIn both true yield Depth | DepthNormals, and all inputs false yield
			// None.
			var variableValue = UnityEngine.DepthTextureMode.None;
			if (((System.Boolean)NoneIn.Value))
			{
				variableValue |= UnityEngine.DepthTextureMode.None;
			}
			if (((System.Boolean)DepthIn.Value))
			{
				variableValue |= UnityEngine.DepthTextureMode.Depth;
			}
			if (((System.Boolean)DepthNormalsIn.Value))
			{
				variableValue |= UnityEngine.DepthTextureMode.DepthNormals;
			}
			result.Value = variableValue;
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
