/*
 * Wraps the three-argument SendMessageUpwards for a cloth renderer. That call invokes a named
 * method, with one argument, on the renderer's game object and then on each of its ancestors. In
 * guards against a missing instance, sends, copies methodName, value and options to their outputs,
 * passes the renderer through result and fires its trigger.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("SendMessageUpwards", "UnityEngine/ClothRenderer", ParentName = "[Inherited] ClothRenderer Do")]
	[VisualLogicBlockDescription("ClothRenderer.SendMessageUpwards()\r\n\r\nInput parameters:\r\n - ClothRenderer Instance (ClothRenderer)\r\n - methodName (String)\r\n - value (Object)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - value (System.Object)\r\n - options (SendMessageOptions)\r\n")]
	[Obsolete]
	public class ClothRendererSendMessageUpwardsDo: Obvobex.Elrivik.Runtime.LogicBlock 
	{
		public Variable ClothRendererIn;
		
		[Parameter(VariableType.ExitData, typeof(String), Name = "Error Message")]
		public Variable errorMessage;
		
		[Parameter(VariableType.EntryData, typeof(System.String), Name = "methodName")]
		public Variable methodNameIn;
		
		[Parameter(VariableType.ExitData, typeof(System.String), Name = "methodName")]
		public Variable methodNameOut;
		
		[Parameter(VariableType.EntryData, typeof(System.Object), Name = "value")]
		public Variable valueIn;
		
		[Parameter(VariableType.ExitData, typeof(System.Object), Name = "value")]
		public Variable valueOut;
		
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
			// The as-cast makes null and wrong-typed inputs both land on the Error branch rather
			// than throwing.
			UnityEngine.ClothRenderer __clothRendererInValue = ClothRendererIn.Value as UnityEngine.ClothRenderer;
			if (__clothRendererInValue == null) {
				errorMessage.Value = "ClothRenderer Instance is NULL";
				ActivateTrigger("Error");
			} else {
				// Receivers are searched from this object up through its parents, so a script on a
				// parent with the named method is reached too. optionsIn is unboxed and must hold
				// a SendMessageOptions value.
				__clothRendererInValue.SendMessageUpwards(((System.String)methodNameIn.Value),(valueIn.Value),((UnityEngine.SendMessageOptions)optionsIn.Value));
				methodNameOut.Value = methodNameIn.Value;
				valueOut.Value = valueIn.Value;
				optionsOut.Value = optionsIn.Value;
				// The outputs echo the inputs and are set only on the success path, after the send
				// returns.
				result.Value = __clothRendererInValue;
				ActivateTrigger();
			}
		}
	}
}
