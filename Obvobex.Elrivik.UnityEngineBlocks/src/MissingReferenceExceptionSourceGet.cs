/*
 * Reads the Source string of a MissingReferenceException input and publishes it through sourceOut;
 * a null or wrong-typed input instead writes an error text and fires the Error output.
 */
#pragma warning disable 109

using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks 
{		
	/// <summary>
	/// Return Source (String) property of MissingReferenceException
	/// </summary>
	[VisualLogicBlockAttribute("Source", "UnityEngine/MissingReferenceException", ParentName = "[Inherited] MissingReferenceException Get")]
	[VisualLogicBlockDescriptionAttribute("Return Source (String) property of MissingReferenceException")]
	public class MissingReferenceExceptionSourceGet : LogicBlock
	{
		
		public Variable MissingReferenceExceptionIn;
		
		
		public Variable sourceOut;
		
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
			// The as-cast turns both a missing input and one of another type into null, so they
			// share the error path.
			MissingReferenceException entity = MissingReferenceExceptionIn.Value as MissingReferenceException;
			if (entity != null)
			{
				// Read only once the instance check has passed, so this line never sees a null
				// entity.
				sourceOut.Value = entity.Source;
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
