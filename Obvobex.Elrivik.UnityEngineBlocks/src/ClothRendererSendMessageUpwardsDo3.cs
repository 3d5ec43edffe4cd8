/*
 * Sends a named method call with no argument up a cloth renderer's hierarchy, from its own game
 * object through each ancestor, and lets the caller choose whether a missing receiver is reported.
 * In checks the instance, sends, copies methodName and options to their outputs and passes the
 * renderer through result.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("SendMessageUpwards", "UnityEngine/ClothRenderer", ParentName = "[Inherited] ClothRenderer Do")]
	[VisualLogicBlockDescription("ClothRenderer.SendMessageUpwards()\r\n\r\nInput parameters:\r\n - ClothRenderer Instance (ClothRenderer)\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n")]
	[Obsolete]
	public class ClothRendererSendMessageUpwardsDo3: Obvobex.Elrivik.Runtime.LogicBlock 
	{
		public Variable ClothRendererIn;
		
		[Parameter(VariableType.ExitData, typeof(String), Name = "Error Message")]
		public Variable errorMessage;
		
		[Parameter(VariableType.EntryData, typeof(System.String), Name = "methodName")]
		public Variable methodNameIn;
		
		[Parameter(VariableType.ExitData, typeof(System.String), Name = "methodName")]
		public Variable methodNameOut;
		
		/// <summary>
		/// This input must hold a SendMessageOptions value. For example, RequireReceiver logs an
		/// error when no object in the upward chain has the method.
		/// </summary>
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
			UnityEngine.ClothRenderer __clothRendererInValue = ClothRendererIn.Value as UnityEngine.ClothRenderer;
			// A missing or wrong-typed instance fires Error with a fixed message and leaves the
			// other outputs unwritten.
			if (__clothRendererInValue == null) {
				errorMessage.Value = "ClothRenderer Instance is NULL";
				ActivateTrigger("Error");
			} else {
				// optionsIn is unboxed to the enum, so a null value throws before anything is
				// sent.
				__clothRendererInValue.SendMessageUpwards(((System.String)methodNameIn.Value),((UnityEngine.SendMessageOptions)optionsIn.Value));
				methodNameOut.Value = methodNameIn.Value;
				// The options are echoed only after the send returns, alongside the method name.
				optionsOut.Value = optionsIn.Value;
				result.Value = __clothRendererInValue;
				ActivateTrigger();
			}
		}
	}
}
