/*
 * Exposes Unity's SendMessage with a method name and a value but no options. When In fires, it
 * reads the filter and both inputs, sends the call to the components of the filter's own game
 * object, passes the inputs through to the outputs and sets result to the filter. A null, mistyped
 * or destroyed instance takes the Error path.
 */
using System;

using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("SendMessage", "UnityEngine/AudioDistortionFilter", ParentName = "[Inherited] AudioDistortionFilter Do")]
	[VisualLogicBlockDescription( "AudioDistortionFilter.SendMessage()\r\n\r\nInput parameters:\r\n" +
							" - AudioDistortionFilter Instance (AudioDistortionFilter)\r\n" +
							" - methodName (String)\r\n" +
							" - value (Object)\r\n" +
							"\r\nOutput parameters:\r\n" +
							" - methodName (String)\r\n" +
							" - value (System.Object)\r\n")]
	[Obsolete]

	public class AudioDistortionFilterSendMessageDo1 : LogicBlock
	{
		public Variable AudioDistortionFilterIn;
		public Variable result;

		[Parameter(VariableType.Input, typeof(String), Name = "methodName")]
		public Variable methodNameIn;
		[Parameter(VariableType.Input, typeof(System.Object), Name = "value")]
		public Variable valueIn;

		[Parameter(VariableType.Output, typeof(String), Name = "methodName")]
		public Variable methodNameOut;
		[Parameter(VariableType.Output, typeof(System.Object), Name = "value")]
		public Variable valueOut;

		[Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger ( "Exit" );
			RegisterOutputTrigger ( "Error" );
		}

		[EntryTrigger]
		public void In( )
		{

			// Reading the instance with as means a value of another type reaches the null check
			// instead of throwing.
			AudioDistortionFilter audioDistortionFilter = AudioDistortionFilterIn.Value as AudioDistortionFilter;

			if ( audioDistortionFilter == null ) 
			{
				errorMessage.Value = "AudioDistortionFilter Instance is NULL";
				ActivateTrigger ( "Error" );
				return;
			}

			// Only this game object's components receive the call; children and parents do not,
			// unlike BroadcastMessage and SendMessageUpwards.
			audioDistortionFilter.SendMessage( (System.String)methodNameIn.Value, valueIn.Value );
			methodNameOut.Value = methodNameIn.Value;
			valueOut.Value = valueIn.Value;

			result.Value = audioDistortionFilter;
			ActivateTrigger();
		}
	}
}
