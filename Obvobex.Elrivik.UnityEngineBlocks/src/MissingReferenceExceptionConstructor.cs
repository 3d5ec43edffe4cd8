/*
 * Creates a new MissingReferenceException with no message and publishes it through result. Any
 * exception during creation is caught, an error text is written to errorMessage and the Error
 * output fires instead of the default one.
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
	/// Output parameters:
	///  - result (Instance of MissingReferenceException)
	///  - errorMessage (String)
	/// </summary>
	[VisualLogicBlockAttribute("Instance", "UnityEngine/MissingReferenceException", ParentName = "MissingReferenceException Create")]
	[VisualLogicBlockDescriptionAttribute("MissingReferenceException Constructor\r\n\r\nOutput parameters:\r\n - result (Instance of MissingReferenceException)\r\n - errorMessage (String)\r\n")]
	public class MissingReferenceExceptionConstructor : LogicBlock
	{
		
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
			// The catch takes every exception type, and on failure result keeps whatever value it
			// held before.
			try
			{
				result.Value = new MissingReferenceException();
				ActivateTrigger();
			}
			catch
			{
				// Fixed text; the caught exception's own details are not kept.
				errorMessage.Value = "Object creation error!";
				ActivateTrigger("Error");
			}
		}
		
		
	}
	
}
