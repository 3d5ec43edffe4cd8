/*
 * Sends a named message with one argument up the Skybox's GameObject hierarchy through the
 * two-argument SendMessageUpwards overload. That overload has no options parameter, so it uses
 * Unity's default of requiring a receiver. methodName and value are echoed to their outputs and
 * result receives the Skybox instance. A null Skybox writes errorMessage and fires Error.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;
	
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription( "Skybox.SendMessageUpwards()\r\n\r\nInput parameters:\r\n - Skybox Instance (Skybox)\r\n - methodName (String)\r\n - value (Object)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - value (System.Object)\r\n" )]
	[VisualLogicBlock("SendMessageUpwards", "UnityEngine/Skybox", ParentName = "[Inherited] Skybox Do")]
	[Obsolete]
	public class SkyboxSendMessageUpwardsDo1 : LogicBlock
	{
		public Variable SkyboxIn;
		
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		
		[Parameter(VariableType.Input, typeof(string), Name = "methodName")]
		public Variable methodNameIn;
		
		[Parameter(VariableType.Output, typeof(string), Name = "methodName")]
		public Variable methodNameOut;
		
		[Parameter(VariableType.Input, typeof(object), Name = "value")]
		public Variable valueIn;
		
		[Parameter(VariableType.Output, typeof(object), Name = "value")]
		public Variable valueOut;
		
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
			
			// With no options input this block cannot silence the log Unity writes when no object
			// in the chain has the method; SkyboxSendMessageUpwardsDo is the variant that takes
			// options.
			compInstance.SendMessageUpwards( (string)methodNameIn.Value, valueIn.Value );
			methodNameOut.Value = methodNameIn.Value;
			valueOut.Value = valueIn.Value;
			result.Value = compInstance;
			ActivateTrigger();
		}
	}
}
