/*
 * Sends an argument-less message up the Skybox's GameObject hierarchy with the
 * SendMessageUpwards(string, SendMessageOptions) overload, so the graph chooses whether a missing
 * receiver is logged. methodName and options are echoed to their outputs and result receives the
 * Skybox instance. A null Skybox writes errorMessage and fires Error.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;
	
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription( "Skybox.SendMessageUpwards()\r\n\r\nInput parameters:\r\n - Skybox Instance (Skybox)\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n" )]
	[VisualLogicBlock("SendMessageUpwards", "UnityEngine/Skybox", ParentName = "[Inherited] Skybox Do")]
	[Obsolete]
	public class SkyboxSendMessageUpwardsDo3 : LogicBlock
	{
		public Variable SkyboxIn;
		
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		
		[Parameter(VariableType.Input, typeof(string), Name = "methodName")]
		public Variable methodNameIn;
		
		[Parameter(VariableType.Output, typeof(string), Name = "methodName")]
		public Variable methodNameOut;
		
		/// <summary>
		/// Unboxed in In, so this input must hold a SendMessageOptions value: null throws
		/// NullReferenceException and another type throws InvalidCastException.
		/// </summary>
		[Parameter(VariableType.Input, typeof(SendMessageOptions), Name = "options")]
		public Variable optionsIn;
		
		[Parameter(VariableType.Output, typeof(SendMessageOptions), Name = "options")]
		public Variable optionsOut;
		
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger( "Exit" );
			RegisterOutputTrigger( "Error" );
		}

		[EntryTrigger]
		public void In()
		{
			Skybox compInstance = SkyboxIn.Value as Skybox;
			
			if( compInstance == null )
			{
				errorMessage.Value = "Skybox Instance is NULL";
				ActivateTrigger( "Error" );
				return;
			}
			
			// Both casts run before the message is sent, so a bad input throws without any
			// receiver being called or any output written.
			compInstance.SendMessageUpwards( (string)methodNameIn.Value, (SendMessageOptions)optionsIn.Value );
			methodNameOut.Value = methodNameIn.Value;
			optionsOut.Value = optionsIn.Value;
			result.Value = compInstance;
			ActivateTrigger();
		}
	}
}
