/*
 * Calls a named method with no argument on a cloth renderer's game object and up through its
 * parents. In rejects a missing instance through Error; otherwise it sends, echoes the method name
 * and hands the renderer on through result.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("SendMessageUpwards", "UnityEngine/ClothRenderer", ParentName = "[Inherited] ClothRenderer Do")]
	[VisualLogicBlockDescription("ClothRenderer.SendMessageUpwards()\r\n\r\nInput parameters:\r\n - ClothRenderer Instance (ClothRenderer)\r\n - methodName (String)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n")]
	[Obsolete]
	public class ClothRendererSendMessageUpwardsDo2: Obvobex.Elrivik.Runtime.LogicBlock 
	{
		public Variable ClothRendererIn;
		
		[Parameter(VariableType.ExitData, typeof(String), Name = "Error Message")]
		public Variable errorMessage;
		
		[Parameter(VariableType.EntryData, typeof(System.String), Name = "methodName")]
		public Variable methodNameIn;
		
		[Parameter(VariableType.ExitData, typeof(System.String), Name = "methodName")]
		public Variable methodNameOut;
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
			// The as-cast turns null and wrong-typed inputs into the Error path instead of an
			// exception.
			if (__clothRendererInValue == null) {
				errorMessage.Value = "ClothRenderer Instance is NULL";
				ActivateTrigger("Error");
			} else {
				// This overload carries neither a value nor options, so only parameterless
				// receivers are given no argument and Unity's default receiver requirement
				// applies.
				__clothRendererInValue.SendMessageUpwards(((System.String)methodNameIn.Value));
				methodNameOut.Value = methodNameIn.Value;
				result.Value = __clothRendererInValue;
				ActivateTrigger();
			}
		}
	}
}
