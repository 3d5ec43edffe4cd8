/*
 * Builds a MissingReferenceException from a message and an inner exception, echoes both inputs to
 * matching outputs and publishes the new instance through result. Everything runs inside a
 * catch-all, so any failure writes a fixed error text and fires Error.
 */
#pragma warning disable 109

using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks 
{		
	/// <summary>
	/// MissingReferenceException Constructor
	/// 
	/// Input parameters:
	///  - message (String)
	///  - innerException (Exception)
	/// 
	/// Output parameters:
	///  - message (String)
	///  - innerException (Exception)
	///  - result (Instance of MissingReferenceException)
	///  - errorMessage (String)
	/// </summary>
	[VisualLogicBlockAttribute("Instance", "UnityEngine/MissingReferenceException", ParentName = "MissingReferenceException Create")]
	[VisualLogicBlockDescriptionAttribute("MissingReferenceException Constructor\r\n\r\nInput parameters:\r\n - message (String)\r\n - innerException (Exception)\r\n\r\nOutput parameters:\r\n - message (String)\r\n - innerException (Exception)\r\n - result (Instance of MissingReferenceException)\r\n - errorMessage (String)\r\n")]
	public class MissingReferenceExceptionConstructor2 : LogicBlock
	{
		
		public Variable messageIn;
		
		public Variable messageOut;
		
		public Variable innerExceptionIn;
		
		public Variable innerExceptionOut;
		
		public Variable result;
		
		[ParameterAttribute( VariableType.OutValue, typeof(string), Name = "Error Message" )]
		public Variable errorMessage;
		
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			try
			{
				// Both casts run before the constructor; a value of the wrong type for either
				// throws here and skips every output write. Null passes both casts.
				result.Value = new MissingReferenceException( ( string ) messageIn.Value, ( System.Exception ) innerExceptionIn.Value );
				messageOut.Value = messageIn.Value;
				// The same inner exception object is handed out, so the new exception and this
				// output share one reference.
				innerExceptionOut.Value = innerExceptionIn.Value;
				ActivateTrigger();
			}
			catch
			{
				errorMessage.Value = "Object creation error!";
				ActivateTrigger("Error");
			}
		}
		
		
	}
	
}
