/*
 * Wraps SendMessage, BroadcastMessage and GetInstanceID of Unity's SkinnedCloth as visual logic
 * blocks, one class per overload. Several classes share a display name and differ only in which
 * inputs they expose. Each block casts its instance input with `as`, writes "SkinnedCloth Instance
 * is NULL" and fires "Error" when that yields null. Otherwise it calls the method, copies each
 * input to its matching output and fires the argument-less trigger. The message blocks put the
 * instance itself into result for chaining, while GetInstanceID puts the returned int there. Every
 * class carries ObsoleteAttribute, so compiled references to them raise compiler warnings.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Maps to the one-argument SendMessage, so there is no options input and Unity's default
	/// options apply.
	/// </summary>
	[System.ObsoleteAttribute]
	[VisualLogicBlockDescriptionAttribute ("SkinnedCloth.SendMessage()\r\n" +
	"\r\n" +
	"Input parameters:\r\n" +
	" - SkinnedCloth Instance (SkinnedCloth)\r\n" +
	" - methodName (String)\r\n" +
	"\r\n" +
	"Output parameters:\r\n" +
	" - methodName (String)\r\n")]
	[VisualLogicBlock ("SendMessage", "UnityEngine/SkinnedCloth", ParentName = "[Inherited] SkinnedCloth Do")]
	public class SkinnedClothSendMessageDo2 : LogicBlock
	{
		public Variable SkinnedClothIn;
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.In, typeof(string), Name = "methodName")]
		public Variable methodNameIn;
		[Parameter(VariableType.Out, typeof(string), Name = "methodName")]
		public Variable methodNameOut;
		/// <summary>
		/// Untyped output with no Parameter attribute; on success it receives the same SkinnedCloth
		/// reference that came in.
		/// </summary>
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger()]
		public void In()
		{
		// Null and a value that is not a SkinnedCloth both fail this cast and share one error
		// message.
		var SkinnedClothCasted = SkinnedClothIn.Value as UnityEngine.SkinnedCloth;
			// Returns right after firing Error, so no message is sent and no output is written on
			// this run.
			if(SkinnedClothCasted == null) {
				errorMessage.Value = "SkinnedCloth Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// SendMessage calls the named method on each MonoBehaviour of the instance's
			// GameObject and returns before the outputs below are written. The reference cast
			// passes null through, and a non-string value throws InvalidCastException here.
			SkinnedClothCasted.SendMessage((System.String)methodNameIn.Value);
			// Outputs mirror the inputs unchanged so later blocks can reuse the method name
			// without wiring the original source again.
			methodNameOut.Value = methodNameIn.Value;
			result.Value = SkinnedClothCasted;
			ActivateTrigger();
		}
	}
	
	/// <summary>
	/// Same as the one-argument variant but forwards SendMessageOptions, which decides whether a
	/// missing receiver is reported.
	/// </summary>
	[System.ObsoleteAttribute]
	[VisualLogicBlockDescriptionAttribute ("SkinnedCloth.SendMessage()\r\n" +
	"\r\n" +
	"Input parameters:\r\n" +
	" - SkinnedCloth Instance (SkinnedCloth)\r\n" +
	" - methodName (String)\r\n" +
	" - options (SendMessageOptions)\r\n" +
	"\r\n" +
	"Output parameters:\r\n" +
	" - methodName (String)\r\n" +
	" - options (SendMessageOptions)\r\n")]
	[VisualLogicBlock ("SendMessage", "UnityEngine/SkinnedCloth", ParentName = "[Inherited] SkinnedCloth Do")]
	public class SkinnedClothSendMessageDo3 : LogicBlock
	{
		public Variable SkinnedClothIn;
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.In, typeof(string), Name = "methodName")]
		public Variable methodNameIn;
		[Parameter(VariableType.Out, typeof(string), Name = "methodName")]
		public Variable methodNameOut;
		[Parameter(VariableType.In, typeof(UnityEngine.SendMessageOptions), Name = "options")]
		public Variable optionsIn;
		[Parameter(VariableType.Out, typeof(UnityEngine.SendMessageOptions), Name = "options")]
		public Variable optionsOut;
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger()]
		public void In()
		{
		var SkinnedClothCasted = SkinnedClothIn.Value as UnityEngine.SkinnedCloth;
			if(SkinnedClothCasted == null) {
				errorMessage.Value = "SkinnedCloth Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// Arguments are evaluated before the call, so an empty options input throws
			// NullReferenceException while unboxing; the message is then never sent and no trigger
			// fires.
			SkinnedClothCasted.SendMessage((System.String)methodNameIn.Value, (UnityEngine.SendMessageOptions)optionsIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			// Copies the boxed options value as received, so optionsOut holds the same enum value
			// that was used for the call.
			optionsOut.Value = optionsIn.Value;
			result.Value = SkinnedClothCasted;
			ActivateTrigger();
		}
	}
	
	/// <summary>
	/// Widest BroadcastMessage overload, forwarding the method name, one argument and options.
	/// </summary>
	[System.ObsoleteAttribute]
	[VisualLogicBlockDescriptionAttribute ("SkinnedCloth.BroadcastMessage()\r\n" +
	"\r\n" +
	"Input parameters:\r\n" +
	" - SkinnedCloth Instance (SkinnedCloth)\r\n" +
	" - methodName (String)\r\n" +
	" - parameter (Object)\r\n" +
	" - options (SendMessageOptions)\r\n" +
	"\r\n" +
	"Output parameters:\r\n" +
	" - methodName (String)\r\n" +
	" - parameter (System.Object)\r\n" +
	" - options (SendMessageOptions)\r\n")]
	[VisualLogicBlock ("BroadcastMessage", "UnityEngine/SkinnedCloth", ParentName = "[Inherited] SkinnedCloth Do")]
	public class SkinnedClothBroadcastMessageDo : LogicBlock
	{
		public Variable SkinnedClothIn;
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.In, typeof(string), Name = "methodName")]
		public Variable methodNameIn;
		[Parameter(VariableType.Out, typeof(string), Name = "methodName")]
		public Variable methodNameOut;
		[Parameter(VariableType.In, typeof(object), Name = "parameter")]
		public Variable parameterIn;
		[Parameter(VariableType.Out, typeof(object), Name = "parameter")]
		public Variable parameterOut;
		[Parameter(VariableType.In, typeof(UnityEngine.SendMessageOptions), Name = "options")]
		public Variable optionsIn;
		[Parameter(VariableType.Out, typeof(UnityEngine.SendMessageOptions), Name = "options")]
		public Variable optionsOut;
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger()]
		public void In()
		{
		var SkinnedClothCasted = SkinnedClothIn.Value as UnityEngine.SkinnedCloth;
			if(SkinnedClothCasted == null) {
				errorMessage.Value = "SkinnedCloth Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// BroadcastMessage reaches MonoBehaviours on the GameObject and on all of its
			// children. parameterIn.Value is passed as object with no cast, so null is accepted
			// and sent as the argument.
			SkinnedClothCasted.BroadcastMessage((System.String)methodNameIn.Value, parameterIn.Value, (UnityEngine.SendMessageOptions)optionsIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			// parameterOut refers to the same object that was broadcast, so any change a receiver
			// made to a reference-type argument is visible through it.
			parameterOut.Value = parameterIn.Value;
			optionsOut.Value = optionsIn.Value;
			result.Value = SkinnedClothCasted;
			ActivateTrigger();
		}
	}
	
	/// <summary>
	/// Two-argument overload: method name and parameter, with no options input.
	/// </summary>
	[System.ObsoleteAttribute]
	[VisualLogicBlockDescriptionAttribute ("SkinnedCloth.BroadcastMessage()\r\n" +
	"\r\n" +
	"Input parameters:\r\n" +
	" - SkinnedCloth Instance (SkinnedCloth)\r\n" +
	" - methodName (String)\r\n" +
	" - parameter (Object)\r\n" +
	"\r\n" +
	"Output parameters:\r\n" +
	" - methodName (String)\r\n" +
	" - parameter (System.Object)\r\n")]
	[VisualLogicBlock ("BroadcastMessage", "UnityEngine/SkinnedCloth", ParentName = "[Inherited] SkinnedCloth Do")]
	public class SkinnedClothBroadcastMessageDo1 : LogicBlock
	{
		public Variable SkinnedClothIn;
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.In, typeof(string), Name = "methodName")]
		public Variable methodNameIn;
		[Parameter(VariableType.Out, typeof(string), Name = "methodName")]
		public Variable methodNameOut;
		[Parameter(VariableType.In, typeof(object), Name = "parameter")]
		public Variable parameterIn;
		[Parameter(VariableType.Out, typeof(object), Name = "parameter")]
		public Variable parameterOut;
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger()]
		public void In()
		{
		var SkinnedClothCasted = SkinnedClothIn.Value as UnityEngine.SkinnedCloth;
			if(SkinnedClothCasted == null) {
				errorMessage.Value = "SkinnedCloth Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// Only the name cast can fail here; the parameter is forwarded as is, including null.
			SkinnedClothCasted.BroadcastMessage((System.String)methodNameIn.Value, parameterIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			parameterOut.Value = parameterIn.Value;
			result.Value = SkinnedClothCasted;
			ActivateTrigger();
		}
	}
	
	/// <summary>
	/// Name-only BroadcastMessage, so receivers are called through Unity's defaults for argument
	/// and options.
	/// </summary>
	[System.ObsoleteAttribute]
	[VisualLogicBlockDescriptionAttribute ("SkinnedCloth.BroadcastMessage()\r\n" +
	"\r\n" +
	"Input parameters:\r\n" +
	" - SkinnedCloth Instance (SkinnedCloth)\r\n" +
	" - methodName (String)\r\n" +
	"\r\n" +
	"Output parameters:\r\n" +
	" - methodName (String)\r\n")]
	[VisualLogicBlock ("BroadcastMessage", "UnityEngine/SkinnedCloth", ParentName = "[Inherited] SkinnedCloth Do")]
	public class SkinnedClothBroadcastMessageDo2 : LogicBlock
	{
		public Variable SkinnedClothIn;
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.In, typeof(string), Name = "methodName")]
		public Variable methodNameIn;
		[Parameter(VariableType.Out, typeof(string), Name = "methodName")]
		public Variable methodNameOut;
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger()]
		public void In()
		{
		var SkinnedClothCasted = SkinnedClothIn.Value as UnityEngine.SkinnedCloth;
			if(SkinnedClothCasted == null) {
				errorMessage.Value = "SkinnedCloth Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			SkinnedClothCasted.BroadcastMessage((System.String)methodNameIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			result.Value = SkinnedClothCasted;
			ActivateTrigger();
		}
	}
	
	/// <summary>
	/// Options without a parameter; differs from BroadcastMessageDo only in dropping the parameter
	/// input and output.
	/// </summary>
	[System.ObsoleteAttribute]
	[VisualLogicBlockDescriptionAttribute ("SkinnedCloth.BroadcastMessage()\r\n" +
	"\r\n" +
	"Input parameters:\r\n" +
	" - SkinnedCloth Instance (SkinnedCloth)\r\n" +
	" - methodName (String)\r\n" +
	" - options (SendMessageOptions)\r\n" +
	"\r\n" +
	"Output parameters:\r\n" +
	" - methodName (String)\r\n" +
	" - options (SendMessageOptions)\r\n")]
	[VisualLogicBlock ("BroadcastMessage", "UnityEngine/SkinnedCloth", ParentName = "[Inherited] SkinnedCloth Do")]
	public class SkinnedClothBroadcastMessageDo3 : LogicBlock
	{
		public Variable SkinnedClothIn;
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.In, typeof(string), Name = "methodName")]
		public Variable methodNameIn;
		[Parameter(VariableType.Out, typeof(string), Name = "methodName")]
		public Variable methodNameOut;
		[Parameter(VariableType.In, typeof(UnityEngine.SendMessageOptions), Name = "options")]
		public Variable optionsIn;
		[Parameter(VariableType.Out, typeof(UnityEngine.SendMessageOptions), Name = "options")]
		public Variable optionsOut;
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger()]
		public void In()
		{
		var SkinnedClothCasted = SkinnedClothIn.Value as UnityEngine.SkinnedCloth;
			if(SkinnedClothCasted == null) {
				errorMessage.Value = "SkinnedCloth Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// Selects the overload that takes only the name and options; the same unboxing rule as
			// in SkinnedClothSendMessageDo3 applies to optionsIn.
			SkinnedClothCasted.BroadcastMessage((System.String)methodNameIn.Value, (UnityEngine.SendMessageOptions)optionsIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			optionsOut.Value = optionsIn.Value;
			result.Value = SkinnedClothCasted;
			ActivateTrigger();
		}
	}
	
	/// <summary>
	/// The only block here whose result is not the instance: result is declared as an int output
	/// instead.
	/// </summary>
	[VisualLogicBlockDescriptionAttribute ("SkinnedCloth.GetInstanceID()\r\n" +
	"\r\n" +
	"Input parameters:\r\n" +
	" - SkinnedCloth Instance (SkinnedCloth)\r\n" +
	"\r\n" +
	"Output parameters:\r\n" +
	" - result (Int32)\r\n")]
	[System.ObsoleteAttribute]
	[VisualLogicBlock ("GetInstanceID", "UnityEngine/SkinnedCloth", ParentName = "[Inherited] SkinnedCloth Do")]
	public class SkinnedClothGetInstanceIDDo : LogicBlock
	{
		public Variable SkinnedClothIn;
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.Out, typeof(int), Name = "result")]
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger()]
		public void In()
		{
		var SkinnedClothCasted = SkinnedClothIn.Value as UnityEngine.SkinnedCloth;
			if(SkinnedClothCasted == null) {
				errorMessage.Value = "SkinnedCloth Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// Reads no input besides the instance, so there is nothing to pass through; the int is
			// stored before the trigger fires so connected blocks can read it.
			result.Value = SkinnedClothCasted.GetInstanceID();
			ActivateTrigger();
		}
	}
}
