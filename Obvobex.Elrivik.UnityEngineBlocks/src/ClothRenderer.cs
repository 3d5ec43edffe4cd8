/*
 * Wraps the BroadcastMessage calls of a Unity ClothRenderer, with and without an argument, as
 * visual-logic blocks marked Obsolete. Each In method casts ClothRendererIn with as and fires
 * Error with a message when that gives null. Otherwise it broadcasts, echoes its inputs to
 * matching outputs, stores the renderer in result and fires the default trigger.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
/// <summary>
/// BroadcastMessage calls the method named methodName on every MonoBehaviour on the renderer's
/// GameObject and its children, passing parameterIn as the single argument; the BroadcastMessage
/// blocks share one menu name and differ only in class suffix and arguments.
/// </summary>
[VisualLogicBlock("BroadcastMessage","UnityEngine/ClothRenderer",ParentName="[Inherited] ClothRenderer Do")]
[VisualLogicBlockDescription(@"ClothRenderer.BroadcastMessage()

Input parameters:
 - ClothRenderer Instance (ClothRenderer)
 - methodName (String)
 - parameter (Object)

Output parameters:
 - methodName (String)
 - parameter (System.Object)
")]
[Obsolete]
public class ClothRendererBroadcastMessageDo1 : LogicBlock
{
	// In parameters
	public Variable ClothRendererIn;
	[Parameter(VariableType.In, typeof(System.String), Name = "methodName")]
	public Variable methodNameIn;
	[Parameter(VariableType.In, typeof(System.Object), Name = "parameter")]
	public Variable parameterIn;

	// Out parameters
	[Parameter(VariableType.Out,  typeof(System.String), Name = "Error Message")]
	public Variable errorMessage;
	/// <summary>
	/// result carries the renderer instance itself, not a return value, so the graph can chain
	/// further calls on the same object.
	/// </summary>
	public Variable result;
	[Parameter(VariableType.Out,  typeof(System.String), Name = "methodName")]
	public Variable methodNameOut;
	[Parameter(VariableType.Out,  typeof(System.Object), Name = "parameter")]
	public Variable parameterOut;


	public override void OnInitializeDefaultData()
	{
		RegisterOutputTrigger("Exit");
		RegisterOutputTrigger("Error");
	}
	
	[EntryTrigger]
	public void In()
	{
		// Get input
		ClothRenderer ClothRendererInValue = ClothRendererIn.Value as ClothRenderer;
		if(ClothRendererInValue == null) {
			errorMessage.Value = "ClothRenderer Instance is NULL";
			ActivateTrigger("Error");
			return;
		}

		// Calculation
		ClothRendererInValue.BroadcastMessage((System.String)methodNameIn.Value,parameterIn.Value);

		// Output
		methodNameOut.Value = methodNameIn.Value;
		// Inputs are echoed unchanged so later blocks can reuse the same method name and argument
		// without reconnecting their sources.
		parameterOut.Value = parameterIn.Value;
		result.Value = ClothRendererInValue;
		ActivateTrigger();
	}
}
/// <summary>
/// Same as the block above, but the broadcast passes no argument to the receiving methods and there
/// is no parameter output.
/// </summary>
[VisualLogicBlock("BroadcastMessage","UnityEngine/ClothRenderer",ParentName="[Inherited] ClothRenderer Do")]
[VisualLogicBlockDescription(@"ClothRenderer.BroadcastMessage()

Input parameters:
 - ClothRenderer Instance (ClothRenderer)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
[Obsolete]
public class ClothRendererBroadcastMessageDo2 : LogicBlock
{
	// In parameters
	public Variable ClothRendererIn;
	[Parameter(VariableType.In, typeof(System.String), Name = "methodName")]
	public Variable methodNameIn;

	// Out parameters
	[Parameter(VariableType.Out,  typeof(System.String), Name = "Error Message")]
	public Variable errorMessage;
	public Variable result;
	[Parameter(VariableType.Out,  typeof(System.String), Name = "methodName")]
	public Variable methodNameOut;


	public override void OnInitializeDefaultData()
	{
		RegisterOutputTrigger("Exit");
		RegisterOutputTrigger("Error");
	}
	
	[EntryTrigger]
	public void In()
	{
		// Get input
		ClothRenderer ClothRendererInValue = ClothRendererIn.Value as ClothRenderer;
		if(ClothRendererInValue == null) {
			errorMessage.Value = "ClothRenderer Instance is NULL";
			ActivateTrigger("Error");
			return;
		}

		// Calculation
		ClothRendererInValue.BroadcastMessage((System.String)methodNameIn.Value);

		// Output
		methodNameOut.Value = methodNameIn.Value;
		result.Value = ClothRendererInValue;
		ActivateTrigger();
	}
}
}
