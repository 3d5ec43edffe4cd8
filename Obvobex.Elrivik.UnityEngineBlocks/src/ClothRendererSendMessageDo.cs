/*
 * Exposes the three-argument SendMessage on a cloth renderer. That call invokes a named method,
 * with one argument, on scripts attached to the renderer's own game object only. Output triggers
 * are registered at initialization. In guards against a missing instance, sends the message,
 * mirrors methodName, value and options to their outputs and passes the instance through result.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("SendMessage", "UnityEngine/ClothRenderer", ParentName = "[Inherited] ClothRenderer Do")]
	[VisualLogicBlockDescription("ClothRenderer.SendMessage()\r\n\r\nInput parameters:\r\n - ClothRenderer Instance (ClothRenderer)\r\n - methodName (String)\r\n - value (Object)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - value (System.Object)\r\n - options (SendMessageOptions)\r\n")]
	[Obsolete]
	public class ClothRendererSendMessageDo: Obvobex.Elrivik.Runtime.LogicBlock 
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
			// The as-cast maps both a null and a wrong-typed instance to null, which sends flow to
			// Error with a fixed message.
			UnityEngine.ClothRenderer __clothRendererInValue = ClothRendererIn.Value as UnityEngine.ClothRenderer;
			if (__clothRendererInValue == null) {
				errorMessage.Value = "ClothRenderer Instance is NULL";
				ActivateTrigger("Error");
			} else {
				// The options decide whether a missing receiver is reported: RequireReceiver logs
				// an error when no script has the method, and DontRequireReceiver stays silent.
				// optionsIn is unboxed, so a null there throws.
				__clothRendererInValue.SendMessage(((System.String)methodNameIn.Value),(valueIn.Value),((UnityEngine.SendMessageOptions)optionsIn.Value));
				methodNameOut.Value = methodNameIn.Value;
				valueOut.Value = valueIn.Value;
				optionsOut.Value = optionsIn.Value;
				// The outputs echo the inputs unchanged and are set only after the send returns.
				result.Value = __clothRendererInValue;
				ActivateTrigger();
			}
		}
	}
}
