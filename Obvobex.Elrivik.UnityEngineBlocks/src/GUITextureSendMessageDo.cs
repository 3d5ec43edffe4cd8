/*
 * Wraps Unity's GUITexture.SendMessage as four visual-logic blocks, one per overload: value plus
 * options, value only, name only, and options only. Unlike broadcasting, the message reaches only
 * the MonoBehaviours on the texture's own game object, not its children. Each block's In entry
 * checks the texture from GUITextureIn, reports a missing one through errorMessage and the Error
 * trigger, and otherwise sends the message. It then mirrors the inputs to the outputs, puts the
 * texture in result and fires the success trigger. The blocks are independent, so each one keeps
 * its own Variable fields.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	
	/// <summary>
	///  GUITexture.SendMessage()
	/// 
	///  Input parameters:
	///   - GUITexture Instance (GUITexture)
	///   - methodName (String)
	///   - value (Object)
	///   - options (SendMessageOptions)
	/// 
	///  Output parameters:
	///   - methodName (String)
	///   - value (System.Object)
	///   - options (SendMessageOptions)
	/// </summary>
	[VisualLogicBlockDescription("GUITexture.SendMessage()\r\n\r\nInput parameters:\r\n - GUITexture Instance (GUITexture)\r\n - methodName (String)\r\n - value (Object)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - value (System.Object)\r\n - options (SendMessageOptions)\r\n")]
	[VisualLogicBlock("SendMessage", "UnityEngine/GUITexture",ParentName="[Inherited] GUITexture Do")]
	[System.ObsoleteAttribute]
	public class GUITextureSendMessageDo : LogicBlock 
	{
		/// <summary>
		/// Converted with as, so a null value or one of another type is turned into the Error path
		/// rather than an exception.
		/// </summary>
		public Variable GUITextureIn;
		
		/// <summary>
		/// Only the failure branch assigns this, and a later success does not reset it.
		/// </summary>
		[Parameter(VariableType.Out, typeof(String),Name="Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.In,typeof(String),Name="methodName")]
		public Variable methodNameIn;
		[Parameter(VariableType.Out,typeof(String),Name="methodName")]
		public Variable methodNameOut;
		[Parameter(VariableType.In,typeof(object),Name="value")]
		public Variable valueIn;
		[Parameter(VariableType.Out,typeof(object),Name="value")]
		public Variable valueOut;
		[Parameter(VariableType.In,typeof(SendMessageOptions),Name="options")]
		public Variable optionsIn;
		[Parameter(VariableType.Out,typeof(SendMessageOptions),Name="options")]
		public Variable optionsOut;
		/// <summary>
		/// Filled with the texture only after SendMessage returns; it stays unchanged when In
		/// fails.
		/// </summary>
		public Variable result;
		
		public override void OnInitializeDefaultData ()
		{  
			// The "Error" name registered here is the one ActivateTrigger fires in the null
			// branch, so the two strings must stay in step.
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In () 
		{
			GUITexture guiTexture = GUITextureIn.Value as GUITexture;
			
			// Because Unity's == treats destroyed objects as null, a destroyed texture is rejected
			// here too.
			if (guiTexture == null)
			{
				errorMessage.Value = "GUITexture Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			
			// A non-string methodNameIn makes the cast throw InvalidCastException, and a null
			// optionsIn makes the unboxing throw NullReferenceException, so neither outputs nor a
			// trigger follow. With RequireReceiver, Unity logs an error if no component on this
			// object has the method.
			guiTexture.SendMessage((String)methodNameIn.Value,valueIn.Value,(SendMessageOptions)optionsIn.Value);
			
			// SendMessage has no return value, so these outputs only echo the inputs.
			methodNameOut.Value = methodNameIn.Value;
			valueOut.Value = valueIn.Value;
			optionsOut.Value = optionsIn.Value;
			result.Value = guiTexture;
			// Fires only after the send completed without an exception.
			ActivateTrigger();
		}
	}
	
	/// <summary>
	///  GUITexture.SendMessage()
	/// 
	///  Input parameters:
	///   - GUITexture Instance (GUITexture)
	///   - methodName (String)
	///   - value (Object)
	/// 
	///  Output parameters:
	///   - methodName (String)
	///   - value (System.Object)
	/// </summary>
	[VisualLogicBlockDescription("GUITexture.SendMessage()\r\n\r\nInput parameters:\r\n - GUITexture Instance (GUITexture)\r\n - methodName (String)\r\n - value (Object)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - value (System.Object)\r\n")]
	[VisualLogicBlock("SendMessage", "UnityEngine/GUITexture",ParentName="[Inherited] GUITexture Do")]
	[System.ObsoleteAttribute]
	public class GUITextureSendMessageDo1 : LogicBlock 
	{
		public Variable GUITextureIn;
		
		[Parameter(VariableType.Out, typeof(String),Name="Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.In,typeof(String),Name="methodName")]
		public Variable methodNameIn;
		[Parameter(VariableType.Out,typeof(String),Name="methodName")]
		public Variable methodNameOut;
		[Parameter(VariableType.In,typeof(object),Name="value")]
		public Variable valueIn;
		[Parameter(VariableType.Out,typeof(object),Name="value")]
		public Variable valueOut;
		public Variable result;
		
		public override void OnInitializeDefaultData ()
		{  
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In () 
		{
			GUITexture guiTexture = GUITextureIn.Value as GUITexture;
			
			if (guiTexture == null)
			{
				errorMessage.Value = "GUITexture Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			
			// Without options Unity uses RequireReceiver, so a method name that nothing on the
			// object defines produces a logged error; valueIn may be null.
			guiTexture.SendMessage((String)methodNameIn.Value,valueIn.Value);
			
			methodNameOut.Value = methodNameIn.Value;
			valueOut.Value = valueIn.Value;
			result.Value = guiTexture;
			ActivateTrigger();
		}
	}
	
	/// <summary>
	///  GUITexture.SendMessage()
	/// 
	///  Input parameters:
	///   - GUITexture Instance (GUITexture)
	///   - methodName (String)
	/// 
	///  Output parameters:
	///   - methodName (String)
	/// </summary>
	[VisualLogicBlockDescription("GUITexture.SendMessage()\r\n\r\nInput parameters:\r\n - GUITexture Instance (GUITexture)\r\n - methodName (String)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n")]
	[VisualLogicBlock("SendMessage", "UnityEngine/GUITexture",ParentName="[Inherited] GUITexture Do")]
	[System.ObsoleteAttribute]
	public class GUITextureSendMessageDo2 : LogicBlock 
	{
		public Variable GUITextureIn;
		
		[Parameter(VariableType.Out, typeof(String),Name="Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.In,typeof(String),Name="methodName")]
		public Variable methodNameIn;
		[Parameter(VariableType.Out,typeof(String),Name="methodName")]
		public Variable methodNameOut;
		public Variable result;
		
		public override void OnInitializeDefaultData ()
		{  
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In () 
		{
			GUITexture guiTexture = GUITextureIn.Value as GUITexture;
			
			if (guiTexture == null)
			{
				errorMessage.Value = "GUITexture Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			
			// The receiving method is called with no argument, and a missing receiver is logged as
			// in the other option-less blocks.
			guiTexture.SendMessage((String)methodNameIn.Value);
			
			methodNameOut.Value = methodNameIn.Value;
			result.Value = guiTexture;
			ActivateTrigger();
		}
	}
	
	/// <summary>
	///  GUITexture.SendMessage()
	/// 
	///  Input parameters:
	///   - GUITexture Instance (GUITexture)
	///   - methodName (String)
	///   - options (SendMessageOptions)
	/// 
	///  Output parameters:
	///   - methodName (String)
	///   - options (SendMessageOptions)
	/// </summary>
	[VisualLogicBlockDescription("GUITexture.SendMessage()\r\n\r\nInput parameters:\r\n - GUITexture Instance (GUITexture)\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n")]
	[VisualLogicBlock("SendMessage", "UnityEngine/GUITexture",ParentName="[Inherited] GUITexture Do")]
	[System.ObsoleteAttribute]
	public class GUITextureSendMessageDo3 : LogicBlock 
	{
		public Variable GUITextureIn;
		
		[Parameter(VariableType.Out, typeof(String),Name="Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.In,typeof(String),Name="methodName")]
		public Variable methodNameIn;
		[Parameter(VariableType.Out,typeof(String),Name="methodName")]
		public Variable methodNameOut;
		[Parameter(VariableType.In,typeof(SendMessageOptions),Name="options")]
		public Variable optionsIn;
		[Parameter(VariableType.Out,typeof(SendMessageOptions),Name="options")]
		public Variable optionsOut;
		public Variable result;
		
		public override void OnInitializeDefaultData ()
		{  
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In () 
		{
			GUITexture guiTexture = GUITextureIn.Value as GUITexture;
			
			if (guiTexture == null)
			{
				errorMessage.Value = "GUITexture Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			
			// No value is sent; the options cast decides whether a missing receiver is reported.
			guiTexture.SendMessage((String)methodNameIn.Value,(SendMessageOptions)optionsIn.Value);
			
			methodNameOut.Value = methodNameIn.Value;
			optionsOut.Value = optionsIn.Value;
			result.Value = guiTexture;
			ActivateTrigger();
		}
	}
}
