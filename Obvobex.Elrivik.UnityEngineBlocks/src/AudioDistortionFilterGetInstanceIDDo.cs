/*
 * Exposes GetInstanceID as a visual logic block. In checks the filter input and, if it is present,
 * writes the filter's instance ID to the Int32 result output; otherwise it sets the error message
 * and fires Error.
 */
using System;

using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("GetInstanceID", "UnityEngine/AudioDistortionFilter", ParentName = "[Inherited] AudioDistortionFilter Do")]
	[VisualLogicBlockDescription( "AudioDistortionFilter.GetInstanceID()\r\n\r\nInput parameters:\r\n" +
							" - AudioDistortionFilter Instance (AudioDistortionFilter)\r\n" +
							"\r\nOutput parameters:\r\n" +
							" - result (Int32)\r\n")]
	[Obsolete]

	public class AudioDistortionFilterGetInstanceIDDo : LogicBlock
	{
		public Variable AudioDistortionFilterIn;

		/// <summary>
		/// Unlike the message blocks, result here is a declared output holding the ID, not the
		/// filter itself.
		/// </summary>
		[Parameter(VariableType.Output, typeof(Int32), Name = "result")]
		public Variable result;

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

			// Unity gives each object its own instance ID; the int is boxed into the variable.
			result.Value = audioDistortionFilter.GetInstanceID(  );

			ActivateTrigger();
		}
	}
}
