/*
 * Wraps the Unity message-dispatch calls of a ParticleAnimator (SendMessageUpwards, SendMessage
 * and BroadcastMessage, each with or without a value argument and SendMessageOptions) as visual
 * logic blocks. Every block follows the same path. Its In entry trigger reads the target from
 * ParticleAnimatorIn and writes an error text and fires Error when that is not a ParticleAnimator.
 * Otherwise it makes the Unity call, copies each input to its matching output, stores the instance
 * in result and activates the unnamed trigger. Each block keeps its state only in its own Variable
 * fields, and no block reads another's.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    
    /// <summary>
    /// Calls SendMessageUpwards with a value argument and no options, so Unity's default of
    /// requiring a receiver applies. The message reaches the instance's game object and then each
    /// of its ancestors in turn.
    /// </summary>
    [VisualLogicBlockAttribute("SendMessageUpwards", "UnityEngine/ParticleAnimator", ParentName = "[Inherited] ParticleAnimator Do")]
    [VisualLogicBlockDescriptionAttribute(@"ParticleAnimator.SendMessageUpwards()

Input parameters:
 - ParticleAnimator Instance (ParticleAnimator)
 - methodName (String)
 - value (Object)

Output parameters:
 - methodName (String)
 - value (System.Object)
")]
    [Obsolete]
    public class ParticleAnimatorSendMessageUpwardsDo1 : LogicBlock
    {
		public Variable ParticleAnimatorIn;
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		[ParameterAttribute(VariableType.In, typeof(string), Name = "methodName")]
		public Variable methodNameIn;
		[ParameterAttribute(VariableType.Out, typeof(string), Name = "methodName")]
		public Variable methodNameOut;
		[ParameterAttribute(VariableType.In, typeof(object), Name = "value")]
		public Variable valueIn;
		[ParameterAttribute(VariableType.Out, typeof(object), Name = "value")]
		public Variable valueOut;
		public Variable result;

		/// <summary>
		/// Registers the two exits In can leave through: Error is fired by name when the instance
		/// is missing, and the success path calls ActivateTrigger with no name.
		/// </summary>
		public override void OnInitializeDefaultData ()
		{
			this.RegisterOutputTrigger ("Exit");
			this.RegisterOutputTrigger ("Error");
		}
		
		[EntryTrigger]
		public void In ()
		{
			// The as-cast yields null both when nothing is set and when the variable holds an
			// object of another type, such as a GameObject. Both cases therefore end on the Error
			// exit instead of throwing.
			var instance = ParticleAnimatorIn.Value as ParticleAnimator;
			
			if (instance == null)
			{
				// The message is written before Error fires, so blocks wired to that exit can
				// already read it. Result and the other outputs keep whatever they held before
				// this call.
				errorMessage.Value = "ParticleAnimator Instance is NULL";
				this.ActivateTrigger ("Error");
				return;
			}
			// The string cast lets null through but throws InvalidCastException for a value of
			// another type. valueIn is passed on as the object it holds. If anything throws here,
			// In stops before any output is written or any trigger fires.
			instance.SendMessageUpwards((string)methodNameIn.Value, valueIn.Value);

			// The outputs echo the inputs unchanged. For example, with methodName "OnHit" and
			// value 5, methodNameOut becomes "OnHit" and valueOut becomes 5, but only once the
			// Unity call has returned.
			methodNameOut.Value = methodNameIn.Value;
			valueOut.Value = valueIn.Value;
result.Value = instance;
			this.ActivateTrigger ();
		}
    }



    /// <summary>
    /// SendMessageUpwards with only a method name: the receiving method is called without an
    /// argument, and because no options are passed a receiver is required. The guard, call and echo
    /// steps otherwise match the block above.
    /// </summary>
    [VisualLogicBlockAttribute("SendMessageUpwards", "UnityEngine/ParticleAnimator", ParentName = "[Inherited] ParticleAnimator Do")]
    [
	VisualLogicBlockDescriptionAttribute(@"ParticleAnimator.SendMessageUpwards()

Input parameters:
 - ParticleAnimator Instance (ParticleAnimator)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
    [Obsolete]
    public class ParticleAnimatorSendMessageUpwardsDo2 : LogicBlock
    {
		public Variable ParticleAnimatorIn;
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		[ParameterAttribute(VariableType.In, typeof(string), Name = "methodName")]
		public Variable methodNameIn;
		[ParameterAttribute(VariableType.Out, typeof(string), Name = "methodName")]
		public Variable methodNameOut;
		public Variable result;

		public override void OnInitializeDefaultData ()
		{
			this.RegisterOutputTrigger ("Exit");
			this.RegisterOutputTrigger ("Error");
		}
		
		[EntryTrigger]
		public void In ()
		{
			var instance = ParticleAnimatorIn.Value as ParticleAnimator;
			
			if (instance == null)
			{
				errorMessage.Value = "ParticleAnimator Instance is NULL";
				this.ActivateTrigger ("Error");
				return;
			}
			// This overload takes no value, so the only output left to fill besides result is
			// methodNameOut.
			instance.SendMessageUpwards((string)methodNameIn.Value);

			methodNameOut.Value = methodNameIn.Value;
result.Value = instance;
			this.ActivateTrigger ();
		}
    }



    /// <summary>
    /// SendMessageUpwards with SendMessageOptions in place of a value argument. The options decide
    /// whether a missing receiving method is reported.
    /// </summary>
    [VisualLogicBlockAttribute("SendMessageUpwards", "UnityEngine/ParticleAnimator", ParentName = "[Inherited] ParticleAnimator Do")]
    [VisualLogicBlockDescriptionAttribute(@"ParticleAnimator.SendMessageUpwards()

Input parameters:
 - ParticleAnimator Instance (ParticleAnimator)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
    [Obsolete]
    public class ParticleAnimatorSendMessageUpwardsDo3 : LogicBlock
    {
		public Variable ParticleAnimatorIn;
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		[ParameterAttribute(VariableType.In, typeof(string), Name = "methodName")]
		public Variable methodNameIn;
		[ParameterAttribute(VariableType.Out, typeof(string), Name = "methodName")]
		public Variable methodNameOut;
		[ParameterAttribute(VariableType.In, typeof(SendMessageOptions), Name = "options")]
		public Variable optionsIn;
		[ParameterAttribute(VariableType.Out, typeof(SendMessageOptions), Name = "options")]
		public Variable optionsOut;
		public Variable result;

		public override void OnInitializeDefaultData ()
		{
			this.RegisterOutputTrigger ("Exit");
			this.RegisterOutputTrigger ("Error");
		}
		
		[EntryTrigger]
		public void In ()
		{
			var instance = ParticleAnimatorIn.Value as ParticleAnimator;
			
			if (instance == null)
			{
				errorMessage.Value = "ParticleAnimator Instance is NULL";
				this.ActivateTrigger ("Error");
				return;
			}
			// Unboxing optionsIn needs a boxed SendMessageOptions to be present: a null Value
			// throws NullReferenceException here, so this input must be set before In runs.
			// DontRequireReceiver makes a missing method silent, while RequireReceiver makes Unity
			// log an error.
			instance.SendMessageUpwards((string)methodNameIn.Value, (SendMessageOptions)optionsIn.Value);

			methodNameOut.Value = methodNameIn.Value;
			optionsOut.Value = optionsIn.Value;
result.Value = instance;
			this.ActivateTrigger ();
		}
    }



    /// <summary>
    /// SendMessage with all three arguments. Unlike the Upwards and Broadcast variants, SendMessage
    /// reaches only the components on the instance's own game object.
    /// </summary>
    [VisualLogicBlockAttribute("SendMessage", "UnityEngine/ParticleAnimator", ParentName = "[Inherited] ParticleAnimator Do")]
    [
	VisualLogicBlockDescriptionAttribute(@"ParticleAnimator.SendMessage()

Input parameters:
 - ParticleAnimator Instance (ParticleAnimator)
 - methodName (String)
 - value (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - value (System.Object)
 - options (SendMessageOptions)
")]
    [Obsolete]
    public class ParticleAnimatorSendMessageDo : LogicBlock
    {
		public Variable ParticleAnimatorIn;
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		[ParameterAttribute(VariableType.In, typeof(string), Name = "methodName")]
		public Variable methodNameIn;
		[ParameterAttribute(VariableType.Out, typeof(string), Name = "methodName")]
		public Variable methodNameOut;
		[ParameterAttribute(VariableType.In, typeof(object), Name = "value")]
		public Variable valueIn;
		[ParameterAttribute(VariableType.Out, typeof(object), Name = "value")]
		public Variable valueOut;
		[ParameterAttribute(VariableType.In, typeof(SendMessageOptions), Name = "options")]
		public Variable optionsIn;
		[ParameterAttribute(VariableType.Out, typeof(SendMessageOptions), Name = "options")]
		public Variable optionsOut;
		public Variable result;

		public override void OnInitializeDefaultData ()
		{
			this.RegisterOutputTrigger ("Exit");
			this.RegisterOutputTrigger ("Error");
		}
		
		[EntryTrigger]
		public void In ()
		{
			var instance = ParticleAnimatorIn.Value as ParticleAnimator;
			
			if (instance == null)
			{
				errorMessage.Value = "ParticleAnimator Instance is NULL";
				this.ActivateTrigger ("Error");
				return;
			}
			// The arguments follow Unity's order of name, value and options. The same
			// preconditions hold: methodName must be a string or null, and options must be a
			// non-null SendMessageOptions.
			instance.SendMessage((string)methodNameIn.Value, valueIn.Value, (SendMessageOptions)optionsIn.Value);

			methodNameOut.Value = methodNameIn.Value;
			valueOut.Value = valueIn.Value;
			optionsOut.Value = optionsIn.Value;
// The result is set only on the success path and holds the same reference read from
// ParticleAnimatorIn, so later blocks can act on the validated instance.
result.Value = instance;
			this.ActivateTrigger ();
		}
    }



    /// <summary>
    /// SendMessage with a value and no options, so a missing receiving method makes Unity report an
    /// error.
    /// </summary>
    [VisualLogicBlockAttribute("SendMessage", "UnityEngine/ParticleAnimator", ParentName = "[Inherited] ParticleAnimator Do")]
    [VisualLogicBlockDescriptionAttribute(@"ParticleAnimator.SendMessage()

Input parameters:
 - ParticleAnimator Instance (ParticleAnimator)
 - methodName (String)
 - value (Object)

Output parameters:
 - methodName (String)
 - value (System.Object)
")]
    [Obsolete]
    public class ParticleAnimatorSendMessageDo1 : LogicBlock
    {
		public Variable ParticleAnimatorIn;
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		[ParameterAttribute(VariableType.In, typeof(string), Name = "methodName")]
		public Variable methodNameIn;
		[ParameterAttribute(VariableType.Out, typeof(string), Name = "methodName")]
		public Variable methodNameOut;
		[ParameterAttribute(VariableType.In, typeof(object), Name = "value")]
		public Variable valueIn;
		[ParameterAttribute(VariableType.Out, typeof(object), Name = "value")]
		public Variable valueOut;
		public Variable result;

		public override void OnInitializeDefaultData ()
		{
			this.RegisterOutputTrigger ("Exit");
			this.RegisterOutputTrigger ("Error");
		}
		
		[EntryTrigger]
		public void In ()
		{
			var instance = ParticleAnimatorIn.Value as ParticleAnimator;
			
			if (instance == null)
			{
				errorMessage.Value = "ParticleAnimator Instance is NULL";
				this.ActivateTrigger ("Error");
				return;
			}
			// Whatever valueIn holds, including null, is handed to the receiving method as its
			// single argument.
			instance.SendMessage((string)methodNameIn.Value, valueIn.Value);

			methodNameOut.Value = methodNameIn.Value;
			valueOut.Value = valueIn.Value;
result.Value = instance;
			this.ActivateTrigger ();
		}
    }



    /// <summary>
    /// SendMessage with only a method name, which calls a parameterless method on the instance's
    /// game object and requires a receiver.
    /// </summary>
    [VisualLogicBlockAttribute("SendMessage", "UnityEngine/ParticleAnimator", ParentName = "[Inherited] ParticleAnimator Do")]
    [
	VisualLogicBlockDescriptionAttribute(@"ParticleAnimator.SendMessage()

Input parameters:
 - ParticleAnimator Instance (ParticleAnimator)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
    [Obsolete]
    public class ParticleAnimatorSendMessageDo2 : LogicBlock
    {
		public Variable ParticleAnimatorIn;
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		[ParameterAttribute(VariableType.In, typeof(string), Name = "methodName")]
		public Variable methodNameIn;
		[ParameterAttribute(VariableType.Out, typeof(string), Name = "methodName")]
		public Variable methodNameOut;
		public Variable result;

		public override void OnInitializeDefaultData ()
		{
			this.RegisterOutputTrigger ("Exit");
			this.RegisterOutputTrigger ("Error");
		}
		
		[EntryTrigger]
		public void In ()
		{
			var instance = ParticleAnimatorIn.Value as ParticleAnimator;
			
			if (instance == null)
			{
				errorMessage.Value = "ParticleAnimator Instance is NULL";
				this.ActivateTrigger ("Error");
				return;
			}
			// A null methodName survives the cast and goes straight to Unity; the error path is
			// taken only for a missing instance, not for a missing name.
			instance.SendMessage((string)methodNameIn.Value);

			methodNameOut.Value = methodNameIn.Value;
result.Value = instance;
			this.ActivateTrigger ();
		}
    }



    /// <summary>
    /// SendMessage with options and no value, letting the graph choose whether a missing receiving
    /// method is ignored.
    /// </summary>
    [VisualLogicBlockAttribute("SendMessage", "UnityEngine/ParticleAnimator", ParentName = "[Inherited] ParticleAnimator Do")]
    [VisualLogicBlockDescriptionAttribute(@"ParticleAnimator.SendMessage()

Input parameters:
 - ParticleAnimator Instance (ParticleAnimator)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
    [Obsolete]
    public class ParticleAnimatorSendMessageDo3 : LogicBlock
    {
		public Variable ParticleAnimatorIn;
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		[ParameterAttribute(VariableType.In, typeof(string), Name = "methodName")]
		public Variable methodNameIn;
		[ParameterAttribute(VariableType.Out, typeof(string), Name = "methodName")]
		public Variable methodNameOut;
		[ParameterAttribute(VariableType.In, typeof(SendMessageOptions), Name = "options")]
		public Variable optionsIn;
		[ParameterAttribute(VariableType.Out, typeof(SendMessageOptions), Name = "options")]
		public Variable optionsOut;
		public Variable result;

		public override void OnInitializeDefaultData ()
		{
			this.RegisterOutputTrigger ("Exit");
			this.RegisterOutputTrigger ("Error");
		}
		
		[EntryTrigger]
		public void In ()
		{
			var instance = ParticleAnimatorIn.Value as ParticleAnimator;
			
			if (instance == null)
			{
				errorMessage.Value = "ParticleAnimator Instance is NULL";
				this.ActivateTrigger ("Error");
				return;
			}
			// As in the other options blocks, optionsIn is unboxed without a check, so it must
			// hold a SendMessageOptions before the entry trigger runs.
			instance.SendMessage((string)methodNameIn.Value, (SendMessageOptions)optionsIn.Value);

			methodNameOut.Value = methodNameIn.Value;
			optionsOut.Value = optionsIn.Value;
result.Value = instance;
			this.ActivateTrigger ();
		}
    }



    /// <summary>
    /// BroadcastMessage with all three arguments. Unity delivers the message to the instance's game
    /// object and every one of its children.
    /// </summary>
    [VisualLogicBlockAttribute("BroadcastMessage", "UnityEngine/ParticleAnimator", ParentName = "[Inherited] ParticleAnimator Do")]
    [
	VisualLogicBlockDescriptionAttribute(@"ParticleAnimator.BroadcastMessage()

Input parameters:
 - ParticleAnimator Instance (ParticleAnimator)
 - methodName (String)
 - parameter (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - parameter (System.Object)
 - options (SendMessageOptions)
")]
    [Obsolete]
    public class ParticleAnimatorBroadcastMessageDo : LogicBlock
    {
		public Variable ParticleAnimatorIn;
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		[ParameterAttribute(VariableType.In, typeof(string), Name = "methodName")]
		public Variable methodNameIn;
		[ParameterAttribute(VariableType.Out, typeof(string), Name = "methodName")]
		public Variable methodNameOut;
		[ParameterAttribute(VariableType.In, typeof(object), Name = "parameter")]
		public Variable parameterIn;
		[ParameterAttribute(VariableType.Out, typeof(object), Name = "parameter")]
		public Variable parameterOut;
		[ParameterAttribute(VariableType.In, typeof(SendMessageOptions), Name = "options")]
		public Variable optionsIn;
		[ParameterAttribute(VariableType.Out, typeof(SendMessageOptions), Name = "options")]
		public Variable optionsOut;
		public Variable result;

		public override void OnInitializeDefaultData ()
		{
			this.RegisterOutputTrigger ("Exit");
			this.RegisterOutputTrigger ("Error");
		}
		
		[EntryTrigger]
		public void In ()
		{
			var instance = ParticleAnimatorIn.Value as ParticleAnimator;
			
			if (instance == null)
			{
				errorMessage.Value = "ParticleAnimator Instance is NULL";
				this.ActivateTrigger ("Error");
				return;
			}
			// The object argument is named parameter here rather than value, and it is mirrored to
			// parameterOut after the call.
			instance.BroadcastMessage((string)methodNameIn.Value, parameterIn.Value, (SendMessageOptions)optionsIn.Value);

			methodNameOut.Value = methodNameIn.Value;
			parameterOut.Value = parameterIn.Value;
			optionsOut.Value = optionsIn.Value;
result.Value = instance;
			this.ActivateTrigger ();
		}
    }



    /// <summary>
    /// BroadcastMessage with a parameter and no options, so Unity requires at least one receiver.
    /// </summary>
    [VisualLogicBlockAttribute("BroadcastMessage", "UnityEngine/ParticleAnimator", ParentName = "[Inherited] ParticleAnimator Do")]
    [VisualLogicBlockDescriptionAttribute(@"ParticleAnimator.BroadcastMessage()

Input parameters:
 - ParticleAnimator Instance (ParticleAnimator)
 - methodName (String)
 - parameter (Object)

Output parameters:
 - methodName (String)
 - parameter (System.Object)
")]
    [Obsolete]
    public class ParticleAnimatorBroadcastMessageDo1 : LogicBlock
    {
		public Variable ParticleAnimatorIn;
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		[ParameterAttribute(VariableType.In, typeof(string), Name = "methodName")]
		public Variable methodNameIn;
		[ParameterAttribute(VariableType.Out, typeof(string), Name = "methodName")]
		public Variable methodNameOut;
		[ParameterAttribute(VariableType.In, typeof(object), Name = "parameter")]
		public Variable parameterIn;
		[ParameterAttribute(VariableType.Out, typeof(object), Name = "parameter")]
		public Variable parameterOut;
		public Variable result;

		public override void OnInitializeDefaultData ()
		{
			this.RegisterOutputTrigger ("Exit");
			this.RegisterOutputTrigger ("Error");
		}
		
		[EntryTrigger]
		public void In ()
		{
			var instance = ParticleAnimatorIn.Value as ParticleAnimator;
			
			if (instance == null)
			{
				errorMessage.Value = "ParticleAnimator Instance is NULL";
				this.ActivateTrigger ("Error");
				return;
			}
			// A parameterIn of null is passed through as the argument; only the instance is
			// checked before the call.
			instance.BroadcastMessage((string)methodNameIn.Value, parameterIn.Value);

			methodNameOut.Value = methodNameIn.Value;
			parameterOut.Value = parameterIn.Value;
result.Value = instance;
			this.ActivateTrigger ();
		}
    }



    /// <summary>
    /// BroadcastMessage with only a method name: a parameterless method is called down the
    /// hierarchy, and a receiver is required.
    /// </summary>
    [VisualLogicBlockAttribute("BroadcastMessage", "UnityEngine/ParticleAnimator", ParentName = "[Inherited] ParticleAnimator Do")]
    [VisualLogicBlockDescriptionAttribute(@"ParticleAnimator.BroadcastMessage()

Input parameters:
 - ParticleAnimator Instance (ParticleAnimator)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
    [Obsolete]
    public class ParticleAnimatorBroadcastMessageDo2 : LogicBlock
    {
		public Variable ParticleAnimatorIn;
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		[ParameterAttribute(VariableType.In, typeof(string), Name = "methodName")]
		public Variable methodNameIn;
		[ParameterAttribute(VariableType.Out, typeof(string), Name = "methodName")]
		public Variable methodNameOut;
		public Variable result;

		public override void OnInitializeDefaultData ()
		{
			this.RegisterOutputTrigger ("Exit");
			this.RegisterOutputTrigger ("Error");
		}
		
		[EntryTrigger]
		public void In ()
		{
			var instance = ParticleAnimatorIn.Value as ParticleAnimator;
			
			if (instance == null)
			{
				errorMessage.Value = "ParticleAnimator Instance is NULL";
				this.ActivateTrigger ("Error");
				return;
			}
			instance.BroadcastMessage((string)methodNameIn.Value);

			methodNameOut.Value = methodNameIn.Value;
result.Value = instance;
			this.ActivateTrigger ();
		}
    }



    /// <summary>
    /// BroadcastMessage with options and no parameter, which lets the graph make a missing receiver
    /// silent.
    /// </summary>
    [VisualLogicBlockAttribute("BroadcastMessage", "UnityEngine/ParticleAnimator", ParentName = "[Inherited] ParticleAnimator Do")]
    [VisualLogicBlockDescriptionAttribute(@"ParticleAnimator.BroadcastMessage()

Input parameters:
 - ParticleAnimator Instance (ParticleAnimator)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
    [Obsolete]
    public class ParticleAnimatorBroadcastMessageDo3 : LogicBlock
    {
		public Variable ParticleAnimatorIn;
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		[ParameterAttribute(VariableType.In, typeof(string), Name = "methodName")]
		public Variable methodNameIn;
		[ParameterAttribute(VariableType.Out, typeof(string), Name = "methodName")]
		public Variable methodNameOut;
		[ParameterAttribute(VariableType.In, typeof(SendMessageOptions), Name = "options")]
		public Variable optionsIn;
		[ParameterAttribute(VariableType.Out, typeof(SendMessageOptions), Name = "options")]
		public Variable optionsOut;
		public Variable result;

		public override void OnInitializeDefaultData ()
		{
			this.RegisterOutputTrigger ("Exit");
			this.RegisterOutputTrigger ("Error");
		}
		
		[EntryTrigger]
		public void In ()
		{
			var instance = ParticleAnimatorIn.Value as ParticleAnimator;
			
			if (instance == null)
			{
				errorMessage.Value = "ParticleAnimator Instance is NULL";
				this.ActivateTrigger ("Error");
				return;
			}
			// If optionsIn holds null or any other type, the unboxing throws before the broadcast.
			// In that case no output is written and neither exit fires.
			instance.BroadcastMessage((string)methodNameIn.Value, (SendMessageOptions)optionsIn.Value);

			methodNameOut.Value = methodNameIn.Value;
			optionsOut.Value = optionsIn.Value;
result.Value = instance;
			this.ActivateTrigger ();
		}
    }

    
}
