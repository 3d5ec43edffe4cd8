/*
 * Assigns a new HelpLink string to a MissingReferenceException input and forwards the same, now
 * modified, instance through MissingReferenceExceptionOut. A null or wrong-typed exception input
 * instead writes an error text and fires Error.
 */
#pragma warning disable 109

using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks 
{		
	/// <summary>
	/// Sets HelpLink (String) property of MissingReferenceException
	/// </summary>
	[VisualLogicBlockAttribute("HelpLink", "UnityEngine/MissingReferenceException", ParentName = "[Inherited] MissingReferenceException Set")]
	[VisualLogicBlockDescriptionAttribute("Sets HelpLink (String) property of MissingReferenceException")]
	public class MissingReferenceExceptionHelpLinkSet : LogicBlock
	{
		
		public Variable MissingReferenceExceptionIn;
		
		public Variable HelpLinkIn;
		
		public Variable MissingReferenceExceptionOut;
		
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
				// The cast throws when HelpLinkIn holds a non-string, and nothing here catches it;
				// a null value clears the link.
				entity.HelpLink = ( string ) HelpLinkIn.Value;
				// The instance is changed in place, so every holder of this exception already sees
				// the new link.
				MissingReferenceExceptionOut.Value = entity;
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
