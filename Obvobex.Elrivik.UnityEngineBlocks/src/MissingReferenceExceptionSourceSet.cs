/*
 * Assigns a Source string to a MissingReferenceException input and forwards the same modified
 * instance through MissingReferenceExceptionOut; a null or wrong-typed input writes an error text
 * and fires Error instead.
 */
#pragma warning disable 109

using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks 
{		
	/// <summary>
	/// Sets Source (String) property of MissingReferenceException
	/// </summary>
	[VisualLogicBlockAttribute("Source", "UnityEngine/MissingReferenceException", ParentName = "[Inherited] MissingReferenceException Set")]
	[VisualLogicBlockDescriptionAttribute("Sets Source (String) property of MissingReferenceException")]
	public class MissingReferenceExceptionSourceSet : LogicBlock
	{
		
		public Variable MissingReferenceExceptionIn;
		
		public Variable SourceIn;
		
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
				// A non-string SourceIn makes the cast throw, and with no catch here that
				// exception escapes the block without firing any trigger.
				entity.Source = ( string ) SourceIn.Value;
				// Forwards the reference, not a copy, so the change is visible to anything else
				// holding this exception.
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
