/*
 * Exposes Unity's BroadcastMessage with a method name and one parameter but no options. When In
 * fires, it reads the filter and both inputs and broadcasts to the filter's game object and its
 * children. It then passes the inputs through to the outputs and sets result to the filter. A
 * null, wrongly typed or destroyed instance takes the Error path.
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
							" - parameter (Object)\r\n" +
							"\r\nOutput parameters:\r\n" +
							" - methodName (String)\r\n" +
							" - parameter (System.Object)\r\n")]
	[Obsolete]

	public class AudioDistortionFilterBroadcastMessageDo1 : LogicBlock
	{
		public Variable AudioDistortionFilterIn;
		public Variable result;

		[Parameter(VariableType.Input, typeof(String), Name = "methodName")]
		public Variable methodNameIn;
		[Parameter(VariableType.Input, typeof(System.Object), Name = "parameter")]
		public Variable parameterIn;

		[Parameter(VariableType.Output, typeof(String), Name = "methodName")]
		public Variable methodNameOut;
		[Parameter(VariableType.Output, typeof(System.Object), Name = "parameter")]
		public Variable parameterOut;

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
				// The message is stored before Error fires. This method writes none of the
				// pass-through outputs on this path.
				errorMessage.Value = "AudioDistortionFilter Instance is NULL";
				ActivateTrigger ( "Error" );
				return;
			}

			// A methodName value that is not a string makes this cast throw, so neither the
			// broadcast nor the output writes happen.
			audioDistortionFilter.BroadcastMessage( (System.String)methodNameIn.Value, parameterIn.Value );
			methodNameOut.Value = methodNameIn.Value;
			parameterOut.Value = parameterIn.Value;

			result.Value = audioDistortionFilter;
			ActivateTrigger();
		}
	}
}
