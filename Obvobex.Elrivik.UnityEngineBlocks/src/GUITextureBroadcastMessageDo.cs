/*
 * Wraps Unity's GUITexture.BroadcastMessage as four visual-logic blocks, one per overload:
 * argument plus options, argument only, method name only, and options only. Each block's In entry
 * reads the texture from GUITextureIn and, when none is usable, writes errorMessage and fires the
 * Error trigger. Otherwise it calls the named method on every MonoBehaviour of the texture's game
 * object and all of its children. It then copies each input to its matching output, stores the
 * texture in result and fires the parameterless success trigger. The classes share no state, since
 * each holds its own Variable fields.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	
	/// <summary>
	///  GUITexture.BroadcastMessage()
	/// 
	///  Input parameters:
	///   - GUITexture Instance (GUITexture)
	///   - methodName (String)
	///   - parameter (Object)
	///   - options (SendMessageOptions)
	/// 
	///  Output parameters:
	///   - methodName (String)
	///   - parameter (System.Object)
	///   - options (SendMessageOptions)
	/// </summary>
	[VisualLogicBlockDescription("GUITexture.BroadcastMessage()\r\n\r\nInput parameters:\r\n - GUITexture Instance (GUITexture)\r\n - methodName (String)\r\n - parameter (Object)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - parameter (System.Object)\r\n - options (SendMessageOptions)\r\n")]
	[VisualLogicBlock("BroadcastMessage", "UnityEngine/GUITexture",ParentName="[Inherited] GUITexture Do")]
	[System.ObsoleteAttribute]
	public class GUITextureBroadcastMessageDo : LogicBlock 
	{
		/// <summary>
		/// Read with an as-cast, so a value of any other type gives null and takes the Error path
		/// instead of throwing.
		/// </summary>
		public Variable GUITextureIn;
		
		/// <summary>
		/// Set only on the Error path and never cleared on success, so it keeps the last failure
		/// text through later successful runs.
		/// </summary>
		[Parameter(VariableType.Out, typeof(String),Name="Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.In,typeof(String),Name="methodName")]
		public Variable methodNameIn;
		[Parameter(VariableType.Out,typeof(String),Name="methodName")]
		public Variable methodNameOut;
		[Parameter(VariableType.In,typeof(object),Name="parameter")]
		public Variable parameterIn;
		[Parameter(VariableType.Out,typeof(object),Name="parameter")]
		public Variable parameterOut;
		[Parameter(VariableType.In,typeof(SendMessageOptions),Name="options")]
		public Variable optionsIn;
		[Parameter(VariableType.Out,typeof(SendMessageOptions),Name="options")]
		public Variable optionsOut;
		/// <summary>
		/// Holds the same GUITexture instance once the broadcast has returned; the Error path
		/// leaves its earlier value in place.
		/// </summary>
		public Variable result;
		
		public override void OnInitializeDefaultData ()
		{  
			// These names must match the strings given to ActivateTrigger; In fires "Error" by
			// this exact name.
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In () 
		{
			GUITexture guiTexture = GUITextureIn.Value as GUITexture;
			
			// Unity overloads == for its objects, so a texture that has been destroyed but is
			// still referenced also counts as null here.
			if (guiTexture == null)
			{
				errorMessage.Value = "GUITexture Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			
			// The string cast lets null through but throws InvalidCastException on any non-string
			// value, and unboxing a null optionsIn throws NullReferenceException. Either exception
			// leaves In before any output is written. With RequireReceiver Unity logs an error
			// when no component handles the name; DontRequireReceiver stays silent.
			guiTexture.BroadcastMessage((String)methodNameIn.Value,parameterIn.Value,(SendMessageOptions)optionsIn.Value);
			
			// BroadcastMessage returns nothing, so the outputs only repeat the inputs exactly as
			// they were passed in.
			methodNameOut.Value = methodNameIn.Value;
			parameterOut.Value = parameterIn.Value;
			optionsOut.Value = optionsIn.Value;
			result.Value = guiTexture;
			// Reached only when the broadcast returned without throwing, so firing here means the
			// message went out.
			ActivateTrigger();
		}
	}
	
	/// <summary>
	///  GUITexture.BroadcastMessage()
	/// 
	///  Input parameters:
	///   - GUITexture Instance (GUITexture)
	///   - methodName (String)
	///   - parameter (Object)
	/// 
	///  Output parameters:
	///   - methodName (String)
	///   - parameter (System.Object)
	/// </summary>
	[VisualLogicBlockDescription("GUITexture.BroadcastMessage()\r\n\r\nInput parameters:\r\n - GUITexture Instance (GUITexture)\r\n - methodName (String)\r\n - parameter (Object)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - parameter (System.Object)\r\n")]
	[VisualLogicBlock("BroadcastMessage", "UnityEngine/GUITexture",ParentName="[Inherited] GUITexture Do")]
	[System.ObsoleteAttribute]
	public class GUITextureBroadcastMessageDo1 : LogicBlock 
	{
		public Variable GUITextureIn;
		
		[Parameter(VariableType.Out, typeof(String),Name="Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.In,typeof(String),Name="methodName")]
		public Variable methodNameIn;
		[Parameter(VariableType.Out,typeof(String),Name="methodName")]
		public Variable methodNameOut;
		[Parameter(VariableType.In,typeof(object),Name="parameter")]
		public Variable parameterIn;
		[Parameter(VariableType.Out,typeof(object),Name="parameter")]
		public Variable parameterOut;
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
			
			
			// The overload without options behaves as SendMessageOptions.RequireReceiver, so a
			// name that no component handles is logged as an error. parameterIn goes through as
			// is, and null is allowed.
			guiTexture.BroadcastMessage((String)methodNameIn.Value,parameterIn.Value);
			
			methodNameOut.Value = methodNameIn.Value;
			parameterOut.Value = parameterIn.Value;
			result.Value = guiTexture;
			ActivateTrigger();
		}
	}
	
	/// <summary>
	///  GUITexture.BroadcastMessage()
	/// 
	///  Input parameters:
	///   - GUITexture Instance (GUITexture)
	///   - methodName (String)
	/// 
	///  Output parameters:
	///   - methodName (String)
	/// </summary>
	[VisualLogicBlockDescription("GUITexture.BroadcastMessage()\r\n\r\nInput parameters:\r\n - GUITexture Instance (GUITexture)\r\n - methodName (String)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n")]
	[VisualLogicBlock("BroadcastMessage", "UnityEngine/GUITexture",ParentName="[Inherited] GUITexture Do")]
	[System.ObsoleteAttribute]
	public class GUITextureBroadcastMessageDo2 : LogicBlock 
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
			
			
			// The name-only overload calls receivers with no argument and, as above, logs a name
			// that nothing handles.
			guiTexture.BroadcastMessage((String)methodNameIn.Value);
			
			methodNameOut.Value = methodNameIn.Value;
			result.Value = guiTexture;
			ActivateTrigger();
		}
	}
	
	/// <summary>
	///  GUITexture.BroadcastMessage()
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
	[VisualLogicBlockDescription("GUITexture.BroadcastMessage()\r\n\r\nInput parameters:\r\n - GUITexture Instance (GUITexture)\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n")]
	[VisualLogicBlock("BroadcastMessage", "UnityEngine/GUITexture",ParentName="[Inherited] GUITexture Do")]
	[System.ObsoleteAttribute]
	public class GUITextureBroadcastMessageDo3 : LogicBlock 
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
			
			
			// The options overload passes no argument, and optionsIn alone decides whether an
			// unhandled name is logged.
			guiTexture.BroadcastMessage((String)methodNameIn.Value,(SendMessageOptions)optionsIn.Value);
			
			methodNameOut.Value = methodNameIn.Value;
			optionsOut.Value = optionsIn.Value;
			result.Value = guiTexture;
			ActivateTrigger();
		}
	}
}
