/*
 * Exposes OffMeshLink.SendMessage as two logic blocks, one passing a SendMessageOptions value and
 * one without it. Each takes the link, a method name and an argument from its inputs and sends the
 * message to the link's game object. It then copies those inputs to the matching outputs and
 * stores the link in result. A null or non-OffMeshLink input skips the send, writes a message to
 * errorMessage and fires the Error trigger instead.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using System;




namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// OffMeshLink.SendMessage()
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
	[VisualLogicBlock("SendMessage", "UnityEngine/OffMeshLink", ParentName = "[Inherited] OffMeshLink Do")]
	[VisualLogicBlockDescription(@"OffMeshLink.SendMessage()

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
	public class OffMeshLinkSendMessageDo : LogicBlock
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
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}
		[EntryTrigger]
		public void In ()
		{
			// as turns both an unset value and an object of another type into null, so neither
			// case throws here.
			OffMeshLink instance = OffMeshLinkIn.Value as OffMeshLink;
			if (instance == null)
			{
				errorMessage.Value = "OffMeshLink Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// Unity calls the named method on every MonoBehaviour attached to the link's game
			// object and passes it valueIn; optionsIn decides whether finding no receiver is
			// reported as an error.
			instance.SendMessage((string)methodNameIn.Value, valueIn.Value, (SendMessageOptions)optionsIn.Value);
			// The inputs are echoed only after the send returns, so a failed send leaves these
			// outputs unwritten.
			methodNameOut.Value = methodNameIn.Value;
			valueOut.Value = valueIn.Value;
			optionsOut.Value = optionsIn.Value;
			// result holds the link instance itself, because SendMessage returns nothing.
			result.Value = instance;
			ActivateTrigger ();
		}
	}
	/// <summary>
	/// Variant without an options input, which uses the two-argument SendMessage overload.
	/// </summary>
	[Obsolete]
	[VisualLogicBlock("SendMessage", "UnityEngine/OffMeshLink", ParentName = "[Inherited] OffMeshLink Do")]
	[VisualLogicBlockDescription(@"OffMeshLink.SendMessage()

Input parameters:
 - OffMeshLink Instance (OffMeshLink)
 - methodName (String)
 - value (Object)

Output parameters:
 - methodName (String)
 - value (System.Object)
")]
	public class OffMeshLinkSendMessageDo1 : LogicBlock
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
			// With no options given, Unity uses its default and requires a receiver for the
			// message.
			instance.SendMessage((string)methodNameIn.Value, valueIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			valueOut.Value = valueIn.Value;
			result.Value = instance;
			ActivateTrigger ();
		}
	}
}
