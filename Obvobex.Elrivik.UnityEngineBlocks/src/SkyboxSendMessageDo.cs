/*
 * Calls SendMessage on the Skybox, which invokes the named method on every MonoBehaviour attached
 * to the same GameObject, passing value as its argument. After the call, methodName, value and
 * options are echoed to their outputs and result receives the Skybox instance. A missing Skybox
 * writes errorMessage and fires Error without sending anything.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;
	
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("SendMessage", "UnityEngine/Skybox", ParentName = "[Inherited] Skybox Do")]
	[Obsolete]
	[VisualLogicBlockDescription( "Skybox.SendMessage()\r\n\r\nInput parameters:\r\n - Skybox Instance (Skybox)\r\n - methodName (String)\r\n - value (Object)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - value (System.Object)\r\n - options (SendMessageOptions)\r\n" )]
	public class SkyboxSendMessageDo : LogicBlock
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
		
		/// <summary>
		/// Unboxed with a cast in In, so this input must hold a SendMessageOptions value.
		/// RequireReceiver makes Unity log an error when no component has the named method, while
		/// DontRequireReceiver stays silent.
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
			
			// value is passed as a plain object with no cast, so it accepts any type; only
			// methodName and options are cast and can throw here.
			compInstance.SendMessage( (string)methodNameIn.Value, valueIn.Value, (SendMessageOptions)optionsIn.Value );
			methodNameOut.Value = methodNameIn.Value;
			valueOut.Value = valueIn.Value;
			optionsOut.Value = optionsIn.Value;
			result.Value = compInstance;
			ActivateTrigger();
		}
	}
}
