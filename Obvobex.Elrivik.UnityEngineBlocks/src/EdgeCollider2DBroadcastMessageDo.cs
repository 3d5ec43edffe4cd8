/*
 * Provides four blocks that call BroadcastMessage on an EdgeCollider2D, one for each combination
 * of an optional parameter and an optional SendMessageOptions argument. Each block resolves the
 * collider from its input variable and fires Error with a message if there is none. Otherwise it
 * makes the call, copies its inputs to matching outputs, and places the collider itself in result
 * before firing the exit trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[ObsoleteAttribute]
	[VisualLogicBlockAttribute("BroadcastMessage", "UnityEngine/EdgeCollider2D", ParentName = "[Inherited] EdgeCollider2D Do")]
	[VisualLogicBlockDescription(@"EdgeCollider2D.BroadcastMessage()

Input parameters:
 - EdgeCollider2D Instance (EdgeCollider2D)
 - methodName (String)
 - parameter (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - parameter (System.Object)
 - options (SendMessageOptions)
")]
	public class EdgeCollider2DBroadcastMessageDo : LogicBlock
	{
		/// <summary>
		/// This input is expected to hold an EdgeCollider2D. Any other value, or null, is sent down
		/// the Error path instead of throwing.
		/// </summary>
		public Variable EdgeCollider2DIn;
		[Parameter(VariableType.Output, typeof(System.String), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.Input, typeof(System.String), Name = "methodName")]
		public Variable methodNameIn;
		[Parameter(VariableType.Output, typeof(System.String), Name = "methodName")]
		public Variable methodNameOut;
		[Parameter(VariableType.Input, typeof(System.Object), Name = "parameter")]
		public Variable parameterIn;
		[Parameter(VariableType.Output, typeof(System.Object), Name = "parameter")]
		public Variable parameterOut;
		[Parameter(VariableType.Input, typeof(UnityEngine.SendMessageOptions), Name = "options")]
		public Variable optionsIn;
		[Parameter(VariableType.Output, typeof(UnityEngine.SendMessageOptions), Name = "options")]
		public Variable optionsOut;
		/// <summary>
		/// This receives the same collider that was passed in, so a following block can keep
		/// working on it.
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
			// The as-cast yields null both when the variable is empty and when it holds another
			// type, so the single check below covers both cases.
			var edgeCollider2D = EdgeCollider2DIn.Value as EdgeCollider2D;
			if (edgeCollider2D == null)
			{
				// On failure, only errorMessage is written and the Error trigger fires. No message
				// is sent, and none of the echo outputs or result are touched.
				errorMessage.Value = "EdgeCollider2D Instance is NULL";
				ActivateTrigger("Error");
				return;
			}

			// Unity calls the named method on every MonoBehaviour on this collider's GameObject
			// and on its children. The options value is unboxed, so a null or mistyped options
			// input throws here.
			edgeCollider2D.BroadcastMessage((System.String)methodNameIn.Value, parameterIn.Value, (UnityEngine.SendMessageOptions)optionsIn.Value);

			// The inputs are copied to the outputs only after the broadcast, so the outputs are
			// not written if the call throws.
			methodNameOut.Value = methodNameIn.Value;
			parameterOut.Value = parameterIn.Value;
			optionsOut.Value = optionsIn.Value;
			result.Value = edgeCollider2D;
			ActivateTrigger();
		}
	}

	[VisualLogicBlockDescription(@"EdgeCollider2D.BroadcastMessage()

Input parameters:
 - EdgeCollider2D Instance (EdgeCollider2D)
 - methodName (String)
 - parameter (Object)

Output parameters:
 - methodName (String)
 - parameter (System.Object)
")]
	[VisualLogicBlockAttribute("BroadcastMessage", "UnityEngine/EdgeCollider2D", ParentName = "[Inherited] EdgeCollider2D Do")]
	[ObsoleteAttribute]
	public class EdgeCollider2DBroadcastMessageDo1 : LogicBlock
	{
		public Variable EdgeCollider2DIn;
		[Parameter(VariableType.Output, typeof(System.String), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.Input, typeof(System.String), Name = "methodName")]
		public Variable methodNameIn;
		[Parameter(VariableType.Output, typeof(System.String), Name = "methodName")]
		public Variable methodNameOut;
		[Parameter(VariableType.Input, typeof(System.Object), Name = "parameter")]
		public Variable parameterIn;
		[Parameter(VariableType.Output, typeof(System.Object), Name = "parameter")]
		public Variable parameterOut;
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			// This uses the same null-or-wrong-type guard as the other variants, with the same
			// Error path.
			var edgeCollider2D = EdgeCollider2DIn.Value as EdgeCollider2D;
			if (edgeCollider2D == null)
			{
				errorMessage.Value = "EdgeCollider2D Instance is NULL";
				ActivateTrigger("Error");
				return;
			}

			// This overload omits options, so Unity's default send options apply.
			edgeCollider2D.BroadcastMessage((System.String)methodNameIn.Value, parameterIn.Value);

			// The method name and parameter are echoed unchanged after the broadcast returns. The
			// result is then set to the collider itself.
			methodNameOut.Value = methodNameIn.Value;
			parameterOut.Value = parameterIn.Value;
			result.Value = edgeCollider2D;
			ActivateTrigger();
		}
	}

	[VisualLogicBlockDescription(@"EdgeCollider2D.BroadcastMessage()

Input parameters:
 - EdgeCollider2D Instance (EdgeCollider2D)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
	[VisualLogicBlockAttribute("BroadcastMessage", "UnityEngine/EdgeCollider2D", ParentName = "[Inherited] EdgeCollider2D Do")]
	[ObsoleteAttribute]
	public class EdgeCollider2DBroadcastMessageDo2 : LogicBlock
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
			// Resolves the collider, and sends a null or mistyped input to Error before any
			// broadcast is made.
			var edgeCollider2D = EdgeCollider2DIn.Value as EdgeCollider2D;
			if (edgeCollider2D == null)
			{
				errorMessage.Value = "EdgeCollider2D Instance is NULL";
				ActivateTrigger("Error");
				return;
			}

			// With only a method name, Unity supplies its defaults for both the parameter and the
			// options.
			edgeCollider2D.BroadcastMessage((System.String)methodNameIn.Value);

			methodNameOut.Value = methodNameIn.Value;
			result.Value = edgeCollider2D;
			ActivateTrigger();
		}
	}

	[VisualLogicBlockDescription(@"EdgeCollider2D.BroadcastMessage()

Input parameters:
 - EdgeCollider2D Instance (EdgeCollider2D)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
	[VisualLogicBlockAttribute("BroadcastMessage", "UnityEngine/EdgeCollider2D", ParentName = "[Inherited] EdgeCollider2D Do")]
	[ObsoleteAttribute]
	public class EdgeCollider2DBroadcastMessageDo3 : LogicBlock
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
			// Resolves the collider and routes a missing or mistyped input to Error.
			var edgeCollider2D = EdgeCollider2DIn.Value as EdgeCollider2D;
			if (edgeCollider2D == null)
			{
				errorMessage.Value = "EdgeCollider2D Instance is NULL";
				ActivateTrigger("Error");
				return;
			}

			// No parameter is passed, but options are, and the options value must unbox to
			// SendMessageOptions.
			edgeCollider2D.BroadcastMessage((System.String)methodNameIn.Value, (UnityEngine.SendMessageOptions)optionsIn.Value);

			// Both inputs are echoed to their outputs only after the broadcast completes.
			methodNameOut.Value = methodNameIn.Value;
			optionsOut.Value = optionsIn.Value;
			result.Value = edgeCollider2D;
			ActivateTrigger();
		}
	}
}
