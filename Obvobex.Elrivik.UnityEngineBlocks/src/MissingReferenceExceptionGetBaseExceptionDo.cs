/*
 * Calls GetBaseException on a MissingReferenceException given as input and publishes the returned
 * exception through result. A null or wrong-typed input makes the as-cast yield null, which writes
 * an error text and fires Error before returning early.
 */
#pragma warning disable 109

using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks 
{		
	/// <summary>
	/// MissingReferenceException.GetBaseException()
	/// 
	/// Input parameters:
	///  - MissingReferenceException Instance (MissingReferenceException)
	/// 
	/// Output parameters:
	///  - result (Exception)
	/// </summary>
	[VisualLogicBlockAttribute("GetBaseException", "UnityEngine/MissingReferenceException", ParentName = "[Inherited] MissingReferenceException Do")]
	[VisualLogicBlockDescriptionAttribute("MissingReferenceException.GetBaseException()\r\n\r\nInput parameters:\r\n - MissingReferenceException Instance (MissingReferenceException)\r\n\r\nOutput parameters:\r\n - result (Exception)\r\n")]
	public class MissingReferenceExceptionGetBaseExceptionDo : LogicBlock
	{
		
		public Variable MissingReferenceExceptionIn;
		
		[ParameterAttribute( VariableType.OutValue, typeof(string), Name = "Error Message" )]
		public Variable errorMessage;
		
		
		public Variable result;
		
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			MissingReferenceException entity = MissingReferenceExceptionIn.Value as MissingReferenceException;
			if (entity == null)
			{
				errorMessage.Value = "MissingReferenceException Instance is NULL";
				ActivateTrigger("Error");
				// Returning here keeps the success path from also running after the error trigger.
				return;
			}
			
			// GetBaseException follows the InnerException chain to its innermost exception; with
			// no inner exception, the instance itself comes back.
			result.Value = entity.GetBaseException();
			
			ActivateTrigger();
		}
		
		
	}
	
}
