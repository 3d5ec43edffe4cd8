/*
 * Exposes Unity's message-dispatch calls (SendMessage, SendMessageUpwards and BroadcastMessage, in
 * several overloads) and GetInstanceID as visual logic blocks that act on an AudioHighPassFilter
 * component. Each block registers an Exit and an Error trigger during default-data setup. Its
 * entry method reads the component from an input variable and routes to Error with a message if
 * there is none; otherwise it makes the Unity call. In the message blocks, each input argument is
 * then copied to its matching output and the component is written to result before the final
 * trigger fires. The blocks share no state, and each reads and writes only its own variables.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Unity calls methodName on every MonoBehaviour on the filter's GameObject, then on each
	/// ancestor in turn. Example: the filter is on Child under Root and methodName is "Ping", so
	/// Ping runs on Child's scripts and then on Root's. With no options input, Unity's default of
	/// RequireReceiver applies, which logs an error when no script along that chain has the method.
	/// </summary>
	[VisualLogicBlockDescription ("AudioHighPassFilter.SendMessageUpwards()\r\n\r\nInput parameters:\r\n - AudioHighPassFilter Instance (AudioHighPassFilter)\r\n - methodName (String)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n")]
	[VisualLogicBlock("SendMessageUpwards", "UnityEngine/AudioHighPassFilter", ParentName="[Inherited] AudioHighPassFilter Do")]
	[Obsolete]
	public class AudioHighPassFilterSendMessageUpwardsDo2 : LogicBlock
	{
		/// <summary>
		/// Read with an as-cast, so a value of any type other than AudioHighPassFilter takes the
		/// same Error path as null.
		/// </summary>
		public Variable AudioHighPassFilterIn;
		[Parameter(VariableType.In, typeof(string), Name="methodName")]
		public Variable methodNameIn;
		[Parameter(VariableType.Out, typeof(string), Name="methodName")]
		public Variable methodNameOut;
		[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		/// <summary>
		/// Receives the component itself on success, so later blocks can keep acting on it. The
		/// Error path leaves it unchanged.
		/// </summary>
		public Variable result;
		
		/// <summary>
		/// In activates "Error" by this exact name, so the registered strings and the ones passed
		/// to ActivateTrigger must stay identical.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			var instance = AudioHighPassFilterIn.Value as AudioHighPassFilter;
			// instance is typed AudioHighPassFilter, so this uses UnityEngine.Object's overloaded
			// ==, which also reports a destroyed component as null. Such a component goes to Error
			// instead of reaching the Unity call.
			if (instance == null)
			{
				// Set before the trigger fires, so blocks wired to Error can read the message.
				errorMessage.Value = "AudioHighPassFilter Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// The string cast throws if methodNameIn holds a non-string value. A throw here skips
			// every output write below and the final trigger. Receivers run synchronously inside
			// this call, so any that read this block's outputs still see the previous values.
			instance.SendMessageUpwards((System.String)methodNameIn.Value);
			// Passes the name through, so downstream blocks can reuse it without wiring the input
			// again.
			methodNameOut.Value = methodNameIn.Value;
			result.Value = instance;
			// Fires only after all outputs are written, so connected blocks read this call's
			// values.
			ActivateTrigger();
		}
	}
	
	/// <summary>
	/// Same upward dispatch as the two-argument block, but the caller chooses the options.
	/// DontRequireReceiver lets the call end silently when no script on the object or its ancestors
	/// defines methodName.
	/// </summary>
	[VisualLogicBlockDescription ("AudioHighPassFilter.SendMessageUpwards()\r\n\r\nInput parameters:\r\n - AudioHighPassFilter Instance (AudioHighPassFilter)\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n")]
	[VisualLogicBlock("SendMessageUpwards", "UnityEngine/AudioHighPassFilter", ParentName="[Inherited] AudioHighPassFilter Do")]
	[Obsolete]
	public class AudioHighPassFilterSendMessageUpwardsDo3 : LogicBlock
	{
		public Variable AudioHighPassFilterIn;
		[Parameter(VariableType.In, typeof(string), Name="methodName")]
		public Variable methodNameIn;
		[Parameter(VariableType.In, typeof(SendMessageOptions), Name="options")]
		public Variable optionsIn;
		[Parameter(VariableType.Out, typeof(string), Name="methodName")]
		public Variable methodNameOut;
		[Parameter(VariableType.Out, typeof(SendMessageOptions), Name="options")]
		public Variable optionsOut;
		[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			// Same null and destroyed-object guard as the other blocks. Nothing is sent and no
			// output is touched on this path.
			var instance = AudioHighPassFilterIn.Value as AudioHighPassFilter;
			if (instance == null)
			{
				errorMessage.Value = "AudioHighPassFilter Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// Unboxing to SendMessageOptions throws if optionsIn holds null or a value of another
			// type, so this input needs a value before In runs.
			instance.SendMessageUpwards((System.String)methodNameIn.Value, (UnityEngine.SendMessageOptions)optionsIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			// Echoes the options actually used, so a chain of blocks can share one setting.
			optionsOut.Value = optionsIn.Value;
			result.Value = instance;
			ActivateTrigger();
		}
	}
	
	/// <summary>
	/// SendMessage reaches only the MonoBehaviours on the filter's own GameObject, never its
	/// parents or children. value is handed to the receiving method as its argument.
	/// </summary>
	[VisualLogicBlockDescription ("AudioHighPassFilter.SendMessage()\r\n\r\nInput parameters:\r\n - AudioHighPassFilter Instance (AudioHighPassFilter)\r\n - methodName (String)\r\n - value (Object)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - value (System.Object)\r\n - options (SendMessageOptions)\r\n")]
	[VisualLogicBlock("SendMessage", "UnityEngine/AudioHighPassFilter", ParentName="[Inherited] AudioHighPassFilter Do")]
	[Obsolete]
	public class AudioHighPassFilterSendMessageDo : LogicBlock
	{
		public Variable AudioHighPassFilterIn;
		[Parameter(VariableType.In, typeof(string), Name="methodName")]
		public Variable methodNameIn;
		[Parameter(VariableType.In, typeof(object), Name="value")]
		public Variable valueIn;
		[Parameter(VariableType.In, typeof(SendMessageOptions), Name="options")]
		public Variable optionsIn;
		[Parameter(VariableType.Out, typeof(string), Name="methodName")]
		public Variable methodNameOut;
		[Parameter(VariableType.Out, typeof(object), Name="value")]
		public Variable valueOut;
		[Parameter(VariableType.Out, typeof(SendMessageOptions), Name="options")]
		public Variable optionsOut;
		[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			// The guard comes before any cast, so a missing component reports Error even when the
			// other inputs are also invalid.
			var instance = AudioHighPassFilterIn.Value as AudioHighPassFilter;
			if (instance == null)
			{
				errorMessage.Value = "AudioHighPassFilter Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// valueIn.Value is passed as object without a cast, so any type, including null,
			// reaches Unity unchanged. Only methodName and options are cast and can throw.
			instance.SendMessage((System.String)methodNameIn.Value, valueIn.Value, (UnityEngine.SendMessageOptions)optionsIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			// Written after the call returns, so a receiver that reads valueOut during dispatch
			// sees the value from the previous run.
			valueOut.Value = valueIn.Value;
			optionsOut.Value = optionsIn.Value;
			result.Value = instance;
			ActivateTrigger();
		}
	}
	
	/// <summary>
	/// Variant of SendMessage with an argument but no options, so Unity's RequireReceiver default
	/// applies: an error is logged if no script on this GameObject has methodName.
	/// </summary>
	[VisualLogicBlockDescription ("AudioHighPassFilter.SendMessage()\r\n\r\nInput parameters:\r\n - AudioHighPassFilter Instance (AudioHighPassFilter)\r\n - methodName (String)\r\n - value (Object)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - value (System.Object)\r\n")]
	[VisualLogicBlock("SendMessage", "UnityEngine/AudioHighPassFilter", ParentName="[Inherited] AudioHighPassFilter Do")]
	[Obsolete]
	public class AudioHighPassFilterSendMessageDo1 : LogicBlock
	{
		public Variable AudioHighPassFilterIn;
		[Parameter(VariableType.In, typeof(string), Name="methodName")]
		public Variable methodNameIn;
		[Parameter(VariableType.In, typeof(object), Name="value")]
		public Variable valueIn;
		[Parameter(VariableType.Out, typeof(string), Name="methodName")]
		public Variable methodNameOut;
		[Parameter(VariableType.Out, typeof(object), Name="value")]
		public Variable valueOut;
		[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			// Checked on every entry, because the input can change between runs.
			var instance = AudioHighPassFilterIn.Value as AudioHighPassFilter;
			if (instance == null)
			{
				errorMessage.Value = "AudioHighPassFilter Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// With no options argument, a missing receiver is reported by Unity's log rather than
			// through this block's Error trigger. Error covers only a missing component.
			instance.SendMessage((System.String)methodNameIn.Value, valueIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			valueOut.Value = valueIn.Value;
			result.Value = instance;
			ActivateTrigger();
		}
	}
	
	/// <summary>
	/// Simplest SendMessage form. It calls a parameterless methodName on the filter's GameObject,
	/// and the default RequireReceiver applies.
	/// </summary>
	[VisualLogicBlockDescription ("AudioHighPassFilter.SendMessage()\r\n\r\nInput parameters:\r\n - AudioHighPassFilter Instance (AudioHighPassFilter)\r\n - methodName (String)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n")]
	[VisualLogicBlock("SendMessage", "UnityEngine/AudioHighPassFilter", ParentName="[Inherited] AudioHighPassFilter Do")]
	[Obsolete]
	public class AudioHighPassFilterSendMessageDo2 : LogicBlock
	{
		public Variable AudioHighPassFilterIn;
		[Parameter(VariableType.In, typeof(string), Name="methodName")]
		public Variable methodNameIn;
		[Parameter(VariableType.Out, typeof(string), Name="methodName")]
		public Variable methodNameOut;
		[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			// Same guard as the other blocks. errorMessage is written only on this path, so after
			// a success it keeps whatever text it held before.
			var instance = AudioHighPassFilterIn.Value as AudioHighPassFilter;
			if (instance == null)
			{
				errorMessage.Value = "AudioHighPassFilter Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// A null methodName passes the string cast unchanged and goes straight to Unity.
			instance.SendMessage((System.String)methodNameIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			// result carries the component, not a return value, since SendMessage returns nothing.
			result.Value = instance;
			ActivateTrigger();
		}
	}
	
	/// <summary>
	/// SendMessage without an argument but with caller-chosen options. For example,
	/// DontRequireReceiver lets it target objects whose scripts may not define methodName.
	/// </summary>
	[VisualLogicBlockDescription ("AudioHighPassFilter.SendMessage()\r\n\r\nInput parameters:\r\n - AudioHighPassFilter Instance (AudioHighPassFilter)\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n")]
	[VisualLogicBlock("SendMessage", "UnityEngine/AudioHighPassFilter", ParentName="[Inherited] AudioHighPassFilter Do")]
	[Obsolete]
	public class AudioHighPassFilterSendMessageDo3 : LogicBlock
	{
		public Variable AudioHighPassFilterIn;
		[Parameter(VariableType.In, typeof(string), Name="methodName")]
		public Variable methodNameIn;
		[Parameter(VariableType.In, typeof(SendMessageOptions), Name="options")]
		public Variable optionsIn;
		[Parameter(VariableType.Out, typeof(string), Name="methodName")]
		public Variable methodNameOut;
		[Parameter(VariableType.Out, typeof(SendMessageOptions), Name="options")]
		public Variable optionsOut;
		[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			// As in the other blocks, an Error exit writes no outputs except errorMessage.
			var instance = AudioHighPassFilterIn.Value as AudioHighPassFilter;
			if (instance == null)
			{
				errorMessage.Value = "AudioHighPassFilter Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// Both casts run before Unity is called, so a bad options value throws before any
			// receiver runs.
			instance.SendMessage((System.String)methodNameIn.Value, (UnityEngine.SendMessageOptions)optionsIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			// Options are echoed only after a successful dispatch.
			optionsOut.Value = optionsIn.Value;
			result.Value = instance;
			ActivateTrigger();
		}
	}
	
	/// <summary>
	/// BroadcastMessage goes downward: the filter's GameObject first, then every descendant.
	/// Example: the filter is on Root with child Child and methodName is "Ping", so Ping runs on
	/// Root's scripts and on Child's. parameter is the argument and options controls whether a
	/// missing receiver is logged.
	/// </summary>
	[VisualLogicBlockDescription ("AudioHighPassFilter.BroadcastMessage()\r\n\r\nInput parameters:\r\n - AudioHighPassFilter Instance (AudioHighPassFilter)\r\n - methodName (String)\r\n - parameter (Object)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - parameter (System.Object)\r\n - options (SendMessageOptions)\r\n")]
	[VisualLogicBlock("BroadcastMessage", "UnityEngine/AudioHighPassFilter", ParentName="[Inherited] AudioHighPassFilter Do")]
	[Obsolete]
	public class AudioHighPassFilterBroadcastMessageDo : LogicBlock
	{
		public Variable AudioHighPassFilterIn;
		[Parameter(VariableType.In, typeof(string), Name="methodName")]
		public Variable methodNameIn;
		[Parameter(VariableType.In, typeof(object), Name="parameter")]
		public Variable parameterIn;
		[Parameter(VariableType.In, typeof(SendMessageOptions), Name="options")]
		public Variable optionsIn;
		[Parameter(VariableType.Out, typeof(string), Name="methodName")]
		public Variable methodNameOut;
		[Parameter(VariableType.Out, typeof(object), Name="parameter")]
		public Variable parameterOut;
		[Parameter(VariableType.Out, typeof(SendMessageOptions), Name="options")]
		public Variable optionsOut;
		[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			// A component that is not set or is destroyed ends here, before any cast of the other
			// inputs.
			var instance = AudioHighPassFilterIn.Value as AudioHighPassFilter;
			if (instance == null)
			{
				errorMessage.Value = "AudioHighPassFilter Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// parameterIn.Value goes through uncast. methodName and options are cast and can throw
			// before the broadcast starts.
			instance.BroadcastMessage((System.String)methodNameIn.Value, parameterIn.Value, (UnityEngine.SendMessageOptions)optionsIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			parameterOut.Value = parameterIn.Value;
			// All three inputs are echoed only after every receiver in the subtree has returned.
			optionsOut.Value = optionsIn.Value;
			result.Value = instance;
			ActivateTrigger();
		}
	}
	
	/// <summary>
	/// Downward broadcast with an argument and the default RequireReceiver, so an error is logged
	/// when no script in the subtree has methodName.
	/// </summary>
	[VisualLogicBlockDescription ("AudioHighPassFilter.BroadcastMessage()\r\n\r\nInput parameters:\r\n - AudioHighPassFilter Instance (AudioHighPassFilter)\r\n - methodName (String)\r\n - parameter (Object)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - parameter (System.Object)\r\n")]
	[VisualLogicBlock("BroadcastMessage", "UnityEngine/AudioHighPassFilter", ParentName="[Inherited] AudioHighPassFilter Do")]
	[Obsolete]
	public class AudioHighPassFilterBroadcastMessageDo1 : LogicBlock
	{
		public Variable AudioHighPassFilterIn;
		[Parameter(VariableType.In, typeof(string), Name="methodName")]
		public Variable methodNameIn;
		[Parameter(VariableType.In, typeof(object), Name="parameter")]
		public Variable parameterIn;
		[Parameter(VariableType.Out, typeof(string), Name="methodName")]
		public Variable methodNameOut;
		[Parameter(VariableType.Out, typeof(object), Name="parameter")]
		public Variable parameterOut;
		[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			var instance = AudioHighPassFilterIn.Value as AudioHighPassFilter;
			if (instance == null)
			{
				errorMessage.Value = "AudioHighPassFilter Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// Receivers throughout the subtree run during this call, before parameterOut is
			// updated.
			instance.BroadcastMessage((System.String)methodNameIn.Value, parameterIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			parameterOut.Value = parameterIn.Value;
			result.Value = instance;
			ActivateTrigger();
		}
	}
	
	/// <summary>
	/// Downward broadcast of a parameterless call, with the default options.
	/// </summary>
	[VisualLogicBlockDescription ("AudioHighPassFilter.BroadcastMessage()\r\n\r\nInput parameters:\r\n - AudioHighPassFilter Instance (AudioHighPassFilter)\r\n - methodName (String)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n")]
	[VisualLogicBlock("BroadcastMessage", "UnityEngine/AudioHighPassFilter", ParentName="[Inherited] AudioHighPassFilter Do")]
	[Obsolete]
	public class AudioHighPassFilterBroadcastMessageDo2 : LogicBlock
	{
		public Variable AudioHighPassFilterIn;
		[Parameter(VariableType.In, typeof(string), Name="methodName")]
		public Variable methodNameIn;
		[Parameter(VariableType.Out, typeof(string), Name="methodName")]
		public Variable methodNameOut;
		[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			var instance = AudioHighPassFilterIn.Value as AudioHighPassFilter;
			if (instance == null)
			{
				errorMessage.Value = "AudioHighPassFilter Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// A non-string methodName throws at the cast, so neither the outputs nor the trigger
			// are reached.
			instance.BroadcastMessage((System.String)methodNameIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			result.Value = instance;
			ActivateTrigger();
		}
	}
	
	/// <summary>
	/// Downward broadcast without an argument but with caller-chosen options. DontRequireReceiver
	/// suits subtrees where only some objects define methodName.
	/// </summary>
	[VisualLogicBlockDescription ("AudioHighPassFilter.BroadcastMessage()\r\n\r\nInput parameters:\r\n - AudioHighPassFilter Instance (AudioHighPassFilter)\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n")]
	[VisualLogicBlock("BroadcastMessage", "UnityEngine/AudioHighPassFilter", ParentName="[Inherited] AudioHighPassFilter Do")]
	[Obsolete]
	public class AudioHighPassFilterBroadcastMessageDo3 : LogicBlock
	{
		public Variable AudioHighPassFilterIn;
		[Parameter(VariableType.In, typeof(string), Name="methodName")]
		public Variable methodNameIn;
		[Parameter(VariableType.In, typeof(SendMessageOptions), Name="options")]
		public Variable optionsIn;
		[Parameter(VariableType.Out, typeof(string), Name="methodName")]
		public Variable methodNameOut;
		[Parameter(VariableType.Out, typeof(SendMessageOptions), Name="options")]
		public Variable optionsOut;
		[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			var instance = AudioHighPassFilterIn.Value as AudioHighPassFilter;
			if (instance == null)
			{
				errorMessage.Value = "AudioHighPassFilter Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// optionsIn must hold a SendMessageOptions value, or unboxing throws before anything
			// is broadcast.
			instance.BroadcastMessage((System.String)methodNameIn.Value, (UnityEngine.SendMessageOptions)optionsIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			optionsOut.Value = optionsIn.Value;
			// result is set on success only, in the same order as the other message blocks.
			result.Value = instance;
			ActivateTrigger();
		}
	}
	
	/// <summary>
	/// Returns Unity's instance ID for the filter component itself, not for its GameObject.
	/// </summary>
	[VisualLogicBlockDescription ("AudioHighPassFilter.GetInstanceID()\r\n\r\nInput parameters:\r\n - AudioHighPassFilter Instance (AudioHighPassFilter)\r\n\r\nOutput parameters:\r\n - result (Int32)\r\n")]
	[VisualLogicBlock("GetInstanceID", "UnityEngine/AudioHighPassFilter", ParentName="[Inherited] AudioHighPassFilter Do")]
	[Obsolete]
	public class AudioHighPassFilterGetInstanceIDDo : LogicBlock
	{
		public Variable AudioHighPassFilterIn;
		/// <summary>
		/// Unlike the message blocks, result here is a declared int output and carries the ID, not
		/// the component.
		/// </summary>
		[Parameter(VariableType.Out, typeof(int), Name="result")]
		public Variable result;
		[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			// The destroyed-object check through Unity's == applies here too, so a destroyed
			// filter goes to Error.
			var instance = AudioHighPassFilterIn.Value as AudioHighPassFilter;
			if (instance == null)
			{
				errorMessage.Value = "AudioHighPassFilter Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// The ID is stored directly in result. No inputs exist to echo, so this is the only
			// output written on success.
			result.Value = instance.GetInstanceID();
			ActivateTrigger();
		}
	}
}
