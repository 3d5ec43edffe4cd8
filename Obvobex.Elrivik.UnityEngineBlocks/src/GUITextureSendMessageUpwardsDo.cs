/*
 * Exposes Component.SendMessageUpwards as a visual logic block. When In fires, the named method is
 * called with the given value on every MonoBehaviour of the GUITexture's GameObject and then on
 * each ancestor's. A missing instance sets the error message and fires Error instead. After the
 * call, the method name, value and options are copied to their outputs, result receives the
 * GUITexture, and the default trigger fires.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("SendMessageUpwards", "UnityEngine/GUITexture", ParentName = "[Inherited] GUITexture Do")]
	[Obsolete]
	[VisualLogicBlockDescription("GUITexture.SendMessageUpwards()\r\n\r\nInput parameters:\r\n - GUITexture Instance (GUITexture)\r\n - methodName (String)\r\n - value (Object)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - value (System.Object)\r\n - options (SendMessageOptions)\r\n")]
	public class GUITextureSendMessageUpwardsDo : LogicBlock
	{
		public Variable GUITextureIn;
		[Parameter(VariableType.Output, (typeof(String)), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.Input, (typeof(String)), Name = "methodName")]
		public Variable methodNameIn;
		[Parameter(VariableType.Output, (typeof(String)), Name = "methodName")]
		public Variable methodNameOut;
		[Parameter(VariableType.Input, (typeof(object)), Name = "value")]
		public Variable valueIn;
		[Parameter(VariableType.Output, (typeof(object)), Name = "value")]
		public Variable valueOut;
		[Parameter(VariableType.Input, (typeof(SendMessageOptions)), Name = "options")]
		public Variable optionsIn;
		[Parameter(VariableType.Output, (typeof(SendMessageOptions)), Name = "options")]
		public Variable optionsOut;
		/// <summary>
		/// Has no Parameter attribute, unlike the input and output variables. In fills it with the
		/// GUITexture after the message is sent.
		/// </summary>
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger()]
		public void In()
		{
			GUITexture _GUITexture = GUITextureIn.Value as GUITexture;
			if( _GUITexture==null)
			{
				errorMessage.Value = "GUITexture Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// The receivers run synchronously inside this call, before any output is set. With
			// SendMessageOptions.RequireReceiver, Unity logs an error when no receiver has the
			// method; DontRequireReceiver suppresses that error. optionsIn must hold a boxed
			// SendMessageOptions, or the unbox throws.
			_GUITexture.SendMessageUpwards(((string)methodNameIn.Value), valueIn.Value, (SendMessageOptions)optionsIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			// The value object is passed on by reference, so any change a receiver made to a
			// mutable value is visible through valueOut.
			valueOut.Value = valueIn.Value;
			optionsOut.Value = optionsIn.Value;
			result.Value = _GUITexture;
			ActivateTrigger();
		}
	}
}
