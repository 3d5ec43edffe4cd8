/*
 * Wraps Unity's BroadcastMessage for a cloth renderer as a visual logic block. The call runs a
 * named method, with one argument, on scripts of the renderer's game object and its children.
 * OnInitializeDefaultData registers the Exit and Error triggers before In can fire them. In checks
 * the instance, makes the call, copies each input to its matching output and then fires a trigger.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("BroadcastMessage", "UnityEngine/ClothRenderer", ParentName = "[Inherited] ClothRenderer Do")]
	[VisualLogicBlockDescription("ClothRenderer.BroadcastMessage()\r\n\r\nInput parameters:\r\n - ClothRenderer Instance (ClothRenderer)\r\n - methodName (String)\r\n - parameter (Object)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - parameter (System.Object)\r\n - options (SendMessageOptions)\r\n")]
	[Obsolete]
	public class ClothRendererBroadcastMessageDo: Obvobex.Elrivik.Runtime.LogicBlock 
	{
		public Variable ClothRendererIn;
		
		[Parameter(VariableType.ExitData, typeof(String), Name = "Error Message")]
		public Variable errorMessage;
		
		[Parameter(VariableType.EntryData, typeof(System.String), Name = "methodName")]
		public Variable methodNameIn;
		
		[Parameter(VariableType.ExitData, typeof(System.String), Name = "methodName")]
		public Variable methodNameOut;
		
		[Parameter(VariableType.EntryData, typeof(System.Object), Name = "parameter")]
		public Variable parameterIn;
		
		[Parameter(VariableType.ExitData, typeof(System.Object), Name = "parameter")]
		public Variable parameterOut;
		
		[Parameter(VariableType.EntryData, typeof(UnityEngine.SendMessageOptions), Name = "options")]
		public Variable optionsIn;
		
		[Parameter(VariableType.ExitData, typeof(UnityEngine.SendMessageOptions), Name = "options")]
		public Variable optionsOut;
		public Variable result;
		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger ("Exit");
			this.RegisterOutputTrigger ("Error");
		}
		[EntryTrigger]
		public void In()
		{
			// The as-cast turns a missing or wrong-typed instance into null, so both cases take
			// the Error branch instead of throwing.
			UnityEngine.ClothRenderer __clothRendererInValue = ClothRendererIn.Value as UnityEngine.ClothRenderer;
			if (__clothRendererInValue == null) {
				errorMessage.Value = "ClothRenderer Instance is NULL";
				ActivateTrigger("Error");
			} else {
				// optionsIn is unboxed to the enum, so it must hold a SendMessageOptions value; a
				// null there throws NullReferenceException before any output is written.
				__clothRendererInValue.BroadcastMessage(((System.String)methodNameIn.Value),(parameterIn.Value),((UnityEngine.SendMessageOptions)optionsIn.Value));
				// Outputs are written only after the broadcast returns, so downstream blocks see
				// them only on the success path.
				methodNameOut.Value = methodNameIn.Value;
				parameterOut.Value = parameterIn.Value;
				optionsOut.Value = optionsIn.Value;
				// result carries the renderer itself onward, so a following block can reuse the
				// same instance without another lookup.
				result.Value = __clothRendererInValue;
				ActivateTrigger();
			}
		}
	}
}
