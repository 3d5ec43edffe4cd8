/*
 * Wraps Animator.SendMessageUpwards as four obsolete visual logic blocks, one per overload: name,
 * value and options; name and value; name only; and name and options. Each In rejects an input
 * that is not an Animator by writing errorMessage and firing Error. Otherwise it sends the
 * message, copies every input to its output, stores the Animator in result and fires the
 * parameterless trigger. Outputs are written only after the send returns, so on the Error path
 * they keep their earlier values.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Calls methodName on the MonoBehaviours of the Animator's GameObject and then of each
	/// ancestor up the transform hierarchy, passing value; options controls whether a missing
	/// receiver is an error.
	/// </summary>
	[Obsolete]
	[VisualLogicBlock("SendMessageUpwards", "UnityEngine/Animator", ParentName = "[Inherited] Animator Do")]
	[VisualLogicBlockDescription(@"Animator.SendMessageUpwards()

Input parameters:
 - Animator Instance (Animator)
 - methodName (String)
 - value (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - value (System.Object)
 - options (SendMessageOptions)
")]
	public class AnimatorSendMessageUpwardsDo: LogicBlock
	{
		public Variable AnimatorIn;

		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		
		[Parameter(VariableType.Input, typeof(string), Name = "methodName")]
		public Variable methodNameIn;
		[Parameter(VariableType.Output, typeof(string), Name = "methodName")]
		public Variable methodNameOut;
		[Parameter(VariableType.Input, typeof(object), Name = "value")]
		public Variable valueIn;
		[Parameter(VariableType.Output, typeof(object), Name = "value")]
		public Variable valueOut;
		[Parameter(VariableType.Input, typeof(SendMessageOptions), Name = "options")]
		public Variable optionsIn;
		[Parameter(VariableType.Output, typeof(SendMessageOptions), Name = "options")]
		public Variable optionsOut;
		/// <summary>
		/// Not marked as a Parameter; it is set to the Animator after each successful send.
		/// </summary>
		public Variable result;

		/// <summary>
		/// Registers both triggers used by In: Error is fired by name, and the other path uses the
		/// parameterless ActivateTrigger.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			// Using as rather than a cast turns both null and a wrongly typed value into null for
			// the check below.
			Animator anim = AnimatorIn.Value as Animator;
			if (anim == null)
			{
				errorMessage.Value = "Animator Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// The options cast unboxes, so an unset or wrongly typed optionsIn throws here instead
			// of taking the Error path, and no output is changed.
			anim.SendMessageUpwards((string)methodNameIn.Value, valueIn.Value, (SendMessageOptions)optionsIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			valueOut.Value = valueIn.Value;
			optionsOut.Value = optionsIn.Value;
			result.Value = anim;
			ActivateTrigger();
		}
	}
	
	/// <summary>
	/// Name-and-value form that uses Unity's default options, which require a receiver.
	/// </summary>
	[Obsolete]
	[VisualLogicBlock("SendMessageUpwards", "UnityEngine/Animator", ParentName = "[Inherited] Animator Do")]
	[VisualLogicBlockDescription(@"Animator.SendMessageUpwards()

Input parameters:
 - Animator Instance (Animator)
 - methodName (String)
 - value (Object)

Output parameters:
 - methodName (String)
 - value (System.Object)
")]
	public class AnimatorSendMessageUpwardsDo1: LogicBlock
	{
		public Variable AnimatorIn;

		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		
		[Parameter(VariableType.Input, typeof(string), Name = "methodName")]
		public Variable methodNameIn;
		[Parameter(VariableType.Output, typeof(string), Name = "methodName")]
		public Variable methodNameOut;
		[Parameter(VariableType.Input, typeof(object), Name = "value")]
		public Variable valueIn;
		[Parameter(VariableType.Output, typeof(object), Name = "value")]
		public Variable valueOut;
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			Animator anim = AnimatorIn.Value as Animator;
			if (anim == null)
			{
				errorMessage.Value = "Animator Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// The value is forwarded as object without conversion, and valueOut echoes the same
			// reference.
			anim.SendMessageUpwards((string)methodNameIn.Value, valueIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			valueOut.Value = valueIn.Value;
			result.Value = anim;
			ActivateTrigger();
		}
	}
	
	/// <summary>
	/// Name-only form; receivers up the hierarchy are called with no argument value.
	/// </summary>
	[Obsolete]
	[VisualLogicBlock("SendMessageUpwards", "UnityEngine/Animator", ParentName = "[Inherited] Animator Do")]
	[VisualLogicBlockDescription(@"Animator.SendMessageUpwards()

Input parameters:
 - Animator Instance (Animator)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
	public class AnimatorSendMessageUpwardsDo2: LogicBlock
	{
		public Variable AnimatorIn;

		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		
		[Parameter(VariableType.Input, typeof(string), Name = "methodName")]
		public Variable methodNameIn;
		[Parameter(VariableType.Output, typeof(string), Name = "methodName")]
		public Variable methodNameOut;
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			Animator anim = AnimatorIn.Value as Animator;
			if (anim == null)
			{
				errorMessage.Value = "Animator Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// Only methodNameIn is cast here, and a string cast of null yields null, which is
			// passed to the call unchanged.
			anim.SendMessageUpwards((string)methodNameIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			result.Value = anim;
			ActivateTrigger();
		}
	}
	
	/// <summary>
	/// Name-and-options form: no value is sent, but options still controls whether a missing
	/// receiver is an error.
	/// </summary>
	[Obsolete]
	[VisualLogicBlock("SendMessageUpwards", "UnityEngine/Animator", ParentName = "[Inherited] Animator Do")]
	[VisualLogicBlockDescription(@"Animator.SendMessageUpwards()

Input parameters:
 - Animator Instance (Animator)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
	public class AnimatorSendMessageUpwardsDo3: LogicBlock
	{
		public Variable AnimatorIn;

		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		
		[Parameter(VariableType.Input, typeof(string), Name = "methodName")]
		public Variable methodNameIn;
		[Parameter(VariableType.Output, typeof(string), Name = "methodName")]
		public Variable methodNameOut;
		[Parameter(VariableType.Input, typeof(SendMessageOptions), Name = "options")]
		public Variable optionsIn;
		[Parameter(VariableType.Output, typeof(SendMessageOptions), Name = "options")]
		public Variable optionsOut;
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			Animator anim = AnimatorIn.Value as Animator;
			if (anim == null)
			{
				errorMessage.Value = "Animator Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// Both casts run before the send. If optionsIn holds anything but a
			// SendMessageOptions, the unboxing throws and no output changes.
			anim.SendMessageUpwards((string)methodNameIn.Value, (SendMessageOptions)optionsIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			optionsOut.Value = optionsIn.Value;
			// result and the echoed outputs are all set before the trigger is activated, so a
			// chained block reads this call's values.
			result.Value = anim;
			ActivateTrigger();
		}
	}
}
