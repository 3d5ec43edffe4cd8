/*
 * Exposes Unity's BroadcastMessage as a visual logic block. When In fires, it reads a filter, a
 * method name, a parameter and a SendMessageOptions value from input variables. It broadcasts the
 * call to the filter's game object and that object's children, passes the inputs through to the
 * outputs and sets result to the filter. A missing or wrongly typed instance sets the error
 * message and fires Error instead.
 */
using System;

using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// The description string is typed by hand and is not built from the Parameter fields, so it
	/// must be kept in step with them.
	/// </summary>
	[VisualLogicBlock("BroadcastMessage", "UnityEngine/AudioDistortionFilter", ParentName = "[Inherited] AudioDistortionFilter Do")]
	[VisualLogicBlockDescription( "AudioDistortionFilter.BroadcastMessage()\r\n\r\nInput parameters:\r\n" +
							" - AudioDistortionFilter Instance (AudioDistortionFilter)\r\n" +
							" - methodName (String)\r\n" +
							" - parameter (Object)\r\n" +
							" - options (SendMessageOptions)\r\n" +
							"\r\nOutput parameters:\r\n" +
							" - methodName (String)\r\n" +
							" - parameter (System.Object)\r\n" +
							" - options (SendMessageOptions)\r\n")]
	[Obsolete]

	public class AudioDistortionFilterBroadcastMessageDo : LogicBlock
	{
		public Variable AudioDistortionFilterIn;
		public Variable result;

		[Parameter(VariableType.Input, typeof(String), Name = "methodName")]
		public Variable methodNameIn;
		[Parameter(VariableType.Input, typeof(System.Object), Name = "parameter")]
		public Variable parameterIn;
		[Parameter(VariableType.Input, typeof(SendMessageOptions), Name = "options")]
		public Variable optionsIn;

		[Parameter(VariableType.Output, typeof(String), Name = "methodName")]
		public Variable methodNameOut;
		[Parameter(VariableType.Output, typeof(System.Object), Name = "parameter")]
		public Variable parameterOut;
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

			// The as cast yields null for a wrong type as well as for a missing value, and Unity's
			// overloaded == also treats a destroyed filter as null.
			if ( audioDistortionFilter == null ) 
			{
				errorMessage.Value = "AudioDistortionFilter Instance is NULL";
				ActivateTrigger ( "Error" );
				return;
			}

			audioDistortionFilter.BroadcastMessage( (System.String)methodNameIn.Value, parameterIn.Value, (SendMessageOptions)optionsIn.Value );
			methodNameOut.Value = methodNameIn.Value;
			parameterOut.Value = parameterIn.Value;
			optionsOut.Value = optionsIn.Value;

			result.Value = audioDistortionFilter;
			ActivateTrigger();
		}
	}
}
