/*
 * Exposes the name-only BroadcastMessage overload as a visual logic block. In checks the filter
 * input, broadcasts the method name to the filter's game object and its children, copies the name
 * to methodNameOut and sets result to the filter. A null instance is reported through errorMessage
 * and the Error trigger instead.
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
							"\r\nOutput parameters:\r\n" +
							" - methodName (String)\r\n")]
	[Obsolete]

	public class AudioDistortionFilterBroadcastMessageDo2 : LogicBlock
	{
		public Variable AudioDistortionFilterIn;
		public Variable result;

		[Parameter(VariableType.Input, typeof(String), Name = "methodName")]
		public Variable methodNameIn;

		[Parameter(VariableType.Output, typeof(String), Name = "methodName")]
		public Variable methodNameOut;

		[Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger ( "Exit" );
			// Registers the two outputs In fires; this Error name must match the literal passed to
			// ActivateTrigger there.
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

			audioDistortionFilter.BroadcastMessage( (System.String)methodNameIn.Value );
			methodNameOut.Value = methodNameIn.Value;

			// On success, result carries the same filter instance that came in, not a return value
			// of the call.
			result.Value = audioDistortionFilter;
			ActivateTrigger();
		}
	}
}
