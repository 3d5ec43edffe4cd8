/*
 * Sends an argument-less message, named by the methodName input, up the Skybox's GameObject
 * hierarchy with the one-argument SendMessageUpwards overload, which requires a receiver by
 * default. The name is echoed to methodNameOut and result receives the Skybox instance. A null
 * Skybox writes errorMessage and fires Error.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;
	
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription( "Skybox.SendMessageUpwards()\r\n\r\nInput parameters:\r\n - Skybox Instance (Skybox)\r\n - methodName (String)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n" )]
	[VisualLogicBlock("SendMessageUpwards", "UnityEngine/Skybox", ParentName = "[Inherited] Skybox Do")]
	[Obsolete]
	public class SkyboxSendMessageUpwardsDo2 : LogicBlock
	{
		public Variable SkyboxIn;
		
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		
		[Parameter(VariableType.Input, typeof(string), Name = "methodName")]
		public Variable methodNameIn;
		
		[Parameter(VariableType.Output, typeof(string), Name = "methodName")]
		public Variable methodNameOut;
		
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger( "Exit" );
			RegisterOutputTrigger( "Error" );
		}

		[EntryTrigger]
		public void In()
		{
			// Null, non-Skybox and destroyed Skybox values all fail here and end at Error before
			// any message is sent.
			Skybox compInstance = SkyboxIn.Value as Skybox;
			
			if( compInstance == null )
			{
				errorMessage.Value = "Skybox Instance is NULL";
				ActivateTrigger( "Error" );
				return;
			}
			
			compInstance.SendMessageUpwards( (string)methodNameIn.Value );
			methodNameOut.Value = methodNameIn.Value;
			result.Value = compInstance;
			ActivateTrigger();
		}
	}
}
