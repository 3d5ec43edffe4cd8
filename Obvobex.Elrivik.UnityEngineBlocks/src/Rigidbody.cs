/*
 * Wraps the Rigidbody messaging calls and GetInstanceID as visual logic blocks, with one class for
 * each call shape and an In entry trigger that runs once per activation. Every block takes its
 * target from RigidbodyIn. If that value is null or not a Rigidbody, the block writes a fixed text
 * to Error Message and fires Error without calling Unity. Otherwise it makes the call, copies each
 * input argument to its matching output so later blocks can chain on it, and stores the instance,
 * or its id, in result. It then activates the default trigger. The blocks share no state beyond
 * their own Variable fields.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	#region RigidbodySendMessageUpwardsDo3

	/// <summary>
	/// Rigidbody.SendMessageUpwards()
	/// 
	/// Input parameters:
	///  - Rigidbody Instance (Rigidbody)
	///  - methodName (String)
	///  - options (SendMessageOptions)
	/// 
	/// Output parameters:
	///  - methodName (String)
	///  - options (SendMessageOptions)
	/// </summary>
	[System.Obsolete]
	[VisualLogicBlock("SendMessageUpwards", "UnityEngine/Rigidbody", ParentName="[Inherited] Rigidbody Do")]
	[VisualLogicBlockDescription("Rigidbody.SendMessageUpwards()\r\n\r\nInput parameters:\r\n - Rigidbody Instance (Rigidbody)\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n")]
	public class RigidbodySendMessageUpwardsDo3 : LogicBlock
	{

		/// <summary>
		/// This field has no Parameter attribute, unlike those below, and any value that is not a
		/// Rigidbody is handled like null by the as-cast in In.
		/// </summary>
		public Variable RigidbodyIn;
		[Parameter(VariableType.Out, typeof(String), Name="Error Message")]
		public Variable errorMessage;
		/// <summary>
		/// The In and Out fields share the display name methodName and are told apart only by
		/// VariableType.
		/// </summary>
		[Parameter(VariableType.In, typeof(String), Name="methodName")]
		public Variable methodNameIn;
		[Parameter(VariableType.Out, typeof(String), Name="methodName")]
		public Variable methodNameOut;
		[Parameter(VariableType.In, typeof(SendMessageOptions), Name="options")]
		public Variable optionsIn;
		[Parameter(VariableType.Out, typeof(SendMessageOptions), Name="options")]
		public Variable optionsOut;
		/// <summary>
		/// On success this field receives the Rigidbody itself so the block can pass its target on;
		/// the Error path leaves it untouched.
		/// </summary>
		public Variable result;

		/// <summary>
		/// Both outputs are registered here because In fires Error by name and the unnamed default
		/// on success.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger(@"Exit");
			RegisterOutputTrigger(@"Error");
		}

		[EntryTrigger]
		public void In()
		{
			// The as operator yields null for a value of the wrong type instead of throwing, and
			// Unity's overloaded == also treats a destroyed Rigidbody as null, so all of these
			// reach the Error path.
			var instance = RigidbodyIn.Value as Rigidbody;
			if (null == instance)
			{
				// The text is fixed, so every failure of this block gives the same message
				// whatever RigidbodyIn held.
				errorMessage.Value = "Rigidbody Instance is NULL";
				ActivateTrigger(@"Error");
				// Returning here skips the call and leaves every output, result included, at its
				// previous value.
				return;
			}
			// SendMessageUpwards calls the named method on the Rigidbody's GameObject and then on
			// each ancestor. Both casts run first, so a methodName that is not a string, or a null
			// options value, throws and no trigger fires.
			instance.SendMessageUpwards((String)methodNameIn.Value, (SendMessageOptions)optionsIn.Value);
			// Outputs are written only after the call returns and mirror the inputs unchanged; for
			// example, methodName "Hit" in gives "Hit" out.
			methodNameOut.Value = methodNameIn.Value;
			optionsOut.Value = optionsIn.Value;
			result.Value = instance;
			// The no-argument ActivateTrigger is the success path, distinct from the named Error
			// call above.
			ActivateTrigger();
		}
	}
	#endregion


	#region RigidbodySendMessageDo

	/// <summary>
	/// Rigidbody.SendMessage()
	/// 
	/// Input parameters:
	///  - Rigidbody Instance (Rigidbody)
	///  - methodName (String)
	///  - value (Object)
	///  - options (SendMessageOptions)
	/// 
	/// Output parameters:
	///  - methodName (String)
	///  - value (System.Object)
	///  - options (SendMessageOptions)
	/// </summary>
	[System.Obsolete]
	[VisualLogicBlock("SendMessage", "UnityEngine/Rigidbody", ParentName="[Inherited] Rigidbody Do")]
	[VisualLogicBlockDescription("Rigidbody.SendMessage()\r\n\r\nInput parameters:\r\n - Rigidbody Instance (Rigidbody)\r\n - methodName (String)\r\n - value (Object)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - value (System.Object)\r\n - options (SendMessageOptions)\r\n")]
	public class RigidbodySendMessageDo : LogicBlock
	{

		public Variable RigidbodyIn;
		[Parameter(VariableType.Out, typeof(String), Name="Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.In, typeof(String), Name="methodName")]
		public Variable methodNameIn;
		[Parameter(VariableType.Out, typeof(String), Name="methodName")]
		public Variable methodNameOut;
		/// <summary>
		/// The object type lets any value, null included, pass as the message argument without
		/// conversion.
		/// </summary>
		[Parameter(VariableType.In, typeof(object), Name="value")]
		public Variable valueIn;
		[Parameter(VariableType.Out, typeof(object), Name="value")]
		public Variable valueOut;
		[Parameter(VariableType.In, typeof(SendMessageOptions), Name="options")]
		public Variable optionsIn;
		[Parameter(VariableType.Out, typeof(SendMessageOptions), Name="options")]
		public Variable optionsOut;
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger(@"Exit");
			RegisterOutputTrigger(@"Error");
		}

		[EntryTrigger]
		public void In()
		{
			var instance = RigidbodyIn.Value as Rigidbody;
			if (null == instance)
			{
				errorMessage.Value = "Rigidbody Instance is NULL";
				ActivateTrigger(@"Error");
				return;
			}
			// SendMessage targets only the components on this Rigidbody's own GameObject. The
			// options cast needs a boxed SendMessageOptions; for example, RequireReceiver makes
			// Unity log an error when no component has the method.
			instance.SendMessage((String)methodNameIn.Value, valueIn.Value, (SendMessageOptions)optionsIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			valueOut.Value = valueIn.Value;
			optionsOut.Value = optionsIn.Value;
			// result is the last output set before firing, so downstream blocks see this call's
			// instance.
			result.Value = instance;
			ActivateTrigger();
		}
	}
	#endregion


	#region RigidbodySendMessageDo1

	/// <summary>
	/// Rigidbody.SendMessage()
	/// 
	/// Input parameters:
	///  - Rigidbody Instance (Rigidbody)
	///  - methodName (String)
	///  - value (Object)
	/// 
	/// Output parameters:
	///  - methodName (String)
	///  - value (System.Object)
	/// </summary>
	[System.Obsolete]
	[VisualLogicBlock("SendMessage", "UnityEngine/Rigidbody", ParentName="[Inherited] Rigidbody Do")]
	[VisualLogicBlockDescription("Rigidbody.SendMessage()\r\n\r\nInput parameters:\r\n - Rigidbody Instance (Rigidbody)\r\n - methodName (String)\r\n - value (Object)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - value (System.Object)\r\n")]
	public class RigidbodySendMessageDo1 : LogicBlock
	{

		public Variable RigidbodyIn;
		[Parameter(VariableType.Out, typeof(String), Name="Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.In, typeof(String), Name="methodName")]
		public Variable methodNameIn;
		[Parameter(VariableType.Out, typeof(String), Name="methodName")]
		public Variable methodNameOut;
		[Parameter(VariableType.In, typeof(object), Name="value")]
		public Variable valueIn;
		[Parameter(VariableType.Out, typeof(object), Name="value")]
		public Variable valueOut;
		/// <summary>
		/// This holds the Rigidbody itself, not a return value from SendMessage.
		/// </summary>
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger(@"Exit");
			RegisterOutputTrigger(@"Error");
		}

		[EntryTrigger]
		public void In()
		{
			var instance = RigidbodyIn.Value as Rigidbody;
			if (null == instance)
			{
				errorMessage.Value = "Rigidbody Instance is NULL";
				ActivateTrigger(@"Error");
				return;
			}
			// This overload uses Unity's default options, so no options cast exists that could
			// throw on null.
			instance.SendMessage((String)methodNameIn.Value, valueIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			valueOut.Value = valueIn.Value;
			result.Value = instance;
			ActivateTrigger();
		}
	}
	#endregion


	#region RigidbodySendMessageDo2

	/// <summary>
	/// Rigidbody.SendMessage()
	/// 
	/// Input parameters:
	///  - Rigidbody Instance (Rigidbody)
	///  - methodName (String)
	/// 
	/// Output parameters:
	///  - methodName (String)
	/// </summary>
	[System.Obsolete]
	[VisualLogicBlock("SendMessage", "UnityEngine/Rigidbody", ParentName="[Inherited] Rigidbody Do")]
	[VisualLogicBlockDescription("Rigidbody.SendMessage()\r\n\r\nInput parameters:\r\n - Rigidbody Instance (Rigidbody)\r\n - methodName (String)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n")]
	public class RigidbodySendMessageDo2 : LogicBlock
	{

		public Variable RigidbodyIn;
		[Parameter(VariableType.Out, typeof(String), Name="Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.In, typeof(String), Name="methodName")]
		public Variable methodNameIn;
		[Parameter(VariableType.Out, typeof(String), Name="methodName")]
		public Variable methodNameOut;
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger(@"Exit");
			RegisterOutputTrigger(@"Error");
		}

		[EntryTrigger]
		public void In()
		{
			var instance = RigidbodyIn.Value as Rigidbody;
			if (null == instance)
			{
				errorMessage.Value = "Rigidbody Instance is NULL";
				ActivateTrigger(@"Error");
				return;
			}
			// Only the name is passed, so the receiver gets no argument; a null methodName passes
			// the string cast and goes to Unity as is.
			instance.SendMessage((String)methodNameIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			// There is nothing to mirror but the name, so only methodNameOut and result change.
			result.Value = instance;
			ActivateTrigger();
		}
	}
	#endregion


	#region RigidbodySendMessageDo3

	/// <summary>
	/// Rigidbody.SendMessage()
	/// 
	/// Input parameters:
	///  - Rigidbody Instance (Rigidbody)
	///  - methodName (String)
	///  - options (SendMessageOptions)
	/// 
	/// Output parameters:
	///  - methodName (String)
	///  - options (SendMessageOptions)
	/// </summary>
	[System.Obsolete]
	[VisualLogicBlock("SendMessage", "UnityEngine/Rigidbody", ParentName="[Inherited] Rigidbody Do")]
	[VisualLogicBlockDescription("Rigidbody.SendMessage()\r\n\r\nInput parameters:\r\n - Rigidbody Instance (Rigidbody)\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n")]
	public class RigidbodySendMessageDo3 : LogicBlock
	{

		public Variable RigidbodyIn;
		[Parameter(VariableType.Out, typeof(String), Name="Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.In, typeof(String), Name="methodName")]
		public Variable methodNameIn;
		[Parameter(VariableType.Out, typeof(String), Name="methodName")]
		public Variable methodNameOut;
		[Parameter(VariableType.In, typeof(SendMessageOptions), Name="options")]
		public Variable optionsIn;
		[Parameter(VariableType.Out, typeof(SendMessageOptions), Name="options")]
		public Variable optionsOut;
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger(@"Exit");
			RegisterOutputTrigger(@"Error");
		}

		[EntryTrigger]
		public void In()
		{
			var instance = RigidbodyIn.Value as Rigidbody;
			if (null == instance)
			{
				errorMessage.Value = "Rigidbody Instance is NULL";
				ActivateTrigger(@"Error");
				return;
			}
			// This overload passes options but no value; for example, DontRequireReceiver lets a
			// name that no component defines pass silently.
			instance.SendMessage((String)methodNameIn.Value, (SendMessageOptions)optionsIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			optionsOut.Value = optionsIn.Value;
			result.Value = instance;
			ActivateTrigger();
		}
	}
	#endregion


	#region RigidbodyBroadcastMessageDo

	/// <summary>
	/// Rigidbody.BroadcastMessage()
	/// 
	/// Input parameters:
	///  - Rigidbody Instance (Rigidbody)
	///  - methodName (String)
	///  - parameter (Object)
	///  - options (SendMessageOptions)
	/// 
	/// Output parameters:
	///  - methodName (String)
	///  - parameter (System.Object)
	///  - options (SendMessageOptions)
	/// </summary>
	[System.Obsolete]
	[VisualLogicBlock("BroadcastMessage", "UnityEngine/Rigidbody", ParentName="[Inherited] Rigidbody Do")]
	[VisualLogicBlockDescription("Rigidbody.BroadcastMessage()\r\n\r\nInput parameters:\r\n - Rigidbody Instance (Rigidbody)\r\n - methodName (String)\r\n - parameter (Object)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - parameter (System.Object)\r\n - options (SendMessageOptions)\r\n")]
	public class RigidbodyBroadcastMessageDo : LogicBlock
	{

		public Variable RigidbodyIn;
		[Parameter(VariableType.Out, typeof(String), Name="Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.In, typeof(String), Name="methodName")]
		public Variable methodNameIn;
		[Parameter(VariableType.Out, typeof(String), Name="methodName")]
		public Variable methodNameOut;
		/// <summary>
		/// parameter plays the same role that value plays in the SendMessage blocks.
		/// </summary>
		[Parameter(VariableType.In, typeof(object), Name="parameter")]
		public Variable parameterIn;
		[Parameter(VariableType.Out, typeof(object), Name="parameter")]
		public Variable parameterOut;
		[Parameter(VariableType.In, typeof(SendMessageOptions), Name="options")]
		public Variable optionsIn;
		[Parameter(VariableType.Out, typeof(SendMessageOptions), Name="options")]
		public Variable optionsOut;
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger(@"Exit");
			RegisterOutputTrigger(@"Error");
		}

		[EntryTrigger]
		public void In()
		{
			var instance = RigidbodyIn.Value as Rigidbody;
			if (null == instance)
			{
				errorMessage.Value = "Rigidbody Instance is NULL";
				ActivateTrigger(@"Error");
				return;
			}
			// BroadcastMessage reaches the Rigidbody's GameObject and every child below it, so one
			// activation can invoke the method on many components before any output is written.
			instance.BroadcastMessage((String)methodNameIn.Value, parameterIn.Value, (SendMessageOptions)optionsIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			// The argument is mirrored to parameterOut, so a chain can reuse it without reading
			// the input again.
			parameterOut.Value = parameterIn.Value;
			optionsOut.Value = optionsIn.Value;
			result.Value = instance;
			ActivateTrigger();
		}
	}
	#endregion


	#region RigidbodyBroadcastMessageDo1

	/// <summary>
	/// Rigidbody.BroadcastMessage()
	/// 
	/// Input parameters:
	///  - Rigidbody Instance (Rigidbody)
	///  - methodName (String)
	///  - parameter (Object)
	/// 
	/// Output parameters:
	///  - methodName (String)
	///  - parameter (System.Object)
	/// </summary>
	[System.Obsolete]
	[VisualLogicBlock("BroadcastMessage", "UnityEngine/Rigidbody", ParentName="[Inherited] Rigidbody Do")]
	[VisualLogicBlockDescription("Rigidbody.BroadcastMessage()\r\n\r\nInput parameters:\r\n - Rigidbody Instance (Rigidbody)\r\n - methodName (String)\r\n - parameter (Object)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - parameter (System.Object)\r\n")]
	public class RigidbodyBroadcastMessageDo1 : LogicBlock
	{

		public Variable RigidbodyIn;
		[Parameter(VariableType.Out, typeof(String), Name="Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.In, typeof(String), Name="methodName")]
		public Variable methodNameIn;
		[Parameter(VariableType.Out, typeof(String), Name="methodName")]
		public Variable methodNameOut;
		[Parameter(VariableType.In, typeof(object), Name="parameter")]
		public Variable parameterIn;
		[Parameter(VariableType.Out, typeof(object), Name="parameter")]
		public Variable parameterOut;
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger(@"Exit");
			RegisterOutputTrigger(@"Error");
		}

		[EntryTrigger]
		public void In()
		{
			var instance = RigidbodyIn.Value as Rigidbody;
			if (null == instance)
			{
				errorMessage.Value = "Rigidbody Instance is NULL";
				ActivateTrigger(@"Error");
				return;
			}
			// Without an options argument, Unity's default options apply.
			instance.BroadcastMessage((String)methodNameIn.Value, parameterIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			parameterOut.Value = parameterIn.Value;
			result.Value = instance;
			ActivateTrigger();
		}
	}
	#endregion


	#region RigidbodyBroadcastMessageDo2

	/// <summary>
	/// Rigidbody.BroadcastMessage()
	/// 
	/// Input parameters:
	///  - Rigidbody Instance (Rigidbody)
	///  - methodName (String)
	/// 
	/// Output parameters:
	///  - methodName (String)
	/// </summary>
	[System.Obsolete]
	[VisualLogicBlock("BroadcastMessage", "UnityEngine/Rigidbody", ParentName="[Inherited] Rigidbody Do")]
	[VisualLogicBlockDescription("Rigidbody.BroadcastMessage()\r\n\r\nInput parameters:\r\n - Rigidbody Instance (Rigidbody)\r\n - methodName (String)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n")]
	public class RigidbodyBroadcastMessageDo2 : LogicBlock
	{

		public Variable RigidbodyIn;
		[Parameter(VariableType.Out, typeof(String), Name="Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.In, typeof(String), Name="methodName")]
		public Variable methodNameIn;
		[Parameter(VariableType.Out, typeof(String), Name="methodName")]
		public Variable methodNameOut;
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger(@"Exit");
			RegisterOutputTrigger(@"Error");
		}

		[EntryTrigger]
		public void In()
		{
			var instance = RigidbodyIn.Value as Rigidbody;
			if (null == instance)
			{
				errorMessage.Value = "Rigidbody Instance is NULL";
				ActivateTrigger(@"Error");
				return;
			}
			// This broadcasts with no argument and default options, so only methodNameIn needs a
			// value.
			instance.BroadcastMessage((String)methodNameIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			result.Value = instance;
			ActivateTrigger();
		}
	}
	#endregion


	#region RigidbodyBroadcastMessageDo3

	/// <summary>
	/// Rigidbody.BroadcastMessage()
	/// 
	/// Input parameters:
	///  - Rigidbody Instance (Rigidbody)
	///  - methodName (String)
	///  - options (SendMessageOptions)
	/// 
	/// Output parameters:
	///  - methodName (String)
	///  - options (SendMessageOptions)
	/// </summary>
	[System.Obsolete]
	[VisualLogicBlock("BroadcastMessage", "UnityEngine/Rigidbody", ParentName="[Inherited] Rigidbody Do")]
	[VisualLogicBlockDescription("Rigidbody.BroadcastMessage()\r\n\r\nInput parameters:\r\n - Rigidbody Instance (Rigidbody)\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n")]
	public class RigidbodyBroadcastMessageDo3 : LogicBlock
	{

		public Variable RigidbodyIn;
		[Parameter(VariableType.Out, typeof(String), Name="Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.In, typeof(String), Name="methodName")]
		public Variable methodNameIn;
		[Parameter(VariableType.Out, typeof(String), Name="methodName")]
		public Variable methodNameOut;
		[Parameter(VariableType.In, typeof(SendMessageOptions), Name="options")]
		public Variable optionsIn;
		[Parameter(VariableType.Out, typeof(SendMessageOptions), Name="options")]
		public Variable optionsOut;
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger(@"Exit");
			RegisterOutputTrigger(@"Error");
		}

		[EntryTrigger]
		public void In()
		{
			var instance = RigidbodyIn.Value as Rigidbody;
			if (null == instance)
			{
				errorMessage.Value = "Rigidbody Instance is NULL";
				ActivateTrigger(@"Error");
				return;
			}
			// A null optionsIn throws at this cast even though the instance check has already
			// passed.
			instance.BroadcastMessage((String)methodNameIn.Value, (SendMessageOptions)optionsIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			optionsOut.Value = optionsIn.Value;
			result.Value = instance;
			ActivateTrigger();
		}
	}
	#endregion


	#region RigidbodyGetInstanceIDDo

	/// <summary>
	/// Rigidbody.GetInstanceID()
	/// 
	/// Input parameters:
	///  - Rigidbody Instance (Rigidbody)
	/// 
	/// Output parameters:
	///  - result (Int32)
	/// </summary>
	[System.Obsolete]
	[VisualLogicBlock("GetInstanceID", "UnityEngine/Rigidbody", ParentName="[Inherited] Rigidbody Do")]
	[VisualLogicBlockDescription("Rigidbody.GetInstanceID()\r\n\r\nInput parameters:\r\n - Rigidbody Instance (Rigidbody)\r\n\r\nOutput parameters:\r\n - result (Int32)\r\n")]
	public class RigidbodyGetInstanceIDDo : LogicBlock
	{

		public Variable RigidbodyIn;
		[Parameter(VariableType.Out, typeof(String), Name="Error Message")]
		public Variable errorMessage;
		/// <summary>
		/// Here result is a typed Int32 output, unlike the messaging blocks, where it holds the
		/// Rigidbody.
		/// </summary>
		[Parameter(VariableType.Out, typeof(Int32), Name="result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger(@"Exit");
			RegisterOutputTrigger(@"Error");
		}

		[EntryTrigger]
		public void In()
		{
			// A missing instance fires Error before GetInstanceID is reached, so result keeps its
			// previous value.
			var instance = RigidbodyIn.Value as Rigidbody;
			if (null == instance)
			{
				errorMessage.Value = "Rigidbody Instance is NULL";
				ActivateTrigger(@"Error");
				return;
			}
			// The id stays the same for this Rigidbody while it exists, so blocks can compare it;
			// the default trigger fires only after it is written.
			result.Value = instance.GetInstanceID();
			ActivateTrigger();
		}
	}
	#endregion

}
