/*
 * Wraps methods that TextMesh inherits, SendMessage, BroadcastMessage and GetInstanceID, as logic
 * blocks, each marked Obsolete. When a block's In entry trigger fires, it casts TextMeshIn to
 * TextMesh; if that yields null, it writes errorMessage, fires Error and returns. Otherwise it
 * calls the method with the inputs cast to their parameter types, copies each input to its
 * matching output, fills result and calls the parameterless ActivateTrigger. The message blocks
 * put the instance itself in result, while the instance-ID block puts the returned integer there.
 */
using System;

using UnityEngine;

using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Sends methodName to the TextMesh's own GameObject with the chosen SendMessageOptions and no
	/// argument; it is the only SendMessage block among these.
	/// </summary>
	[Obsolete]
	[VisualLogicBlock("SendMessage", "UnityEngine/TextMesh", ParentName="[Inherited] TextMesh Do")]
	[VisualLogicBlockDescription("TextMesh.SendMessage()\r\n\r\nInput parameters:\r\n - TextMesh Instance (TextMesh)\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n")]
	public class TextMeshSendMessageDo3: LogicBlock
	{   
		public Variable TextMeshIn;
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
		/// <summary>
		/// result is untyped and receives the TextMesh itself, so later blocks can chain on the
		/// same instance.
		/// </summary>
		public Variable result;

		/// <summary>
		/// The Error name passed to ActivateTrigger on failure must match the one registered here.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			TextMesh instance = TextMeshIn.Value as TextMesh;

			// Unity's overloaded == also treats a destroyed TextMesh as null here, so a destroyed
			// component takes the Error path.
			if (instance == null)
			{
				errorMessage.Value = "TextMesh Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			// The string cast lets a null methodNameIn through as null, but a null optionsIn
			// throws at the unboxing cast before anything is sent.
			instance.SendMessage((String)(methodNameIn.Value), (SendMessageOptions)(optionsIn.Value));
			// The outputs echo the inputs only after the call has returned, so they are not set if
			// the call throws.
			methodNameOut.Value = methodNameIn.Value;
			optionsOut.Value = optionsIn.Value;
			result.Value = instance;
			ActivateTrigger();
		}
	}

	/// <summary>
	/// BroadcastMessage overload with a name, an argument and options; Unity delivers the message
	/// to the TextMesh's GameObject and all of its children.
	/// </summary>
	[Obsolete]
	[VisualLogicBlock("BroadcastMessage", "UnityEngine/TextMesh", ParentName="[Inherited] TextMesh Do")]
	[VisualLogicBlockDescription("TextMesh.BroadcastMessage()\r\n\r\nInput parameters:\r\n - TextMesh Instance (TextMesh)\r\n - methodName (String)\r\n - parameter (Object)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - parameter (System.Object)\r\n - options (SendMessageOptions)\r\n")]
	public class TextMeshBroadcastMessageDo: LogicBlock
	{   
		public Variable TextMeshIn;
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
		[Parameter(VariableType.In, typeof(SendMessageOptions), Name="options")]
		public Variable optionsIn;
		[Parameter(VariableType.Out, typeof(SendMessageOptions), Name="options")]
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
			TextMesh instance = TextMeshIn.Value as TextMesh;

			// Returning right after Error keeps the call and the output copies from running on a
			// missing instance.
			if (instance == null)
			{
				errorMessage.Value = "TextMesh Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			// parameterIn.Value is passed uncast as the message argument, so any object, including
			// null, is forwarded as it is.
			instance.BroadcastMessage((String)(methodNameIn.Value), parameterIn.Value, (SendMessageOptions)(optionsIn.Value));
			methodNameOut.Value = methodNameIn.Value;
			// parameterOut gets the same reference that was broadcast.
			parameterOut.Value = parameterIn.Value;
			optionsOut.Value = optionsIn.Value;
			result.Value = instance;
			ActivateTrigger();
		}
	}

	/// <summary>
	/// Name-and-argument overload of BroadcastMessage; with no options input, it relies on the
	/// default options of that overload.
	/// </summary>
	[Obsolete]
	[VisualLogicBlock("BroadcastMessage", "UnityEngine/TextMesh", ParentName="[Inherited] TextMesh Do")]
	[VisualLogicBlockDescription("TextMesh.BroadcastMessage()\r\n\r\nInput parameters:\r\n - TextMesh Instance (TextMesh)\r\n - methodName (String)\r\n - parameter (Object)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - parameter (System.Object)\r\n")]
	public class TextMeshBroadcastMessageDo1: LogicBlock
	{   
		public Variable TextMeshIn;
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
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			TextMesh instance = TextMeshIn.Value as TextMesh;

			// On a null or destroyed TextMesh, nothing after the Error trigger runs.
			if (instance == null)
			{
				errorMessage.Value = "TextMesh Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			instance.BroadcastMessage((String)(methodNameIn.Value), parameterIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			parameterOut.Value = parameterIn.Value;
			result.Value = instance;
			ActivateTrigger();
		}
	}

	/// <summary>
	/// Name-only BroadcastMessage, with no argument and default options, so its only outputs are
	/// methodNameOut and result.
	/// </summary>
	[Obsolete]
	[VisualLogicBlock("BroadcastMessage", "UnityEngine/TextMesh", ParentName="[Inherited] TextMesh Do")]
	[VisualLogicBlockDescription("TextMesh.BroadcastMessage()\r\n\r\nInput parameters:\r\n - TextMesh Instance (TextMesh)\r\n - methodName (String)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n")]
	public class TextMeshBroadcastMessageDo2: LogicBlock
	{   
		public Variable TextMeshIn;
		[Parameter(VariableType.Out, typeof(String), Name="Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.In, typeof(String), Name="methodName")]
		public Variable methodNameIn;
		[Parameter(VariableType.Out, typeof(String), Name="methodName")]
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
			TextMesh instance = TextMeshIn.Value as TextMesh;

			if (instance == null)
			{
				errorMessage.Value = "TextMesh Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			instance.BroadcastMessage((String)(methodNameIn.Value));
			methodNameOut.Value = methodNameIn.Value;
			result.Value = instance;
			ActivateTrigger();
		}
	}

	/// <summary>
	/// BroadcastMessage with a name and options but no argument; it mirrors TextMeshSendMessageDo3,
	/// except that the message also reaches child objects.
	/// </summary>
	[Obsolete]
	[VisualLogicBlock("BroadcastMessage", "UnityEngine/TextMesh", ParentName="[Inherited] TextMesh Do")]
	[VisualLogicBlockDescription("TextMesh.BroadcastMessage()\r\n\r\nInput parameters:\r\n - TextMesh Instance (TextMesh)\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n")]
	public class TextMeshBroadcastMessageDo3: LogicBlock
	{   
		public Variable TextMeshIn;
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
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			TextMesh instance = TextMeshIn.Value as TextMesh;

			if (instance == null)
			{
				errorMessage.Value = "TextMesh Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			// A null optionsIn throws at the unboxing cast.
			instance.BroadcastMessage((String)(methodNameIn.Value), (SendMessageOptions)(optionsIn.Value));
			methodNameOut.Value = methodNameIn.Value;
			optionsOut.Value = optionsIn.Value;
			result.Value = instance;
			ActivateTrigger();
		}
	}

	/// <summary>
	/// Reads the Unity instance ID of the TextMesh; unlike the message blocks, it takes no input
	/// besides the instance.
	/// </summary>
	[Obsolete]
	[VisualLogicBlock("GetInstanceID", "UnityEngine/TextMesh", ParentName="[Inherited] TextMesh Do")]
	[VisualLogicBlockDescription("TextMesh.GetInstanceID()\r\n\r\nInput parameters:\r\n - TextMesh Instance (TextMesh)\r\n\r\nOutput parameters:\r\n - result (Int32)\r\n")]
	public class TextMeshGetInstanceIDDo: LogicBlock
	{   
		public Variable TextMeshIn;
		[Parameter(VariableType.Out, typeof(String), Name="Error Message")]
		public Variable errorMessage;
		/// <summary>
		/// Here result is declared as an Int32 output and holds the ID, not the instance.
		/// </summary>
		[Parameter(VariableType.Out, typeof(Int32), Name="result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			TextMesh instance = TextMeshIn.Value as TextMesh;

			if (instance == null)
			{
				errorMessage.Value = "TextMesh Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			// The ID is read only after the null check, so a missing or destroyed TextMesh never
			// reaches GetInstanceID.
			result.Value = instance.GetInstanceID();
			ActivateTrigger();
		}
	}
}
