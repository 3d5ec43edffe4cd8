/*
 * Exposes OffMeshLink.SendMessageUpwards as four logic blocks, one per overload: name, value and
 * options; name and value; name only; and name with options. Each reads the link from an input
 * variable. When the link is null or not an OffMeshLink, the block writes a message to
 * errorMessage and fires Error without sending. Otherwise it sends the message, copies each input
 * it used to the matching output, puts the link itself in result and fires the unnamed trigger.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using System;




namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// OffMeshLink.SendMessageUpwards()
	/// 
	/// Input parameters:
	///  - OffMeshLink Instance (OffMeshLink)
	///  - methodName (String)
	///  - value (Object)
	///  - options (SendMessageOptions)
	/// 
	/// Output parameters:
	///  - methodName (String)
	///  - value (System.Object)
	///  - options (SendMessageOptions)
	/// </summary>
	
	
	
	
	
	[Obsolete]
	[VisualLogicBlock("SendMessageUpwards", "UnityEngine/OffMeshLink", ParentName = "[Inherited] OffMeshLink Do")]
	[VisualLogicBlockDescription(@"OffMeshLink.SendMessageUpwards()

Input parameters:
 - OffMeshLink Instance (OffMeshLink)
 - methodName (String)
 - value (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - value (System.Object)
 - options (SendMessageOptions)
")]
	public class OffMeshLinkSendMessageUpwardsDo : LogicBlock
	{
		public Variable OffMeshLinkIn;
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
		public Variable result;
		/// <summary>
		/// In fires Error by name and takes the other path through ActivateTrigger with no
		/// argument.
		/// </summary>
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}
		[EntryTrigger]
		public void In ()
		{
			// as gives null both for an empty input and for a value of another type, so a wrong
			// connection ends in the error branch instead of a cast exception.
			OffMeshLink instance = OffMeshLinkIn.Value as OffMeshLink;
			if (instance == null)
			{
				errorMessage.Value = "OffMeshLink Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// Unity calls the named method on the link's game object and then on each of its
			// ancestors, passing valueIn; optionsIn sets whether a missing receiver counts as an
			// error.
			instance.SendMessageUpwards((string)methodNameIn.Value, valueIn.Value, (SendMessageOptions)optionsIn.Value);
			// Inputs are copied to outputs only after the send has returned.
			methodNameOut.Value = methodNameIn.Value;
			valueOut.Value = valueIn.Value;
			optionsOut.Value = optionsIn.Value;
			result.Value = instance;
			ActivateTrigger ();
		}
	}
	/// <summary>
	/// Overload without options, so Unity's default applies and a receiver is required.
	/// </summary>
	[Obsolete]
	[VisualLogicBlock("SendMessageUpwards", "UnityEngine/OffMeshLink", ParentName = "[Inherited] OffMeshLink Do")]
	[VisualLogicBlockDescription(@"OffMeshLink.SendMessageUpwards()

Input parameters:
 - OffMeshLink Instance (OffMeshLink)
 - methodName (String)
 - value (Object)

Output parameters:
 - methodName (String)
 - value (System.Object)
")]
	public class OffMeshLinkSendMessageUpwardsDo1 : LogicBlock
	{
		public Variable OffMeshLinkIn;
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
		/// <summary>
		/// Unlike the other outputs, result has no Parameter attribute; it is set to the link after
		/// each send that returns.
		/// </summary>
		public Variable result;
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}
		[EntryTrigger]
		public void In ()
		{
			OffMeshLink instance = OffMeshLinkIn.Value as OffMeshLink;
			if (instance == null)
			{
				errorMessage.Value = "OffMeshLink Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// valueIn is passed as object without a cast, so this block accepts any value, null
			// included.
			instance.SendMessageUpwards((string)methodNameIn.Value, valueIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			valueOut.Value = valueIn.Value;
			result.Value = instance;
			ActivateTrigger ();
		}
	}
	/// <summary>
	/// Overload that takes only a method name; no value is passed to the receivers.
	/// </summary>
	[Obsolete]
	[VisualLogicBlock("SendMessageUpwards", "UnityEngine/OffMeshLink", ParentName = "[Inherited] OffMeshLink Do")]
	[VisualLogicBlockDescription(@"OffMeshLink.SendMessageUpwards()

Input parameters:
 - OffMeshLink Instance (OffMeshLink)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
	public class OffMeshLinkSendMessageUpwardsDo2 : LogicBlock
	{
		public Variable OffMeshLinkIn;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.Input, typeof(string), Name = "methodName")]
		public Variable methodNameIn;
		[Parameter(VariableType.Output, typeof(string), Name = "methodName")]
		public Variable methodNameOut;
		public Variable result;
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}
		[EntryTrigger]
		public void In ()
		{
			// The same null and type check as in the other blocks, with the same error message.
			OffMeshLink instance = OffMeshLinkIn.Value as OffMeshLink;
			if (instance == null)
			{
				errorMessage.Value = "OffMeshLink Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// methodNameIn must hold a string or null, because the cast accepts nothing else.
			instance.SendMessageUpwards((string)methodNameIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			result.Value = instance;
			ActivateTrigger ();
		}
	}
	/// <summary>
	/// Overload that takes a method name and options but no value.
	/// </summary>
	[Obsolete]
	[VisualLogicBlock("SendMessageUpwards", "UnityEngine/OffMeshLink", ParentName = "[Inherited] OffMeshLink Do")]
	[VisualLogicBlockDescription(@"OffMeshLink.SendMessageUpwards()

Input parameters:
 - OffMeshLink Instance (OffMeshLink)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
	public class OffMeshLinkSendMessageUpwardsDo3 : LogicBlock
	{
		public Variable OffMeshLinkIn;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.Input, typeof(string), Name = "methodName")]
		public Variable methodNameIn;
		[Parameter(VariableType.Output, typeof(string), Name = "methodName")]
		public Variable methodNameOut;
		[Parameter(VariableType.Input, typeof(SendMessageOptions), Name = "options")]
		public Variable optionsIn;
		[Parameter(VariableType.Output, typeof(SendMessageOptions), Name = "options")]
		public Variable optionsOut;
		public Variable result;
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}
		[EntryTrigger]
		public void In ()
		{
			OffMeshLink instance = OffMeshLinkIn.Value as OffMeshLink;
			if (instance == null)
			{
				errorMessage.Value = "OffMeshLink Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// optionsIn must hold a SendMessageOptions value, because the unboxing cast fails for
			// null or any other type.
			instance.SendMessageUpwards((string)methodNameIn.Value, (SendMessageOptions)optionsIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			// Both inputs used by the call are echoed to their outputs.
			optionsOut.Value = optionsIn.Value;
			// result gets the link instance, because SendMessageUpwards returns nothing to store.
			result.Value = instance;
			ActivateTrigger ();
		}
	}
}
