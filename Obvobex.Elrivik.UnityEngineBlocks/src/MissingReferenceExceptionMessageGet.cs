/*
 * Reads the Message text of a MissingReferenceException input and publishes it through messageOut.
 * A null or wrong-typed input leaves the as-cast with null, so an error text is written and Error
 * fires instead of the default trigger.
 */
#pragma warning disable 109

using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks 
{		
	/// <summary>
	/// Return Message (String) property of MissingReferenceException
	/// </summary>
	[VisualLogicBlockAttribute("Message", "UnityEngine/MissingReferenceException", ParentName = "[Inherited] MissingReferenceException Get")]
	[VisualLogicBlockDescriptionAttribute("Return Message (String) property of MissingReferenceException")]
	public class MissingReferenceExceptionMessageGet : LogicBlock
	{
		
		public Variable MissingReferenceExceptionIn;
		
		
		public Variable messageOut;
		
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
			MissingReferenceException entity = MissingReferenceExceptionIn.Value as MissingReferenceException;
			if (entity != null)
			{
				// For an instance built without a message, the Message property supplies the
				// exception's default text rather than null.
				messageOut.Value = entity.Message;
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
