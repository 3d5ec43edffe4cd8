/*
 * Reads the Data dictionary of a MissingReferenceException supplied as input. A null or
 * wrong-typed input makes the as-cast yield null, so an error text is written and the Error output
 * fires instead of the default one.
 */
#pragma warning disable 109

using System.Collections;
using System.Collections.Generic;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks 
{		
	/// <summary>
	/// Return Data (IDictionary) property of MissingReferenceException
	/// </summary>
	[VisualLogicBlockAttribute("Data", "UnityEngine/MissingReferenceException", ParentName = "[Inherited] MissingReferenceException Get")]
	[VisualLogicBlockDescriptionAttribute("Return Data (IDictionary) property of MissingReferenceException")]
	public class MissingReferenceExceptionDataGet : LogicBlock
	{
		
		public Variable MissingReferenceExceptionIn;
		
		
		public Variable dataOut;
		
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
			// Using as instead of a direct cast keeps wrong-typed input from throwing; it is
			// handled the same as null.
			MissingReferenceException entity = MissingReferenceExceptionIn.Value as MissingReferenceException;
			if (entity != null)
			{
				// The dictionary itself is handed out, so entries added through it land on the
				// exception.
				dataOut.Value = entity.Data;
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
