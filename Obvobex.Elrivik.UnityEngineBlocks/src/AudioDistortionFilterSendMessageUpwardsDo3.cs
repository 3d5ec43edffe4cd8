/*
 * Exposes SendMessageUpwards with a method name and SendMessageOptions. When In fires, it reads
 * the filter and both inputs and asks Unity to call the method on the filter's game object and
 * each of its ancestors. It then copies the name and options to the outputs and sets result to the
 * filter. A null, mistyped or destroyed instance sets the error message and fires Error instead.
 */
using System;

using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// The description text is written by hand, so any change to the Parameter fields below must be
	/// repeated in it.
	/// </summary>
	[VisualLogicBlock("SendMessageUpwards", "UnityEngine/AudioDistortionFilter", ParentName = "[Inherited] AudioDistortionFilter Do")]
	[VisualLogicBlockDescription( "AudioDistortionFilter.SendMessageUpwards()\r\n\r\nInput parameters:\r\n" +
							" - AudioDistortionFilter Instance (AudioDistortionFilter)\r\n" +
							" - methodName (String)\r\n" +
							" - options (SendMessageOptions)\r\n" +
							"\r\nOutput parameters:\r\n" +
							" - methodName (String)\r\n" +
							" - options (SendMessageOptions)\r\n")]
	[Obsolete]

	public class AudioDistortionFilterSendMessageUpwardsDo3 : LogicBlock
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

			// A null or non-SendMessageOptions options value makes this cast throw before the
			// send. With RequireReceiver, Unity logs an error when no receiver up the hierarchy
			// has the method.
			audioDistortionFilter.SendMessageUpwards( (System.String)methodNameIn.Value, (SendMessageOptions)optionsIn.Value );
			methodNameOut.Value = methodNameIn.Value;
			optionsOut.Value = optionsIn.Value;

			result.Value = audioDistortionFilter;
			ActivateTrigger();
		}
	}
}
