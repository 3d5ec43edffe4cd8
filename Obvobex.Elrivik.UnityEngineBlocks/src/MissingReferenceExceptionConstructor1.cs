/*
 * Builds a MissingReferenceException from an input message, then echoes the message to its own
 * output and publishes the instance. Creation happens inside a catch-all, so any failure writes a
 * fixed error text and fires the Error output.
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
	/// 
	/// Output parameters:
	///  - message (String)
	///  - result (Instance of MissingReferenceException)
	///  - errorMessage (String)
	/// </summary>
	[VisualLogicBlockAttribute("Instance", "UnityEngine/MissingReferenceException", ParentName = "MissingReferenceException Create")]
	[VisualLogicBlockDescriptionAttribute("MissingReferenceException Constructor\r\n\r\nInput parameters:\r\n - message (String)\r\n\r\nOutput parameters:\r\n - message (String)\r\n - result (Instance of MissingReferenceException)\r\n - errorMessage (String)\r\n")]
	public class MissingReferenceExceptionConstructor1 : LogicBlock
	{
		
		public Variable messageIn;
		
		public Variable messageOut;
		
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
				// A non-string message makes the cast throw and lands in the catch before result
				// is touched; a null message passes the cast unchanged.
				result.Value = new MissingReferenceException( ( string ) messageIn.Value );
				// Copied only after construction succeeds, so on the error path messageOut is left
				// as it was.
				messageOut.Value = messageIn.Value;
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
