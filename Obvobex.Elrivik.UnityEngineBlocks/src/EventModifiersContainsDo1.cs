/*
 * Combines up to eight boolean inputs into one EventModifiers flags value when In fires. It starts
 * from the empty value, ORs in the flag for each input that is true, writes the total to result,
 * then calls ActivateTrigger and ActivateCustomTriggers. Each input is unboxed to bool, so a null
 * or non-bool input throws before result is written.
 */
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obvobex.Elrivik.Runtime.VisualLogicBlock("Build Flags", "UnityEngine/[Enumerations]/EventModifiers", ParentName = "EventModifiers Do")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescription ("Builds value from selected flags")]
	public class EventModifiersContainsDo1 : Obvobex.Elrivik.Runtime.LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable NoneIn;
		public Obvobex.Elrivik.Runtime.Variable ShiftIn;
		public Obvobex.Elrivik.Runtime.Variable ControlIn;
		public Obvobex.Elrivik.Runtime.Variable AltIn;
		public Obvobex.Elrivik.Runtime.Variable CommandIn;
		public Obvobex.Elrivik.Runtime.Variable NumericIn;
		public Obvobex.Elrivik.Runtime.Variable CapsLockIn;
		public Obvobex.Elrivik.Runtime.Variable FunctionKeyIn;
		public Obvobex.Elrivik.Runtime.Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[Obvobex.Elrivik.Runtime.EntryTrigger]
		public void In()
		{
			// The default EventModifiers value is zero, the same as EventModifiers.None.
			EventModifiers modifiers = new EventModifiers();

			// This test runs first, so a true NoneIn only assigns None over None and cannot clear
			// flags added below. NoneIn together with ShiftIn still yields Shift.
			if ((bool) NoneIn.Value)
				modifiers = EventModifiers.None;

			if ((bool) ShiftIn.Value)
				modifiers |= EventModifiers.Shift;

			if ((bool) ControlIn.Value)
				modifiers |= EventModifiers.Control;

			if ((bool) AltIn.Value)
				modifiers |= EventModifiers.Alt;

			if ((bool) CommandIn.Value)
				modifiers |= EventModifiers.Command;

			if ((bool) NumericIn.Value)
				modifiers |= EventModifiers.Numeric;

			if ((bool) CapsLockIn.Value)
				modifiers |= EventModifiers.CapsLock;

			if ((bool) FunctionKeyIn.Value)
				modifiers |= EventModifiers.FunctionKey;

			// For example, with ShiftIn and AltIn true and the rest false, result is Shift (1) |
			// Alt (4) = 5.
			result.Value = modifiers;
		
			ActivateTrigger();
			ActivateCustomTriggers ();
		}
		public override bool GetUseCustomTriggers ()
		{
			return true;
		}
	}
}
