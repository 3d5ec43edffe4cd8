/*
 * Sends a named method call with one argument to scripts on a cloth renderer's own game object,
 * using the SendMessage overload without options. In checks the instance, sends, then echoes
 * methodName and value and passes the renderer through result before firing its trigger.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("SendMessage", "UnityEngine/ClothRenderer", ParentName = "[Inherited] ClothRenderer Do")]
	[VisualLogicBlockDescription("ClothRenderer.SendMessage()\r\n\r\nInput parameters:\r\n - ClothRenderer Instance (ClothRenderer)\r\n - methodName (String)\r\n - value (Object)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - value (System.Object)\r\n")]
	[Obsolete]
	public class ClothRendererSendMessageDo1: Obvobex.Elrivik.Runtime.LogicBlock 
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
			// A null or non-ClothRenderer input skips the send entirely and fires Error with a
			// fixed message.
			if (__clothRendererInValue == null) {
				errorMessage.Value = "ClothRenderer Instance is NULL";
				ActivateTrigger("Error");
			} else {
				// With no options argument, Unity's default applies, so a game object whose
				// scripts lack the method produces a logged error. valueIn is passed through as a
				// plain object.
				__clothRendererInValue.SendMessage(((System.String)methodNameIn.Value),(valueIn.Value));
				methodNameOut.Value = methodNameIn.Value;
				valueOut.Value = valueIn.Value;
				// result holds the renderer itself so later blocks can keep working on the same
				// instance.
				result.Value = __clothRendererInValue;
				ActivateTrigger();
			}
		}
	}
}
