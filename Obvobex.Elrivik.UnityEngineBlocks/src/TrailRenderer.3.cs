/*
 * Wraps Unity's messaging calls and GetInstanceID on a TrailRenderer as visual logic blocks, one
 * block per overload. SendMessage takes a name, or a name plus options. BroadcastMessage takes a
 * name, a name plus parameter, a name plus options, or all three. GetInstanceID returns an int.
 * Each entry method first casts the input to TrailRenderer and, on null, writes errorMessage,
 * fires "Error" and returns. Otherwise it makes the call, copies each input to its matching
 * output, stores the renderer or the ID in result and fires the parameterless trigger. Every class
 * carries ObsoleteAttribute.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// ObsoleteAttribute makes the compiler warn wherever code refers to this type; this block
	/// sends a named message with default options.
	/// </summary>
	[ObsoleteAttribute]
	[VisualLogicBlock(@"SendMessage", @"UnityEngine/TrailRenderer", ParentName = @"[Inherited] TrailRenderer Do")]
	[VisualLogicBlockDescription(@"TrailRenderer.SendMessage()

Input parameters:
 - TrailRenderer Instance (TrailRenderer)
 - methodName (String)

Output parameters:
 - methodName (String)
")]	
	public class TrailRendererSendMessageDo2 : LogicBlock
	{
		/// <summary>
		/// Expects a TrailRenderer; a value of another type or a destroyed renderer becomes null
		/// through as and Unity's overloaded comparison and leads to Error.
		/// </summary>
		public Variable TrailRendererIn;
		[Parameter(VariableType.Out, typeof(System.String), Name="Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.In, typeof(System.String), Name="methodName")]
		public Variable methodNameIn;
		[Parameter(VariableType.Out, typeof(System.String), Name="methodName")]
		public Variable methodNameOut;
		/// <summary>
		/// Carries no Parameter attribute; after a successful call it holds the same renderer that
		/// came in.
		/// </summary>
		public Variable result;
		
		/// <summary>
		/// Same two outgoing triggers as every block here, and Error is the only named one In
		/// fires.
		/// </summary>
		public override void OnInitializeDefaultData () {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In () {
				var _inRefInstance = TrailRendererIn.Value as UnityEngine.TrailRenderer;
			if (_inRefInstance == null) {
				errorMessage.Value = "TrailRenderer Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			// SendMessage calls the named method on every MonoBehaviour attached to the renderer's
			// GameObject. This overload passes no argument and uses the default options, under
			// which Unity logs an error when no component has a method of that name.
			_inRefInstance.SendMessage((System.String)methodNameIn.Value);
			
			// The input is copied unchanged, so methodNameOut always equals the name that was
			// sent.
			methodNameOut.Value = methodNameIn.Value;
			
			// Storing the renderer in result lets the next block in the chain keep working on the
			// same instance.
			result.Value = _inRefInstance;
			ActivateTrigger();
		}
	}
	[VisualLogicBlockDescription(@"TrailRenderer.SendMessage()

Input parameters:
 - TrailRenderer Instance (TrailRenderer)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]	
	[VisualLogicBlock(@"SendMessage", @"UnityEngine/TrailRenderer", ParentName = @"[Inherited] TrailRenderer Do")]
	[ObsoleteAttribute]
	public class TrailRendererSendMessageDo3 : LogicBlock
	{
		public Variable TrailRendererIn;
		[Parameter(VariableType.Out, typeof(System.String), Name="Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.In, typeof(System.String), Name="methodName")]
		public Variable methodNameIn;
		[Parameter(VariableType.Out, typeof(System.String), Name="methodName")]
		public Variable methodNameOut;
		[Parameter(VariableType.In, typeof(UnityEngine.SendMessageOptions), Name="options")]
		public Variable optionsIn;
		[Parameter(VariableType.Out, typeof(UnityEngine.SendMessageOptions), Name="options")]
		public Variable optionsOut;
		public Variable result;
		
		public override void OnInitializeDefaultData () {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In () {
				var _inRefInstance = TrailRendererIn.Value as UnityEngine.TrailRenderer;
			if (_inRefInstance == null) {
				errorMessage.Value = "TrailRenderer Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			// With DontRequireReceiver a missing method is ignored silently, while RequireReceiver
			// makes Unity log an error; unboxing optionsIn throws if it holds null.
			_inRefInstance.SendMessage((System.String)methodNameIn.Value, (UnityEngine.SendMessageOptions)optionsIn.Value);
			
			methodNameOut.Value = methodNameIn.Value;
			// optionsOut echoes the enum exactly as received.
			optionsOut.Value = optionsIn.Value;
			
			result.Value = _inRefInstance;
			ActivateTrigger();
		}
	}
	/// <summary>
	/// Broadcasts to the renderer's GameObject and all of its children, passing one argument and
	/// explicit options.
	/// </summary>
	[VisualLogicBlock(@"BroadcastMessage", @"UnityEngine/TrailRenderer", ParentName = @"[Inherited] TrailRenderer Do")]
	[ObsoleteAttribute]
	[VisualLogicBlockDescription(@"TrailRenderer.BroadcastMessage()

Input parameters:
 - TrailRenderer Instance (TrailRenderer)
 - methodName (String)
 - parameter (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - parameter (System.Object)
 - options (SendMessageOptions)
")]	
	public class TrailRendererBroadcastMessageDo : LogicBlock
	{
		public Variable TrailRendererIn;
		[Parameter(VariableType.Out, typeof(System.String), Name="Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.In, typeof(System.String), Name="methodName")]
		public Variable methodNameIn;
		[Parameter(VariableType.Out, typeof(System.String), Name="methodName")]
		public Variable methodNameOut;
		[Parameter(VariableType.In, typeof(System.Object), Name="parameter")]
		public Variable parameterIn;
		[Parameter(VariableType.Out, typeof(System.Object), Name="parameter")]
		public Variable parameterOut;
		[Parameter(VariableType.In, typeof(UnityEngine.SendMessageOptions), Name="options")]
		public Variable optionsIn;
		[Parameter(VariableType.Out, typeof(UnityEngine.SendMessageOptions), Name="options")]
		public Variable optionsOut;
		public Variable result;
		
		public override void OnInitializeDefaultData () {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In () {
				var _inRefInstance = TrailRendererIn.Value as UnityEngine.TrailRenderer;
			if (_inRefInstance == null) {
				errorMessage.Value = "TrailRenderer Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			// BroadcastMessage invokes the named method on every MonoBehaviour on this GameObject
			// and on each of its children. parameterIn goes through uncast, so any object, or
			// null, is accepted as the argument.
			_inRefInstance.BroadcastMessage((System.String)methodNameIn.Value, parameterIn.Value, (UnityEngine.SendMessageOptions)optionsIn.Value);
			
			methodNameOut.Value = methodNameIn.Value;
			// parameterOut holds the same object reference that was broadcast, not a copy.
			parameterOut.Value = parameterIn.Value;
			optionsOut.Value = optionsIn.Value;
			
			result.Value = _inRefInstance;
			ActivateTrigger();
		}
	}
	/// <summary>
	/// Broadcast overload with a method argument and default options.
	/// </summary>
	[ObsoleteAttribute]
	[VisualLogicBlockDescription(@"TrailRenderer.BroadcastMessage()

Input parameters:
 - TrailRenderer Instance (TrailRenderer)
 - methodName (String)
 - parameter (Object)

Output parameters:
 - methodName (String)
 - parameter (System.Object)
")]	
	[VisualLogicBlock(@"BroadcastMessage", @"UnityEngine/TrailRenderer", ParentName = @"[Inherited] TrailRenderer Do")]
	public class TrailRendererBroadcastMessageDo1 : LogicBlock
	{
		public Variable TrailRendererIn;
		[Parameter(VariableType.Out, typeof(System.String), Name="Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.In, typeof(System.String), Name="methodName")]
		public Variable methodNameIn;
		[Parameter(VariableType.Out, typeof(System.String), Name="methodName")]
		public Variable methodNameOut;
		[Parameter(VariableType.In, typeof(System.Object), Name="parameter")]
		public Variable parameterIn;
		[Parameter(VariableType.Out, typeof(System.Object), Name="parameter")]
		public Variable parameterOut;
		public Variable result;
		
		public override void OnInitializeDefaultData () {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In () {
				var _inRefInstance = TrailRendererIn.Value as UnityEngine.TrailRenderer;
			if (_inRefInstance == null) {
				errorMessage.Value = "TrailRenderer Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			// No options argument, so the default RequireReceiver applies and Unity logs an error
			// if nothing in the hierarchy answers.
			_inRefInstance.BroadcastMessage((System.String)methodNameIn.Value, parameterIn.Value);
			
			methodNameOut.Value = methodNameIn.Value;
			parameterOut.Value = parameterIn.Value;
			
			result.Value = _inRefInstance;
			ActivateTrigger();
		}
	}
	/// <summary>
	/// Name-only broadcast, so the target methods are called with no argument.
	/// </summary>
	[VisualLogicBlockDescription(@"TrailRenderer.BroadcastMessage()

Input parameters:
 - TrailRenderer Instance (TrailRenderer)
 - methodName (String)

Output parameters:
 - methodName (String)
")]	
	[VisualLogicBlock(@"BroadcastMessage", @"UnityEngine/TrailRenderer", ParentName = @"[Inherited] TrailRenderer Do")]
	[ObsoleteAttribute]
	public class TrailRendererBroadcastMessageDo2 : LogicBlock
	{
		public Variable TrailRendererIn;
		[Parameter(VariableType.Out, typeof(System.String), Name="Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.In, typeof(System.String), Name="methodName")]
		public Variable methodNameIn;
		[Parameter(VariableType.Out, typeof(System.String), Name="methodName")]
		public Variable methodNameOut;
		public Variable result;
		
		public override void OnInitializeDefaultData () {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In () {
				var _inRefInstance = TrailRendererIn.Value as UnityEngine.TrailRenderer;
			if (_inRefInstance == null) {
				errorMessage.Value = "TrailRenderer Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			// The string cast accepts null without throwing, so a missing name is handed to Unity
			// as it is.
			_inRefInstance.BroadcastMessage((System.String)methodNameIn.Value);
			
			methodNameOut.Value = methodNameIn.Value;
			
			result.Value = _inRefInstance;
			ActivateTrigger();
		}
	}
	/// <summary>
	/// Broadcast overload with explicit options but no argument.
	/// </summary>
	[ObsoleteAttribute]
	[VisualLogicBlockDescription(@"TrailRenderer.BroadcastMessage()

Input parameters:
 - TrailRenderer Instance (TrailRenderer)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]	
	[VisualLogicBlock(@"BroadcastMessage", @"UnityEngine/TrailRenderer", ParentName = @"[Inherited] TrailRenderer Do")]
	public class TrailRendererBroadcastMessageDo3 : LogicBlock
	{
		public Variable TrailRendererIn;
		[Parameter(VariableType.Out, typeof(System.String), Name="Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.In, typeof(System.String), Name="methodName")]
		public Variable methodNameIn;
		[Parameter(VariableType.Out, typeof(System.String), Name="methodName")]
		public Variable methodNameOut;
		[Parameter(VariableType.In, typeof(UnityEngine.SendMessageOptions), Name="options")]
		public Variable optionsIn;
		[Parameter(VariableType.Out, typeof(UnityEngine.SendMessageOptions), Name="options")]
		public Variable optionsOut;
		public Variable result;
		
		public override void OnInitializeDefaultData () {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In () {
				var _inRefInstance = TrailRendererIn.Value as UnityEngine.TrailRenderer;
			if (_inRefInstance == null) {
				errorMessage.Value = "TrailRenderer Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			// The options decide whether an unanswered broadcast is reported; the cast is the same
			// unboxing as in the SendMessage block with options.
			_inRefInstance.BroadcastMessage((System.String)methodNameIn.Value, (UnityEngine.SendMessageOptions)optionsIn.Value);
			
			methodNameOut.Value = methodNameIn.Value;
			optionsOut.Value = optionsIn.Value;
			
			result.Value = _inRefInstance;
			ActivateTrigger();
		}
	}
	/// <summary>
	/// Returns the renderer's Unity instance ID as an int; the value stays the same for this object
	/// while it exists.
	/// </summary>
	[VisualLogicBlockDescription(@"TrailRenderer.GetInstanceID()

Input parameters:
 - TrailRenderer Instance (TrailRenderer)

Output parameters:
 - result (Int32)
")]	
	[VisualLogicBlock(@"GetInstanceID", @"UnityEngine/TrailRenderer", ParentName = @"[Inherited] TrailRenderer Do")]
	[ObsoleteAttribute]
	public class TrailRendererGetInstanceIDDo : LogicBlock
	{
		public Variable TrailRendererIn;
		[Parameter(VariableType.Out, typeof(System.String), Name="Error Message")]
		public Variable errorMessage;
		/// <summary>
		/// Unlike the messaging blocks, result here is typed Int32 and holds the ID instead of the
		/// renderer.
		/// </summary>
		[Parameter(VariableType.Out, typeof(System.Int32), Name="result")]
		public Variable result;
		
		public override void OnInitializeDefaultData () {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In () {
				var _inRefInstance = TrailRendererIn.Value as UnityEngine.TrailRenderer;
			if (_inRefInstance == null) {
				errorMessage.Value = "TrailRenderer Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			
			// The ID is read and stored in one step, and nothing on the renderer changes.
			result.Value = _inRefInstance.GetInstanceID();
			ActivateTrigger();
		}
	}
}
