/*
 * Exposes the name-only SendMessageUpwards as a visual logic block. In checks the filter input and
 * asks Unity to call the named method on the filter's game object and each of its ancestors. It
 * copies the name to methodNameOut and sets result to the filter; a null, mistyped or destroyed
 * instance sets the error message and fires Error.
 */
using System;

using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("SendMessageUpwards", "UnityEngine/AudioDistortionFilter", ParentName = "[Inherited] AudioDistortionFilter Do")]
	[VisualLogicBlockDescription( "AudioDistortionFilter.SendMessageUpwards()\r\n\r\nInput parameters:\r\n" +
							" - AudioDistortionFilter Instance (AudioDistortionFilter)\r\n" +
							" - methodName (String)\r\n" +
							"\r\nOutput parameters:\r\n" +
							" - methodName (String)\r\n")]
	[Obsolete]

	public class AudioDistortionFilterSendMessageUpwardsDo2 : LogicBlock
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

			// The outputs are written only after this call, so a failed cast leaves them as they
			// were.
			audioDistortionFilter.SendMessageUpwards( (System.String)methodNameIn.Value );
			methodNameOut.Value = methodNameIn.Value;

			result.Value = audioDistortionFilter;
			ActivateTrigger();
		}
	}
}
