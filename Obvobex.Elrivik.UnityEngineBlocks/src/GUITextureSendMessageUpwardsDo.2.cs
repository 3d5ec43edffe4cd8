/*
 * Wraps Unity's GUITexture.SendMessageUpwards as three visual-logic blocks: name with a value,
 * name alone, and name with options. The call reaches the MonoBehaviours on the texture's game
 * object and then on each of its ancestors up to the root. Each block's In entry rejects a missing
 * texture with errorMessage and the Error trigger, otherwise sends the message. It then echoes its
 * inputs to outputs, sets result to the texture and fires the success trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	
	/// <summary>
	///  GUITexture.SendMessageUpwards()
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
	[VisualLogicBlockDescription("GUITexture.SendMessageUpwards()\r\n\r\nInput parameters:\r\n - GUITexture Instance (GUITexture)\r\n - methodName (String)\r\n - value (Object)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - value (System.Object)\r\n")]
	[VisualLogicBlock("SendMessageUpwards", "UnityEngine/GUITexture",ParentName="[Inherited] GUITexture Do")]
	[System.ObsoleteAttribute]
	public class GUITextureSendMessageUpwardsDo1 : LogicBlock 
	{
		/// <summary>
		/// Taken with an as-cast, so a value of the wrong type ends on the Error path like a null
		/// one.
		/// </summary>
		public Variable GUITextureIn;
		
		/// <summary>
		/// Assigned only when the texture is missing, and kept as is after later successes.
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
		public Variable result;
		
		public override void OnInitializeDefaultData ()
		{  
			// "Error" here must match the name used by ActivateTrigger in In.
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In () 
		{
			GUITexture guiTexture = GUITextureIn.Value as GUITexture;
			
			// Unity's overloaded == also makes a destroyed texture fail this check.
			if (guiTexture == null)
			{
				errorMessage.Value = "GUITexture Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			
			// Without options the call acts as RequireReceiver, so an unhandled name anywhere
			// along the parent chain is logged. A non-string methodNameIn throws
			// InvalidCastException before the outputs are set.
			guiTexture.SendMessageUpwards((String)methodNameIn.Value,valueIn.Value);
			
			// The upward send returns nothing, so these outputs just pass the inputs on.
			methodNameOut.Value = methodNameIn.Value;
			valueOut.Value = valueIn.Value;
			result.Value = guiTexture;
			ActivateTrigger();
		}
	}
	
	/// <summary>
	///  GUITexture.SendMessageUpwards()
	/// 
	///  Input parameters:
	///   - GUITexture Instance (GUITexture)
	///   - methodName (String)
	/// 
	///  Output parameters:
	///   - methodName (String)
	/// </summary>
	[VisualLogicBlockDescription("GUITexture.SendMessageUpwards()\r\n\r\nInput parameters:\r\n - GUITexture Instance (GUITexture)\r\n - methodName (String)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n")]
	[VisualLogicBlock("SendMessageUpwards", "UnityEngine/GUITexture",ParentName="[Inherited] GUITexture Do")]
	[System.ObsoleteAttribute]
	public class GUITextureSendMessageUpwardsDo2 : LogicBlock 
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
			
			
			// Receivers up the hierarchy are called with no argument, and a missing handler is
			// logged.
			guiTexture.SendMessageUpwards((String)methodNameIn.Value);
			
			methodNameOut.Value = methodNameIn.Value;
			result.Value = guiTexture;
			ActivateTrigger();
		}
	}
	
	/// <summary>
	///  GUITexture.SendMessageUpwards()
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
	[VisualLogicBlockDescription("GUITexture.SendMessageUpwards()\r\n\r\nInput parameters:\r\n - GUITexture Instance (GUITexture)\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n")]
	[VisualLogicBlock("SendMessageUpwards", "UnityEngine/GUITexture",ParentName="[Inherited] GUITexture Do")]
	[System.ObsoleteAttribute]
	public class GUITextureSendMessageUpwardsDo3 : LogicBlock 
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
			
			
			// Unboxing throws NullReferenceException when optionsIn is null; otherwise the options
			// value decides whether an unhandled name is logged.
			guiTexture.SendMessageUpwards((String)methodNameIn.Value,(SendMessageOptions)optionsIn.Value);
			
			methodNameOut.Value = methodNameIn.Value;
			optionsOut.Value = optionsIn.Value;
			result.Value = guiTexture;
			// Runs only once the upward send has returned normally.
			ActivateTrigger();
		}
	}
}
