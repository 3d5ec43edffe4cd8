/*
 * Exposes BroadcastMessage with a method name and SendMessageOptions but no parameter. In
 * validates the filter, broadcasts to the filter's game object and its children, copies the name
 * and options to the outputs and sets result to the filter. A null, mistyped or destroyed instance
 * sets the error message and fires Error.
 */
using System;

using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("BroadcastMessage", "UnityEngine/AudioDistortionFilter", ParentName = "[Inherited] AudioDistortionFilter Do")]
	[VisualLogicBlockDescription( "AudioDistortionFilter.BroadcastMessage()\r\n\r\nInput parameters:\r\n" +
							" - AudioDistortionFilter Instance (AudioDistortionFilter)\r\n" +
							" - methodName (String)\r\n" +
							" - options (SendMessageOptions)\r\n" +
							"\r\nOutput parameters:\r\n" +
							" - methodName (String)\r\n" +
							" - options (SendMessageOptions)\r\n")]
	[Obsolete]

	public class AudioDistortionFilterBroadcastMessageDo3 : LogicBlock
	{
		public Variable AudioDistortionFilterIn;
		public Variable result;

		[Parameter(VariableType.Input, typeof(String), Name = "methodName")]
		public Variable methodNameIn;
		[Parameter(VariableType.Input, typeof(SendMessageOptions), Name = "options")]
		public Variable optionsIn;

		[Parameter(VariableType.Output, typeof(String), Name = "methodName")]
		public Variable methodNameOut;
		[Parameter(VariableType.Output, typeof(SendMessageOptions), Name = "options")]
		public Variable optionsOut;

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

			AudioDistortionFilter audioDistortionFilter = AudioDistortionFilterIn.Value as AudioDistortionFilter;

			if ( audioDistortionFilter == null ) 
			{
				errorMessage.Value = "AudioDistortionFilter Instance is NULL";
				ActivateTrigger ( "Error" );
				return;
			}

			// A null or non-SendMessageOptions options value makes this cast throw before anything
			// is sent. With RequireReceiver, Unity logs an error if no component has the method;
			// DontRequireReceiver stays silent.
			audioDistortionFilter.BroadcastMessage( (System.String)methodNameIn.Value, (SendMessageOptions)optionsIn.Value );
			methodNameOut.Value = methodNameIn.Value;
			optionsOut.Value = optionsIn.Value;

			result.Value = audioDistortionFilter;
			ActivateTrigger();
		}
	}
}
