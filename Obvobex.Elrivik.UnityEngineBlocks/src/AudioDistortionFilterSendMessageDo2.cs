/*
 * Exposes the name-only SendMessage overload as a visual logic block. In checks the filter input
 * and sends the method name to the components of the filter's own game object. It copies the name
 * to methodNameOut and sets result to the filter, or sets the error message and fires Error for a
 * null instance.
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
							"\r\nOutput parameters:\r\n" +
							" - methodName (String)\r\n")]
	[Obsolete]

	public class AudioDistortionFilterSendMessageDo2 : LogicBlock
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

			// A null method name passes the string cast unchanged and is handed to Unity as is.
			audioDistortionFilter.SendMessage( (System.String)methodNameIn.Value );
			methodNameOut.Value = methodNameIn.Value;

			result.Value = audioDistortionFilter;
			// The parameterless ActivateTrigger marks the success path, apart from the named Error
			// trigger fired on the null path.
			ActivateTrigger();
		}
	}
}
