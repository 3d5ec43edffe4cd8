/*
 * Blocks that call BroadcastMessage on a LineRenderer, one per overload: method name alone, with a
 * parameter, with SendMessageOptions, or with both. Each In method resolves the instance with an
 * as cast, sends a missing or mismatched instance to the Error trigger with a message, and
 * otherwise broadcasts, echoes every argument to its matching output, stores the instance in
 * result and fires the default trigger. Unity delivers the message synchronously to every
 * MonoBehaviour on the renderer's game object and its children, so receivers run before any output
 * is written. Unlike the HumanBone and GUILayoutUtility blocks, these never call
 * ActivateCustomTriggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// LineRenderer.BroadcastMessage()
	/// 
	/// Input parameters:
	///  - LineRenderer Instance (LineRenderer)
	///  - methodName (String)
	///  - parameter (Object)
	///  - options (SendMessageOptions)
	/// 
	/// Output parameters:
	///  - methodName (String)
	///  - parameter (System.Object)
	///  - options (SendMessageOptions)
	/// </summary>
	[VisualLogicBlockAttribute("BroadcastMessage", "UnityEngine/LineRenderer", ParentName = "[Inherited] LineRenderer Do")]
	[VisualLogicBlockDescriptionAttribute(@"LineRenderer.BroadcastMessage()

Input parameters:
 - LineRenderer Instance (LineRenderer)
 - methodName (String)
 - parameter (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - parameter (System.Object)
 - options (SendMessageOptions)
")]
	[Obsolete]
	public class LineRendererBroadcastMessageDo : LogicBlock
	{
		public Variable LineRendererIn;
		[Parameter (VariableType.Output, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		[Parameter (VariableType.Input, typeof(string), Name="methodName")]
		public Variable methodNameIn;
		[Parameter (VariableType.Output, typeof(string), Name="methodName")]
		public Variable methodNameOut;
		[Parameter (VariableType.Input, typeof(object), Name="parameter")]
		public Variable parameterIn;
		[Parameter (VariableType.Output, typeof(object), Name="parameter")]
		public Variable parameterOut;
		[Parameter (VariableType.Input, typeof(SendMessageOptions), Name="options")]
		public Variable optionsIn;
		[Parameter (VariableType.Output, typeof(SendMessageOptions), Name="options")]
		public Variable optionsOut;
		/// <summary>
		/// Holds the LineRenderer itself after a successful call, so the graph can chain further
		/// calls on the same instance; unlike the other outputs it carries no Parameter attribute.
		/// </summary>
		public Variable result;
		
		/// <summary>
		/// Init this instance.
		/// </summary>
		public override void OnInitializeDefaultData() 
		{
			RegisterOutputTrigger("Exit");
			// Both triggers are registered here because In fires Error by name on its failure
			// path.
			RegisterOutputTrigger("Error");
		}
		
		/// <summary>
		/// Entries the point of GIFT logic
		/// </summary>
		[EntryTrigger]
		public void In()
		{
			// The as cast yields null both for an empty variable and for a value of another type,
			// and Unity's overloaded equality also reports a destroyed component as null, so all
			// three cases take the Error path under the same message.
			var LineRenderer = LineRendererIn.Value as UnityEngine.LineRenderer;
			if(LineRenderer == null)
			{
				errorMessage.Value = "LineRenderer Instance is NULL";
				// The message is set before the trigger so the error branch can read it; the early
				// return leaves every pass-through output and result holding whatever it held
				// before.
				ActivateTrigger("Error");
				return;
			}
			// optionsIn is unboxed directly, so an empty options variable throws here instead of
			// taking the Error path; with SendMessageOptions.RequireReceiver Unity logs an error
			// when no component has the named method.
			LineRenderer.BroadcastMessage((string)methodNameIn.Value, parameterIn.Value, (SendMessageOptions)optionsIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			parameterOut.Value = parameterIn.Value;
			optionsOut.Value = optionsIn.Value;
			result.Value = LineRenderer;
			ActivateTrigger();
			return;
		}
	}
	
	/// <summary>
	/// LineRenderer.BroadcastMessage()
	/// 
	/// Input parameters:
	///  - LineRenderer Instance (LineRenderer)
	///  - methodName (String)
	///  - parameter (Object)
	/// 
	/// Output parameters:
	///  - methodName (String)
	///  - parameter (System.Object)
	/// </summary>
	[VisualLogicBlockAttribute("BroadcastMessage", "UnityEngine/LineRenderer", ParentName = "[Inherited] LineRenderer Do")]
	[VisualLogicBlockDescriptionAttribute(@"LineRenderer.BroadcastMessage()

Input parameters:
 - LineRenderer Instance (LineRenderer)
 - methodName (String)
 - parameter (Object)

Output parameters:
 - methodName (String)
 - parameter (System.Object)
")]
	[Obsolete]
	public class LineRendererBroadcastMessageDo1 : LogicBlock
	{
		public Variable LineRendererIn;
		[Parameter (VariableType.Output, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		[Parameter (VariableType.Input, typeof(string), Name="methodName")]
		public Variable methodNameIn;
		[Parameter (VariableType.Output, typeof(string), Name="methodName")]
		public Variable methodNameOut;
		[Parameter (VariableType.Input, typeof(object), Name="parameter")]
		public Variable parameterIn;
		[Parameter (VariableType.Output, typeof(object), Name="parameter")]
		public Variable parameterOut;
		public Variable result;
		
		/// <summary>
		/// Init this instance.
		/// </summary>
		public override void OnInitializeDefaultData() 
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		/// <summary>
		/// Entries the point of GIFT logic
		/// </summary>
		[EntryTrigger]
		public void In()
		{
			var LineRenderer = LineRendererIn.Value as UnityEngine.LineRenderer;
			if(LineRenderer == null)
			{
				// Same check and message as the four-argument block; a value of the wrong type
				// also lands here.
				errorMessage.Value = "LineRenderer Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// parameterIn is passed as object without a cast, so any value, null included, reaches
			// the receivers unchanged.
			LineRenderer.BroadcastMessage((string)methodNameIn.Value, parameterIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			parameterOut.Value = parameterIn.Value;
			result.Value = LineRenderer;
			ActivateTrigger();
			return;
		}
	}
	
	/// <summary>
	/// LineRenderer.BroadcastMessage()
	/// 
	/// Input parameters:
	///  - LineRenderer Instance (LineRenderer)
	///  - methodName (String)
	/// 
	/// Output parameters:
	///  - methodName (String)
	/// </summary>
	[VisualLogicBlockAttribute("BroadcastMessage", "UnityEngine/LineRenderer", ParentName = "[Inherited] LineRenderer Do")]
	[VisualLogicBlockDescriptionAttribute(@"LineRenderer.BroadcastMessage()

Input parameters:
 - LineRenderer Instance (LineRenderer)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
	[Obsolete]
	public class LineRendererBroadcastMessageDo2 : LogicBlock
	{
		public Variable LineRendererIn;
		[Parameter (VariableType.Output, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		[Parameter (VariableType.Input, typeof(string), Name="methodName")]
		public Variable methodNameIn;
		[Parameter (VariableType.Output, typeof(string), Name="methodName")]
		public Variable methodNameOut;
		public Variable result;
		
		/// <summary>
		/// Init this instance.
		/// </summary>
		public override void OnInitializeDefaultData() 
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		/// <summary>
		/// Entries the point of GIFT logic
		/// </summary>
		[EntryTrigger]
		public void In()
		{
			var LineRenderer = LineRendererIn.Value as UnityEngine.LineRenderer;
			if(LineRenderer == null)
			{
				errorMessage.Value = "LineRenderer Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// The name-only overload uses RequireReceiver, so a message that no component answers
			// is logged as an error.
			LineRenderer.BroadcastMessage((string)methodNameIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			result.Value = LineRenderer;
			ActivateTrigger();
			return;
		}
	}
	
	/// <summary>
	/// LineRenderer.BroadcastMessage()
	/// 
	/// Input parameters:
	///  - LineRenderer Instance (LineRenderer)
	///  - methodName (String)
	///  - options (SendMessageOptions)
	/// 
	/// Output parameters:
	///  - methodName (String)
	///  - options (SendMessageOptions)
	/// </summary>
	[VisualLogicBlockAttribute("BroadcastMessage", "UnityEngine/LineRenderer", ParentName = "[Inherited] LineRenderer Do")]
	[VisualLogicBlockDescriptionAttribute(@"LineRenderer.BroadcastMessage()

Input parameters:
 - LineRenderer Instance (LineRenderer)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
	[Obsolete]
	public class LineRendererBroadcastMessageDo3 : LogicBlock
	{
		public Variable LineRendererIn;
		[Parameter (VariableType.Output, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		[Parameter (VariableType.Input, typeof(string), Name="methodName")]
		public Variable methodNameIn;
		[Parameter (VariableType.Output, typeof(string), Name="methodName")]
		public Variable methodNameOut;
		[Parameter (VariableType.Input, typeof(SendMessageOptions), Name="options")]
		public Variable optionsIn;
		[Parameter (VariableType.Output, typeof(SendMessageOptions), Name="options")]
		public Variable optionsOut;
		public Variable result;
		
		/// <summary>
		/// Init this instance.
		/// </summary>
		public override void OnInitializeDefaultData() 
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		/// <summary>
		/// Entries the point of GIFT logic
		/// </summary>
		[EntryTrigger]
		public void In()
		{
			var LineRenderer = LineRendererIn.Value as UnityEngine.LineRenderer;
			if(LineRenderer == null)
			{
				errorMessage.Value = "LineRenderer Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// Here the options value decides whether a missing receiver is reported;
			// DontRequireReceiver lets the call pass silently.
			LineRenderer.BroadcastMessage((string)methodNameIn.Value, (SendMessageOptions)optionsIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			optionsOut.Value = optionsIn.Value;
			result.Value = LineRenderer;
			// Success reaches only the default trigger, and only after all outputs are set.
			ActivateTrigger();
			return;
		}
	}
}
