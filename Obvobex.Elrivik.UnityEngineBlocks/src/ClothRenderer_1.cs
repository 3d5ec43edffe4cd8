/*
 * Adds two more Obsolete ClothRenderer blocks in the same pattern: a BroadcastMessage variant that
 * takes SendMessageOptions, and a GetInstanceID query. Both send a null or wrongly typed instance
 * to the Error trigger before touching the object.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
/// <summary>
/// With SendMessageOptions.RequireReceiver, Unity logs an error when no component handles the
/// message, while DontRequireReceiver stays silent. optionsIn is unboxed by a direct cast, so it
/// must hold a boxed SendMessageOptions.
/// </summary>
[VisualLogicBlockDescription(@"ClothRenderer.BroadcastMessage()

Input parameters:
 - ClothRenderer Instance (ClothRenderer)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
[Obsolete]
[VisualLogicBlock("BroadcastMessage","UnityEngine/ClothRenderer",ParentName="[Inherited] ClothRenderer Do")]
public class ClothRendererBroadcastMessageDo3 : LogicBlock
{
	// In parameters
	public Variable ClothRendererIn;
	[Parameter(VariableType.In, typeof(System.String), Name = "methodName")]
	public Variable methodNameIn;
	[Parameter(VariableType.In, typeof(UnityEngine.SendMessageOptions), Name = "options")]
	public Variable optionsIn;

	// Out parameters
	[Parameter(VariableType.Out,  typeof(System.String), Name = "Error Message")]
	public Variable errorMessage;
	public Variable result;
	[Parameter(VariableType.Out,  typeof(System.String), Name = "methodName")]
	public Variable methodNameOut;
	[Parameter(VariableType.Out,  typeof(UnityEngine.SendMessageOptions), Name = "options")]
	public Variable optionsOut;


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
		ClothRendererInValue.BroadcastMessage((System.String)methodNameIn.Value,(UnityEngine.SendMessageOptions)optionsIn.Value);

		// Output
		methodNameOut.Value = methodNameIn.Value;
		optionsOut.Value = optionsIn.Value;
		// result again holds the renderer, while methodNameOut and optionsOut echo the inputs
		// unchanged.
		result.Value = ClothRendererInValue;
		ActivateTrigger();
	}
}
/// <summary>
/// Unlike the broadcast blocks, result here is typed Int32 and receives the instance ID, an integer
/// that identifies this object among those currently loaded and can differ between runs.
/// </summary>
[VisualLogicBlock("GetInstanceID","UnityEngine/ClothRenderer",ParentName="[Inherited] ClothRenderer Do")]
[VisualLogicBlockDescription(@"ClothRenderer.GetInstanceID()

Input parameters:
 - ClothRenderer Instance (ClothRenderer)

Output parameters:
 - result (Int32)
")]
[Obsolete]
public class ClothRendererGetInstanceIDDo : LogicBlock
{
	// In parameters
	public Variable ClothRendererIn;

	// Out parameters
	[Parameter(VariableType.Out,  typeof(System.String), Name = "Error Message")]
	public Variable errorMessage;
	[Parameter(VariableType.Out,  typeof(System.Int32), Name = "result")]
	public Variable result;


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
		// Output
		result.Value = ClothRendererInValue.GetInstanceID();
		ActivateTrigger();
	}
}
}
