/*
 * Reads the StackTrace text of a MissingReferenceException input and publishes it through
 * stacktraceOut; a null or wrong-typed input writes an error text and fires Error instead.
 */
#pragma warning disable 109

using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks 
{		
	/// <summary>
	/// Return StackTrace (String) property of MissingReferenceException
	/// </summary>
	[VisualLogicBlockAttribute("StackTrace", "UnityEngine/MissingReferenceException", ParentName = "[Inherited] MissingReferenceException Get")]
	[VisualLogicBlockDescriptionAttribute("Return StackTrace (String) property of MissingReferenceException")]
	public class MissingReferenceExceptionStackTraceGet : LogicBlock
	{
		
		public Variable MissingReferenceExceptionIn;
		
		
		public Variable stacktraceOut;
		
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
			// Uses as so that input of another type is handled like null rather than throwing.
			MissingReferenceException entity = MissingReferenceExceptionIn.Value as MissingReferenceException;
			if (entity != null)
			{
				// An instance that was only created and never thrown has no recorded stack, so
				// null flows out here as a success.
				stacktraceOut.Value = entity.StackTrace;
				ActivateTrigger();
			}
			else
			{
				errorMessage.Value = "MissingReferenceException is NULL";
				ActivateTrigger("Error");
			}
		}
		
		
	}
	
}
