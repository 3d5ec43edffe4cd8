/*
 * Four variants of a block that calls Unity's SendMessageUpwards on a ParticleSystem, one for each
 * overload: value and options, value only, name only, and options only. The call reaches the
 * instance's own game object and then each of its ancestors in the transform hierarchy. Each In
 * entry sends a null, destroyed or non-ParticleSystem instance to the Error trigger with a
 * message. Otherwise it makes the call, copies the inputs to the matching outputs, stores the
 * instance in result and fires the default trigger.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("SendMessageUpwards", "UnityEngine/ParticleSystem", ParentName = "[Inherited] ParticleSystem Do")]
	[Obsolete]
	[VisualLogicBlockDescription("ParticleSystem.SendMessageUpwards()" + "\r\n\r\nInput parameters:\r\n - ParticleSystem Instance (ParticleSystem)\r\n - methodName (String)\r\n - value (Object)\r\n - options (SendMessageOptions)" + "\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - value (System.Object)\r\n - options (SendMessageOptions)\r\n")]
	public class ParticleSystemSendMessageUpwardsDo : LogicBlock
	{
		/// <summary>
		/// Read through an as-cast in In, so any value that is not a ParticleSystem is treated as
		/// missing.
		/// </summary>
		public Variable ParticleSystemIn;

		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.Input, typeof(string), Name = "methodName")]
		public Variable methodNameIn;
		[Parameter(VariableType.Output, typeof(string), Name = "methodName")]
		public Variable methodNameOut;
		/// <summary>
		/// Passed unchanged to the receiving method as its single parameter; null is allowed.
		/// </summary>
		[Parameter(VariableType.Input, typeof(object), Name = "value")]
		public Variable valueIn;
		[Parameter(VariableType.Output, typeof(object), Name = "value")]
		public Variable valueOut;
		[Parameter(VariableType.Input, typeof(UnityEngine.SendMessageOptions), Name = "options")]
		public Variable optionsIn;
		[Parameter(VariableType.Output, typeof(UnityEngine.SendMessageOptions), Name = "options")]
		public Variable optionsOut;

		public Variable result;
		/// <summary>
		/// Registers Exit and Error; Error fires only from the instance check in In.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			UnityEngine.ParticleSystem component = ParticleSystemIn.Value as UnityEngine.ParticleSystem;
			// Returning right after Error means that, for a missing instance, no message is sent
			// and every output is left untouched.
			if (component == null)
			{
				errorMessage.Value = "ParticleSystem Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// Calls the named method on every MonoBehaviour of the game object and of each
			// ancestor, up to the root. The options input is unboxed, so a null there throws
			// NullReferenceException.
			component.SendMessageUpwards((string)methodNameIn.Value, valueIn.Value, (UnityEngine.SendMessageOptions)optionsIn.Value);
			// Outputs are written after the call, so an exception thrown by a receiver leaves them
			// at their earlier values.
			methodNameOut.Value = methodNameIn.Value;
			valueOut.Value = valueIn.Value;
			optionsOut.Value = optionsIn.Value;

			// result holds the instance, since SendMessageUpwards has no return value.
			result.Value = component;

			ActivateTrigger();
		}
	}

	[VisualLogicBlock("SendMessageUpwards", "UnityEngine/ParticleSystem", ParentName = "[Inherited] ParticleSystem Do")]
	[Obsolete]
	[VisualLogicBlockDescription("ParticleSystem.SendMessageUpwards()" + "\r\n\r\nInput parameters:\r\n - ParticleSystem Instance (ParticleSystem)\r\n - methodName (String)\r\n - value (Object)" + "\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - value (System.Object)\r\n")]
	public class ParticleSystemSendMessageUpwardsDo1 : LogicBlock
	{
		public Variable ParticleSystemIn;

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
			UnityEngine.ParticleSystem component = ParticleSystemIn.Value as UnityEngine.ParticleSystem;
			if (component == null)
			{
				errorMessage.Value = "ParticleSystem Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// Without an options argument Unity applies RequireReceiver, so a method name found
			// nowhere up the hierarchy logs an error.
			component.SendMessageUpwards((string)methodNameIn.Value, valueIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			valueOut.Value = valueIn.Value;

			result.Value = component;

			ActivateTrigger();
		}
	}

	[VisualLogicBlock("SendMessageUpwards", "UnityEngine/ParticleSystem", ParentName = "[Inherited] ParticleSystem Do")]
	[Obsolete]
	[VisualLogicBlockDescription("ParticleSystem.SendMessageUpwards()" + "\r\n\r\nInput parameters:\r\n - ParticleSystem Instance (ParticleSystem)\r\n - methodName (String)" + "\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n")]
	public class ParticleSystemSendMessageUpwardsDo2 : LogicBlock
	{
		public Variable ParticleSystemIn;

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
			// For example, a graph that wires in a GameObject rather than its ParticleSystem gets
			// the error message here, not a cast exception.
			UnityEngine.ParticleSystem component = ParticleSystemIn.Value as UnityEngine.ParticleSystem;
			if (component == null)
			{
				errorMessage.Value = "ParticleSystem Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// In the name-only overload, the receiving method gets no argument and RequireReceiver
			// applies.
			component.SendMessageUpwards((string)methodNameIn.Value);
			methodNameOut.Value = methodNameIn.Value;

			result.Value = component;

			ActivateTrigger();
		}
	}

	[VisualLogicBlockDescription("ParticleSystem.SendMessageUpwards()" + "\r\n\r\nInput parameters:\r\n - ParticleSystem Instance (ParticleSystem)\r\n - methodName (String)\r\n - options (SendMessageOptions)" + "\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n")]
	[VisualLogicBlock("SendMessageUpwards", "UnityEngine/ParticleSystem", ParentName = "[Inherited] ParticleSystem Do")]
	[Obsolete]
	public class ParticleSystemSendMessageUpwardsDo3 : LogicBlock
	{
		public Variable ParticleSystemIn;

		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.Input, typeof(string), Name = "methodName")]
		public Variable methodNameIn;
		[Parameter(VariableType.Output, typeof(string), Name = "methodName")]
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
			UnityEngine.ParticleSystem component = ParticleSystemIn.Value as UnityEngine.ParticleSystem;
			if (component == null)
			{
				errorMessage.Value = "ParticleSystem Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// With DontRequireReceiver, a name that no object in the chain implements is ignored;
			// with RequireReceiver, it logs an error.
			component.SendMessageUpwards((string)methodNameIn.Value, (UnityEngine.SendMessageOptions)optionsIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			// Echoing the options after the call lets the next block reuse the same setting.
			optionsOut.Value = optionsIn.Value;

			result.Value = component;

			ActivateTrigger();
		}
	}
}
