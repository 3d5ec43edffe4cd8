/*
 * Four variants of a block that calls Unity's SendMessage on a ParticleSystem's game object, one
 * for each overload: value and options, value only, name only, and options only. Each In entry
 * sends a null or non-ParticleSystem instance to the Error trigger with a message. Otherwise it
 * forwards the inputs to SendMessage, copies each input to its matching output, stores the
 * instance in result and fires the default trigger. The blocks share no state, and every run reads
 * its inputs afresh.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("ParticleSystem.SendMessage()" + "\r\n\r\nInput parameters:\r\n - ParticleSystem Instance (ParticleSystem)\r\n - methodName (String)\r\n - value (Object)\r\n - options (SendMessageOptions)" + "\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - value (System.Object)\r\n - options (SendMessageOptions)\r\n")]
	[Obsolete]
	[VisualLogicBlock("SendMessage", "UnityEngine/ParticleSystem", ParentName = "[Inherited] ParticleSystem Do")]
	public class ParticleSystemSendMessageDo : LogicBlock
	{
		/// <summary>
		/// Read with an as-cast, so a wrong type is reported the same way as a null value.
		/// </summary>
		public Variable ParticleSystemIn;

		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.Input, typeof(string), Name = "methodName")]
		public Variable methodNameIn;
		[Parameter(VariableType.Output, typeof(string), Name = "methodName")]
		public Variable methodNameOut;
		/// <summary>
		/// Passed as the single argument to the receiving method; any object, including null, is
		/// accepted.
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
		/// Exit and Error are the two outlets, and In uses Error only for a missing instance.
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
			// Unity's overloaded == also counts a destroyed instance as null.
			if (component == null)
			{
				errorMessage.Value = "ParticleSystem Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// SendMessage invokes the named method on every MonoBehaviour of the instance's game
			// object before returning. The options value is unboxed, so a null options input
			// throws NullReferenceException before any output is written.
			component.SendMessage((string)methodNameIn.Value, valueIn.Value, (UnityEngine.SendMessageOptions)optionsIn.Value);
			// Outputs are set only after the call returns, so an exception inside a receiver
			// leaves them at their earlier values.
			methodNameOut.Value = methodNameIn.Value;
			valueOut.Value = valueIn.Value;
			optionsOut.Value = optionsIn.Value;

			// result carries the ParticleSystem instance rather than a return value, since
			// SendMessage returns nothing.
			result.Value = component;

			ActivateTrigger();
		}
	}

	[VisualLogicBlockDescription("ParticleSystem.SendMessage()" + "\r\n\r\nInput parameters:\r\n - ParticleSystem Instance (ParticleSystem)\r\n - methodName (String)\r\n - value (Object)" + "\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - value (System.Object)\r\n")]
	[Obsolete]
	[VisualLogicBlock("SendMessage", "UnityEngine/ParticleSystem", ParentName = "[Inherited] ParticleSystem Do")]
	public class ParticleSystemSendMessageDo1 : LogicBlock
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
			// Without options, Unity uses RequireReceiver, so a method name that no script
			// implements logs an error instead of passing silently.
			component.SendMessage((string)methodNameIn.Value, valueIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			valueOut.Value = valueIn.Value;

			result.Value = component;

			ActivateTrigger();
		}
	}

	[VisualLogicBlockDescription("ParticleSystem.SendMessage()" + "\r\n\r\nInput parameters:\r\n - ParticleSystem Instance (ParticleSystem)\r\n - methodName (String)" + "\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n")]
	[Obsolete]
	[VisualLogicBlock("SendMessage", "UnityEngine/ParticleSystem", ParentName = "[Inherited] ParticleSystem Do")]
	public class ParticleSystemSendMessageDo2 : LogicBlock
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
			// This uses the same guard as the other variants: a null, destroyed or wrong-type
			// instance ends at Error and nothing is sent.
			UnityEngine.ParticleSystem component = ParticleSystemIn.Value as UnityEngine.ParticleSystem;
			if (component == null)
			{
				errorMessage.Value = "ParticleSystem Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// In the name-only overload, no argument is passed to the receiver and the
			// RequireReceiver default applies.
			component.SendMessage((string)methodNameIn.Value);
			methodNameOut.Value = methodNameIn.Value;

			result.Value = component;

			ActivateTrigger();
		}
	}

	[Obsolete]
	[VisualLogicBlockDescription("ParticleSystem.SendMessage()" + "\r\n\r\nInput parameters:\r\n - ParticleSystem Instance (ParticleSystem)\r\n - methodName (String)\r\n - options (SendMessageOptions)" + "\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n")]
	[VisualLogicBlock("SendMessage", "UnityEngine/ParticleSystem", ParentName = "[Inherited] ParticleSystem Do")]
	public class ParticleSystemSendMessageDo3 : LogicBlock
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
			// Passing DontRequireReceiver lets a name with no receiver go through without an
			// error. The options value is unboxed, so it must not be null.
			component.SendMessage((string)methodNameIn.Value, (UnityEngine.SendMessageOptions)optionsIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			// The options are echoed so that downstream blocks can reuse the same setting.
			optionsOut.Value = optionsIn.Value;

			result.Value = component;

			ActivateTrigger();
		}
	}
}
