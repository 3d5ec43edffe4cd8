/*
 * Exposes Unity's SendMessage with a name, a value and options as a visual logic block. When In
 * fires, it reads the filter and the three inputs and asks Unity to call the named method on each
 * MonoBehaviour of the filter's own game object. It then passes the inputs through to the outputs
 * and sets result to the filter. A null, mistyped or destroyed instance sets the error message and
 * fires Error instead.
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
							" - options (SendMessageOptions)\r\n" +
							"\r\nOutput parameters:\r\n" +
							" - methodName (String)\r\n" +
							" - value (System.Object)\r\n" +
							" - options (SendMessageOptions)\r\n")]
	[Obsolete]

	public class AudioDistortionFilterSendMessageDo : LogicBlock
	{
		public Variable AudioDistortionFilterIn;
		public Variable result;

		[Parameter(VariableType.Input, typeof(String), Name = "methodName")]
		public Variable methodNameIn;
		[Parameter(VariableType.Input, typeof(System.Object), Name = "value")]
		public Variable valueIn;
		[Parameter(VariableType.Input, typeof(SendMessageOptions), Name = "options")]
		public Variable optionsIn;

		[Parameter(VariableType.Output, typeof(String), Name = "methodName")]
		public Variable methodNameOut;
		[Parameter(VariableType.Output, typeof(System.Object), Name = "value")]
		public Variable valueOut;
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

			// Returning right after Error keeps the casts and the send from running against a
			// missing filter.
			if ( audioDistortionFilter == null ) 
			{
				errorMessage.Value = "AudioDistortionFilter Instance is NULL";
				ActivateTrigger ( "Error" );
				return;
			}

			// A methodName that is not a string, or an options value that is null or of another
			// type, makes a cast throw. The block then stops before the send and before any output
			// is written.
			audioDistortionFilter.SendMessage( (System.String)methodNameIn.Value, valueIn.Value, (SendMessageOptions)optionsIn.Value );
			methodNameOut.Value = methodNameIn.Value;
			valueOut.Value = valueIn.Value;
			optionsOut.Value = optionsIn.Value;

			result.Value = audioDistortionFilter;
			ActivateTrigger();
		}
	}
}
