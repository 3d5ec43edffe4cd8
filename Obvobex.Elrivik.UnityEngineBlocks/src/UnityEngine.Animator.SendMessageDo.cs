/*
 * Exposes three obsolete visual logic blocks over Animator.SendMessage that differ only in the
 * arguments they pass: name, value and options; name and value; or name alone. Each In checks that
 * the input is an Animator and raises Error with a message if it is not. Otherwise it sends the
 * message, echoes its inputs to the matching outputs, stores the Animator in result and fires the
 * parameterless trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Calls methodName on every MonoBehaviour of the Animator's GameObject, passing value; options
	/// decides whether a missing receiver is reported as an error.
	/// </summary>
	[Obsolete]
	[VisualLogicBlock("SendMessage", "UnityEngine/Animator", ParentName = "[Inherited] Animator Do")]
	[VisualLogicBlockDescription(@"Animator.SendMessage()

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
	public class AnimatorSendMessageDo: LogicBlock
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
		/// Unattributed Variable that In fills with the Animator after a successful send.
		/// </summary>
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
			// Receivers run within this call, before any output is set. optionsIn must hold a
			// SendMessageOptions value, because the cast unboxes it.
			anim.SendMessage((string)methodNameIn.Value, valueIn.Value, (SendMessageOptions)optionsIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			valueOut.Value = valueIn.Value;
			// All outputs are in place before the trigger is activated, so a chained block sees
			// this call's arguments.
			optionsOut.Value = optionsIn.Value;
			result.Value = anim;
			ActivateTrigger();
		}
	}
	
	/// <summary>
	/// Two-argument form; Unity's default options apply, which require a receiver.
	/// </summary>
	[Obsolete]
	[VisualLogicBlock("SendMessage", "UnityEngine/Animator", ParentName = "[Inherited] Animator Do")]
	[VisualLogicBlockDescription(@"Animator.SendMessage()

Input parameters:
 - Animator Instance (Animator)
 - methodName (String)
 - value (Object)

Output parameters:
 - methodName (String)
 - value (System.Object)
")]
	public class AnimatorSendMessageDo1: LogicBlock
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
			// valueIn is passed as object with no cast, so any value, including null, reaches the
			// receiver unchanged.
			anim.SendMessage((string)methodNameIn.Value, valueIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			valueOut.Value = valueIn.Value;
			result.Value = anim;
			ActivateTrigger();
		}
	}
	
	/// <summary>
	/// Name-only form that sends no argument value to the receivers.
	/// </summary>
	[Obsolete]
	[VisualLogicBlock("SendMessage", "UnityEngine/Animator", ParentName = "[Inherited] Animator Do")]
	[VisualLogicBlockDescription(@"Animator.SendMessage()

Input parameters:
 - Animator Instance (Animator)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
	public class AnimatorSendMessageDo2: LogicBlock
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
			// Null or a non-Animator input stops here with Error, leaving methodNameOut and result
			// as they were.
			Animator anim = AnimatorIn.Value as Animator;
			if (anim == null)
			{
				errorMessage.Value = "Animator Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			anim.SendMessage((string)methodNameIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			result.Value = anim;
			ActivateTrigger();
		}
	}
}
