/*
 * Provides three blocks that call SendMessage on an EdgeCollider2D, for the overloads taking a
 * value, only a method name, or a method name with SendMessageOptions. Each block first resolves
 * the collider from its input variable and fires Error with a message if there is none. Otherwise
 * it sends the message, echoes its inputs to outputs, and returns the collider in result before
 * firing the exit trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[ObsoleteAttribute]
	[VisualLogicBlockAttribute("SendMessage", "UnityEngine/EdgeCollider2D", ParentName = "[Inherited] EdgeCollider2D Do")]
	[VisualLogicBlockDescription(@"EdgeCollider2D.SendMessage()

Input parameters:
 - EdgeCollider2D Instance (EdgeCollider2D)
 - methodName (String)
 - value (Object)

Output parameters:
 - methodName (String)
 - value (System.Object)
")]
	public class EdgeCollider2DSendMessageDo1 : LogicBlock
	{
		public Variable EdgeCollider2DIn;
		[Parameter(VariableType.Output, typeof(System.String), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.Input, typeof(System.String), Name = "methodName")]
		public Variable methodNameIn;
		[Parameter(VariableType.Output, typeof(System.String), Name = "methodName")]
		public Variable methodNameOut;
		[Parameter(VariableType.Input, typeof(System.Object), Name = "value")]
		public Variable valueIn;
		[Parameter(VariableType.Output, typeof(System.Object), Name = "value")]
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
			// Both an empty variable and one holding another type give null here, and both cases
			// take the Error path below.
			var edgeCollider2D = EdgeCollider2DIn.Value as EdgeCollider2D;
			if (edgeCollider2D == null)
			{
				// The error path writes only errorMessage. The message is not sent, and the echo
				// outputs and result keep whatever they held before.
				errorMessage.Value = "EdgeCollider2D Instance is NULL";
				ActivateTrigger("Error");
				return;
			}

			// Unity invokes the named method on the MonoBehaviours of this collider's own
			// GameObject, not its children. The value is passed as a plain object without any
			// cast.
			edgeCollider2D.SendMessage((System.String)methodNameIn.Value, valueIn.Value);

			// The echoes are written only after SendMessage returns, so downstream blocks see the
			// same name and value that were sent.
			methodNameOut.Value = methodNameIn.Value;
			valueOut.Value = valueIn.Value;
			result.Value = edgeCollider2D;
			ActivateTrigger();
		}
	}

	[ObsoleteAttribute]
	[VisualLogicBlockAttribute("SendMessage", "UnityEngine/EdgeCollider2D", ParentName = "[Inherited] EdgeCollider2D Do")]
	[VisualLogicBlockDescription(@"EdgeCollider2D.SendMessage()

Input parameters:
 - EdgeCollider2D Instance (EdgeCollider2D)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
	public class EdgeCollider2DSendMessageDo2 : LogicBlock
	{
		public Variable EdgeCollider2DIn;
		[Parameter(VariableType.Output, typeof(System.String), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.Input, typeof(System.String), Name = "methodName")]
		public Variable methodNameIn;
		[Parameter(VariableType.Output, typeof(System.String), Name = "methodName")]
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
			// This applies the same guard as the other variants, sending a missing or mistyped
			// collider to Error.
			var edgeCollider2D = EdgeCollider2DIn.Value as EdgeCollider2D;
			if (edgeCollider2D == null)
			{
				errorMessage.Value = "EdgeCollider2D Instance is NULL";
				ActivateTrigger("Error");
				return;
			}

			// Only the method name is given, so Unity's defaults are used for the value and the
			// options.
			edgeCollider2D.SendMessage((System.String)methodNameIn.Value);

			methodNameOut.Value = methodNameIn.Value;
			result.Value = edgeCollider2D;
			ActivateTrigger();
		}
	}

	[ObsoleteAttribute]
	[VisualLogicBlockAttribute("SendMessage", "UnityEngine/EdgeCollider2D", ParentName = "[Inherited] EdgeCollider2D Do")]
	[VisualLogicBlockDescription(@"EdgeCollider2D.SendMessage()

Input parameters:
 - EdgeCollider2D Instance (EdgeCollider2D)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
	public class EdgeCollider2DSendMessageDo3 : LogicBlock
	{
		public Variable EdgeCollider2DIn;
		[Parameter(VariableType.Output, typeof(System.String), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.Input, typeof(System.String), Name = "methodName")]
		public Variable methodNameIn;
		[Parameter(VariableType.Output, typeof(System.String), Name = "methodName")]
		public Variable methodNameOut;
		[Parameter(VariableType.Input, typeof(UnityEngine.SendMessageOptions), Name = "options")]
		public Variable optionsIn;
		[Parameter(VariableType.Output, typeof(UnityEngine.SendMessageOptions), Name = "options")]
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
			// Resolves the collider and routes a null or mistyped input to Error before anything
			// is sent.
			var edgeCollider2D = EdgeCollider2DIn.Value as EdgeCollider2D;
			if (edgeCollider2D == null)
			{
				errorMessage.Value = "EdgeCollider2D Instance is NULL";
				ActivateTrigger("Error");
				return;
			}

			// The options input is unboxed here, so a null or non-SendMessageOptions value throws
			// after the collider check has already passed.
			edgeCollider2D.SendMessage((System.String)methodNameIn.Value, (UnityEngine.SendMessageOptions)optionsIn.Value);

			methodNameOut.Value = methodNameIn.Value;
			// The name and options are echoed after the send, and result then carries the collider
			// forward for chaining.
			optionsOut.Value = optionsIn.Value;
			result.Value = edgeCollider2D;
			ActivateTrigger();
		}
	}
}
