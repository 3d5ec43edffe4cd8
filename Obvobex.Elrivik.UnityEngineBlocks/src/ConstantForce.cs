/*
 * Wraps Unity's message-dispatch calls and GetInstanceID on a ConstantForce component as visual
 * logic blocks, one class per overload. Each block's In entry first casts ConstantForceIn to
 * ConstantForce, and a null or wrong-typed value sets errorMessage and fires Error. Otherwise it
 * makes the call, copies each raw input value to its matching output, stores the component or the
 * returned ID in result, and fires the no-argument success trigger. Each class registers the same
 * two output triggers, Exit and Error, in OnInitializeDefaultData. The classes share no state;
 * each keeps its own Variable fields.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using System; 

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Calls SendMessageUpwards, which in Unity invokes the named method on scripts of the
	/// component's GameObject and then on each of its ancestors, with options choosing whether a
	/// missing receiver is reported.
	/// </summary>
	[VisualLogicBlock("SendMessageUpwards", "UnityEngine/ConstantForce", ParentName = "[Inherited] ConstantForce Do")]
	[VisualLogicBlockDescription(@"ConstantForce.SendMessageUpwards()

Input parameters:
 - ConstantForce Instance (ConstantForce)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
    [Obsolete]
	public class ConstantForceSendMessageUpwardsDo3 : LogicBlock
	{
		/// <summary>
		/// Not tagged with a Parameter attribute, unlike the message arguments; In reads it as the
		/// target and routes anything that is not a ConstantForce to Error.
		/// </summary>
		public Variable ConstantForceIn;
		[Parameter(VariableType.OutArgument, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		[Parameter(VariableType.InArgument, typeof(string), Name = "methodName")]
		public Variable methodNameIn;
		[Parameter(VariableType.OutArgument, typeof(string), Name = "methodName")]
		public Variable methodNameOut;
		[Parameter(VariableType.InArgument, typeof(SendMessageOptions), Name = "options")]
		public Variable optionsIn;
		[Parameter(VariableType.OutArgument, typeof(SendMessageOptions), Name = "options")]
		public Variable optionsOut;

		/// <summary>
		/// Set to the ConstantForce instance itself after a successful call; it carries no return
		/// value, since SendMessageUpwards returns void.
		/// </summary>
		public Variable result;

		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}

		[EntryTrigger]
		public void In()
		{
			ConstantForce ConstantForceInRef = ConstantForceIn.Value as ConstantForce;
			// Unity objects override ==, so a destroyed component also compares equal to null here
			// and is reported with the same message.
			if (ConstantForceInRef == null) {
				errorMessage.Value = "ConstantForce Instance is NULL";
				ActivateTrigger ("Error");
				return;
			}

			// The (SendMessageOptions) cast unboxes optionsIn.Value; a null value throws
			// NullReferenceException before the message is sent, and In then ends without firing a
			// trigger.
			ConstantForceInRef.SendMessageUpwards (
				methodNameIn.Value as string,
				(SendMessageOptions) optionsIn.Value
			);
			
			// The echo copies the raw input values, not the cast results, so a non-string
			// methodName is passed on unchanged even though the call received null for it.
			methodNameOut.Value = methodNameIn.Value;
			optionsOut.Value = optionsIn.Value;

			result.Value = ConstantForceInRef;

			
			ActivateTrigger();
		}
	}
	/// <summary>
	/// Calls SendMessage with a value and options: Unity invokes the named method only on scripts
	/// attached to this component's own GameObject, passing value as its single argument.
	/// </summary>
	[VisualLogicBlock("SendMessage", "UnityEngine/ConstantForce", ParentName = "[Inherited] ConstantForce Do")]
	[VisualLogicBlockDescription(@"ConstantForce.SendMessage()

Input parameters:
 - ConstantForce Instance (ConstantForce)
 - methodName (String)
 - value (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - value (System.Object)
 - options (SendMessageOptions)
")]
    [Obsolete]
	public class ConstantForceSendMessageDo : LogicBlock
	{
		public Variable ConstantForceIn;
		[Parameter(VariableType.OutArgument, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		[Parameter(VariableType.InArgument, typeof(string), Name = "methodName")]
		public Variable methodNameIn;
		[Parameter(VariableType.OutArgument, typeof(string), Name = "methodName")]
		public Variable methodNameOut;
		/// <summary>
		/// Typed as object, so any value, including null, is passed to the receiving method without
		/// a cast.
		/// </summary>
		[Parameter(VariableType.InArgument, typeof(object), Name = "value")]
		public Variable valueIn;
		[Parameter(VariableType.OutArgument, typeof(object), Name = "value")]
		public Variable valueOut;
		[Parameter(VariableType.InArgument, typeof(SendMessageOptions), Name = "options")]
		public Variable optionsIn;
		[Parameter(VariableType.OutArgument, typeof(SendMessageOptions), Name = "options")]
		public Variable optionsOut;

		public Variable result;

		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}

		[EntryTrigger]
		public void In()
		{
			ConstantForce ConstantForceInRef = ConstantForceIn.Value as ConstantForce;
			// A wrong-typed value, for example a Rigidbody wired into ConstantForceIn, fails the
			// as cast and is reported with this same null message.
			if (ConstantForceInRef == null) {
				errorMessage.Value = "ConstantForce Instance is NULL";
				ActivateTrigger ("Error");
				return;
			}

			// Outputs are written only after this call returns, so if it throws, methodNameOut,
			// valueOut and optionsOut keep whatever they held from earlier runs.
			ConstantForceInRef.SendMessage (
				methodNameIn.Value as string,
				valueIn.Value,
				(SendMessageOptions) optionsIn.Value
			);
			
			methodNameOut.Value = methodNameIn.Value;
			valueOut.Value = valueIn.Value;
			optionsOut.Value = optionsIn.Value;

			result.Value = ConstantForceInRef;

			
			ActivateTrigger();
		}
	}
	/// <summary>
	/// Works like the SendMessage block with options, but uses the two-argument overload. In Unity
	/// that overload requires a receiver and logs an error when no script on the GameObject has the
	/// method.
	/// </summary>
	[VisualLogicBlock("SendMessage", "UnityEngine/ConstantForce", ParentName = "[Inherited] ConstantForce Do")]
	[VisualLogicBlockDescription(@"ConstantForce.SendMessage()

Input parameters:
 - ConstantForce Instance (ConstantForce)
 - methodName (String)
 - value (Object)

Output parameters:
 - methodName (String)
 - value (System.Object)
")]
    [Obsolete]
	public class ConstantForceSendMessageDo1 : LogicBlock
	{
		public Variable ConstantForceIn;
		[Parameter(VariableType.OutArgument, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		[Parameter(VariableType.InArgument, typeof(string), Name = "methodName")]
		public Variable methodNameIn;
		[Parameter(VariableType.OutArgument, typeof(string), Name = "methodName")]
		public Variable methodNameOut;
		[Parameter(VariableType.InArgument, typeof(object), Name = "value")]
		public Variable valueIn;
		[Parameter(VariableType.OutArgument, typeof(object), Name = "value")]
		public Variable valueOut;

		public Variable result;

		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}

		[EntryTrigger]
		public void In()
		{
			ConstantForce ConstantForceInRef = ConstantForceIn.Value as ConstantForce;
			if (ConstantForceInRef == null) {
				errorMessage.Value = "ConstantForce Instance is NULL";
				ActivateTrigger ("Error");
				return;
			}

			ConstantForceInRef.SendMessage (
				methodNameIn.Value as string,
				valueIn.Value
			);
			
			methodNameOut.Value = methodNameIn.Value;
			valueOut.Value = valueIn.Value;

			result.Value = ConstantForceInRef;

			
			ActivateTrigger();
		}
	}
	/// <summary>
	/// Smallest SendMessage form: only a method name, so the receiver is called with no argument
	/// and the default options apply.
	/// </summary>
	[VisualLogicBlock("SendMessage", "UnityEngine/ConstantForce", ParentName = "[Inherited] ConstantForce Do")]
	[VisualLogicBlockDescription(@"ConstantForce.SendMessage()

Input parameters:
 - ConstantForce Instance (ConstantForce)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
    [Obsolete]
	public class ConstantForceSendMessageDo2 : LogicBlock
	{
		public Variable ConstantForceIn;
		[Parameter(VariableType.OutArgument, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		[Parameter(VariableType.InArgument, typeof(string), Name = "methodName")]
		public Variable methodNameIn;
		[Parameter(VariableType.OutArgument, typeof(string), Name = "methodName")]
		public Variable methodNameOut;

		/// <summary>
		/// Declared without a Parameter attribute; In fills it with the ConstantForce instance on
		/// success and leaves it unset on the Error path.
		/// </summary>
		public Variable result;

		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}

		[EntryTrigger]
		public void In()
		{
			ConstantForce ConstantForceInRef = ConstantForceIn.Value as ConstantForce;
			if (ConstantForceInRef == null) {
				errorMessage.Value = "ConstantForce Instance is NULL";
				ActivateTrigger ("Error");
				return;
			}

			// A methodName that is not a string becomes null through the as cast before reaching
			// SendMessage.
			ConstantForceInRef.SendMessage (
				methodNameIn.Value as string
			);
			
			methodNameOut.Value = methodNameIn.Value;

			result.Value = ConstantForceInRef;

			
			ActivateTrigger();
		}
	}
	/// <summary>
	/// Uses the same dispatch as the SendMessage block with value and options, but passes no value.
	/// Receivers are called with no argument, while options still decide whether a missing receiver
	/// is reported.
	/// </summary>
	[VisualLogicBlock("SendMessage", "UnityEngine/ConstantForce", ParentName = "[Inherited] ConstantForce Do")]
	[VisualLogicBlockDescription(@"ConstantForce.SendMessage()

Input parameters:
 - ConstantForce Instance (ConstantForce)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
    [Obsolete]
	public class ConstantForceSendMessageDo3 : LogicBlock
	{
		public Variable ConstantForceIn;
		[Parameter(VariableType.OutArgument, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		[Parameter(VariableType.InArgument, typeof(string), Name = "methodName")]
		public Variable methodNameIn;
		[Parameter(VariableType.OutArgument, typeof(string), Name = "methodName")]
		public Variable methodNameOut;
		/// <summary>
		/// Must hold a boxed SendMessageOptions when In runs, since the cast at the call is an
		/// unboxing conversion and a null here throws.
		/// </summary>
		[Parameter(VariableType.InArgument, typeof(SendMessageOptions), Name = "options")]
		public Variable optionsIn;
		[Parameter(VariableType.OutArgument, typeof(SendMessageOptions), Name = "options")]
		public Variable optionsOut;

		public Variable result;

		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}

		[EntryTrigger]
		public void In()
		{
			ConstantForce ConstantForceInRef = ConstantForceIn.Value as ConstantForce;
			if (ConstantForceInRef == null) {
				errorMessage.Value = "ConstantForce Instance is NULL";
				ActivateTrigger ("Error");
				return;
			}

			ConstantForceInRef.SendMessage (
				methodNameIn.Value as string,
				(SendMessageOptions) optionsIn.Value
			);
			
			methodNameOut.Value = methodNameIn.Value;
			optionsOut.Value = optionsIn.Value;

			result.Value = ConstantForceInRef;

			
			ActivateTrigger();
		}
	}
	/// <summary>
	/// BroadcastMessage differs from SendMessage in reach: Unity calls the named method on scripts
	/// of this component's GameObject and on every child below it, passing parameter and honouring
	/// options.
	/// </summary>
	[VisualLogicBlock("BroadcastMessage", "UnityEngine/ConstantForce", ParentName = "[Inherited] ConstantForce Do")]
	[VisualLogicBlockDescription(@"ConstantForce.BroadcastMessage()

Input parameters:
 - ConstantForce Instance (ConstantForce)
 - methodName (String)
 - parameter (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - parameter (System.Object)
 - options (SendMessageOptions)
")]
    [Obsolete]
	public class ConstantForceBroadcastMessageDo : LogicBlock
	{
		public Variable ConstantForceIn;
		[Parameter(VariableType.OutArgument, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		[Parameter(VariableType.InArgument, typeof(string), Name = "methodName")]
		public Variable methodNameIn;
		[Parameter(VariableType.OutArgument, typeof(string), Name = "methodName")]
		public Variable methodNameOut;
		[Parameter(VariableType.InArgument, typeof(object), Name = "parameter")]
		public Variable parameterIn;
		/// <summary>
		/// Mirrors parameterIn after the broadcast; it is declared as object like its input, so no
		/// conversion happens.
		/// </summary>
		[Parameter(VariableType.OutArgument, typeof(object), Name = "parameter")]
		public Variable parameterOut;
		[Parameter(VariableType.InArgument, typeof(SendMessageOptions), Name = "options")]
		public Variable optionsIn;
		[Parameter(VariableType.OutArgument, typeof(SendMessageOptions), Name = "options")]
		public Variable optionsOut;

		public Variable result;

		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}

		[EntryTrigger]
		public void In()
		{
			ConstantForce ConstantForceInRef = ConstantForceIn.Value as ConstantForce;
			if (ConstantForceInRef == null) {
				errorMessage.Value = "ConstantForce Instance is NULL";
				ActivateTrigger ("Error");
				return;
			}

			// The broadcast runs synchronously, so all receivers have finished before the output
			// echoes and the success trigger below.
			ConstantForceInRef.BroadcastMessage (
				methodNameIn.Value as string,
				parameterIn.Value,
				(SendMessageOptions) optionsIn.Value
			);
			
			methodNameOut.Value = methodNameIn.Value;
			parameterOut.Value = parameterIn.Value;
			optionsOut.Value = optionsIn.Value;

			// result holds the component, not a return value, because BroadcastMessage returns
			// nothing.
			result.Value = ConstantForceInRef;

			
			ActivateTrigger();
		}
	}
	/// <summary>
	/// Two-argument BroadcastMessage: parameter reaches each receiver in the hierarchy, and with no
	/// options given Unity requires at least one receiver.
	/// </summary>
	[VisualLogicBlock("BroadcastMessage", "UnityEngine/ConstantForce", ParentName = "[Inherited] ConstantForce Do")]
	[VisualLogicBlockDescription(@"ConstantForce.BroadcastMessage()

Input parameters:
 - ConstantForce Instance (ConstantForce)
 - methodName (String)
 - parameter (Object)

Output parameters:
 - methodName (String)
 - parameter (System.Object)
")]
    [Obsolete]
	public class ConstantForceBroadcastMessageDo1 : LogicBlock
	{
		public Variable ConstantForceIn;
		[Parameter(VariableType.OutArgument, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		[Parameter(VariableType.InArgument, typeof(string), Name = "methodName")]
		public Variable methodNameIn;
		[Parameter(VariableType.OutArgument, typeof(string), Name = "methodName")]
		public Variable methodNameOut;
		[Parameter(VariableType.InArgument, typeof(object), Name = "parameter")]
		public Variable parameterIn;
		[Parameter(VariableType.OutArgument, typeof(object), Name = "parameter")]
		public Variable parameterOut;

		public Variable result;

		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}

		[EntryTrigger]
		public void In()
		{
			ConstantForce ConstantForceInRef = ConstantForceIn.Value as ConstantForce;
			if (ConstantForceInRef == null) {
				errorMessage.Value = "ConstantForce Instance is NULL";
				ActivateTrigger ("Error");
				return;
			}

			ConstantForceInRef.BroadcastMessage (
				methodNameIn.Value as string,
				parameterIn.Value
			);
			
			methodNameOut.Value = methodNameIn.Value;
			parameterOut.Value = parameterIn.Value;

			result.Value = ConstantForceInRef;

			
			ActivateTrigger();
		}
	}
	/// <summary>
	/// Name-only BroadcastMessage over the GameObject and its children, with no argument and
	/// default options.
	/// </summary>
	[VisualLogicBlock("BroadcastMessage", "UnityEngine/ConstantForce", ParentName = "[Inherited] ConstantForce Do")]
	[VisualLogicBlockDescription(@"ConstantForce.BroadcastMessage()

Input parameters:
 - ConstantForce Instance (ConstantForce)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
    [Obsolete]
	public class ConstantForceBroadcastMessageDo2 : LogicBlock
	{
		public Variable ConstantForceIn;
		[Parameter(VariableType.OutArgument, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		[Parameter(VariableType.InArgument, typeof(string), Name = "methodName")]
		public Variable methodNameIn;
		[Parameter(VariableType.OutArgument, typeof(string), Name = "methodName")]
		public Variable methodNameOut;

		public Variable result;

		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}

		[EntryTrigger]
		public void In()
		{
			ConstantForce ConstantForceInRef = ConstantForceIn.Value as ConstantForce;
			if (ConstantForceInRef == null) {
				errorMessage.Value = "ConstantForce Instance is NULL";
				ActivateTrigger ("Error");
				return;
			}

			ConstantForceInRef.BroadcastMessage (
				methodNameIn.Value as string
			);
			
			// Only methodName is echoed because it is the only input besides the instance.
			methodNameOut.Value = methodNameIn.Value;

			result.Value = ConstantForceInRef;

			
			ActivateTrigger();
		}
	}
	/// <summary>
	/// BroadcastMessage with options but no parameter. DontRequireReceiver lets a hierarchy with no
	/// matching method pass silently, while RequireReceiver has Unity log an error.
	/// </summary>
	[VisualLogicBlock("BroadcastMessage", "UnityEngine/ConstantForce", ParentName = "[Inherited] ConstantForce Do")]
	[VisualLogicBlockDescription(@"ConstantForce.BroadcastMessage()

Input parameters:
 - ConstantForce Instance (ConstantForce)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
    [Obsolete]
	public class ConstantForceBroadcastMessageDo3 : LogicBlock
	{
		public Variable ConstantForceIn;
		[Parameter(VariableType.OutArgument, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		[Parameter(VariableType.InArgument, typeof(string), Name = "methodName")]
		public Variable methodNameIn;
		[Parameter(VariableType.OutArgument, typeof(string), Name = "methodName")]
		public Variable methodNameOut;
		[Parameter(VariableType.InArgument, typeof(SendMessageOptions), Name = "options")]
		public Variable optionsIn;
		[Parameter(VariableType.OutArgument, typeof(SendMessageOptions), Name = "options")]
		public Variable optionsOut;

		public Variable result;

		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}

		[EntryTrigger]
		public void In()
		{
			ConstantForce ConstantForceInRef = ConstantForceIn.Value as ConstantForce;
			if (ConstantForceInRef == null) {
				errorMessage.Value = "ConstantForce Instance is NULL";
				ActivateTrigger ("Error");
				return;
			}

			ConstantForceInRef.BroadcastMessage (
				methodNameIn.Value as string,
				(SendMessageOptions) optionsIn.Value
			);
			
			methodNameOut.Value = methodNameIn.Value;
			optionsOut.Value = optionsIn.Value;

			// On the Error path result keeps whatever it held from an earlier run, because only
			// the success path assigns it.
			result.Value = ConstantForceInRef;

			
			ActivateTrigger();
		}
	}
	/// <summary>
	/// Returns the integer Unity assigns to the ConstantForce object as its instance ID. Unlike the
	/// message blocks, result here is a declared int output carrying that return value rather than
	/// the instance.
	/// </summary>
	[VisualLogicBlock("GetInstanceID", "UnityEngine/ConstantForce", ParentName = "[Inherited] ConstantForce Do")]
	[VisualLogicBlockDescription(@"ConstantForce.GetInstanceID()

Input parameters:
 - ConstantForce Instance (ConstantForce)

Output parameters:
 - result (Int32)
")]
    [Obsolete]
	public class ConstantForceGetInstanceIDDo : LogicBlock
	{
		public Variable ConstantForceIn;
		[Parameter(VariableType.OutArgument, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		/// <summary>
		/// Typed int by its Parameter attribute; the int returned by GetInstanceID is boxed into
		/// Value.
		/// </summary>
		[Parameter(VariableType.OutArgument, typeof(int), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}

		[EntryTrigger]
		public void In()
		{
			ConstantForce ConstantForceInRef = ConstantForceIn.Value as ConstantForce;
			if (ConstantForceInRef == null) {
				errorMessage.Value = "ConstantForce Instance is NULL";
				ActivateTrigger ("Error");
				return;
			}


			// The call takes no arguments, so the null check above is the only condition under
			// which this block fires Error.
			result.Value = ConstantForceInRef.GetInstanceID (
			);

			
			ActivateTrigger();
		}
	}
}
