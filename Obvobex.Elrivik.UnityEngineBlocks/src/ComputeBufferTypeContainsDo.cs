/*
 * Provides two blocks for the ComputeBufferType flags enum. The first tests whether a source value
 * contains every bit of a second value and branches to TRUE or FALSE. The second builds a value by
 * OR-ing in one flag for each boolean input that is true. Both read their inputs with casts, so a
 * null or mistyped input throws.
 */
using System;
using System.Linq;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription(@"Checks the ""source"" for the presence of the flag ""dest""")]
	[VisualLogicBlockAttribute("Contains Flags", "UnityEngine/[Enumerations]/ComputeBufferType", ParentName = "ComputeBufferType Do")]
	public class ComputeBufferTypeContainsDo : LogicBlock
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
			// The test passes only if every bit of dest is present in source. For example, with
			// source = Raw | Counter, dest = Raw passes, but dest = Raw | Append leaves Raw after
			// masking, which is not equal, so it fails. A dest with no bits set always passes,
			// because x & 0 == 0.
			result.Value = ((UnityEngine.ComputeBufferType)source.Value & (UnityEngine.ComputeBufferType)dest.Value) == (UnityEngine.ComputeBufferType)dest.Value;
			// The stored bool is read back to pick the branch. The argument-less ActivateTrigger
			// covers a match, and the return keeps FALSE from also firing.
			if ((System.Boolean)result.Value)
			{
				ActivateTrigger();
				return;
			}
			ActivateTrigger("FALSE");
		}
	}

	[VisualLogicBlockDescription("Builds value from selected flags")]
	[VisualLogicBlockAttribute("Build Flags", "UnityEngine/[Enumerations]/ComputeBufferType", ParentName = "ComputeBufferType Do")]
	public class ComputeBufferTypeContainsDo1 : LogicBlock
	{
		public Variable DefaultIn;
		public Variable RawIn;
		public Variable AppendIn;
		public Variable CounterIn;
		public Variable DrawIndirectIn;
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// The value starts from Default and ORs in the flag for each true input. For example,
			// RawIn and CounterIn true with the rest false gives Raw | Counter. Every input must
			// hold a bool, or its cast throws.
			var variableValue = UnityEngine.ComputeBufferType.Default;
			if (((System.Boolean)DefaultIn.Value))
			{
				variableValue |= UnityEngine.ComputeBufferType.Default;
			}
			if (((System.Boolean)RawIn.Value))
			{
				variableValue |= UnityEngine.ComputeBufferType.Raw;
			}
			if (((System.Boolean)AppendIn.Value))
			{
				variableValue |= UnityEngine.ComputeBufferType.Append;
			}
			if (((System.Boolean)CounterIn.Value))
			{
				variableValue |= UnityEngine.ComputeBufferType.Counter;
			}
			if (((System.Boolean)DrawIndirectIn.Value))
			{
				variableValue |= UnityEngine.ComputeBufferType.DrawIndirect;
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
