/*
 * Reads the HelpLink string of a MissingReferenceException input and publishes it through
 * helplinkOut. Input that is null or not that type makes the as-cast yield null, so an error text
 * is written and the Error output fires instead.
 */
#pragma warning disable 109

using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks 
{		
	/// <summary>
	/// Return HelpLink (String) property of MissingReferenceException
	/// </summary>
	[VisualLogicBlockAttribute("HelpLink", "UnityEngine/MissingReferenceException", ParentName = "[Inherited] MissingReferenceException Get")]
	[VisualLogicBlockDescriptionAttribute("Return HelpLink (String) property of MissingReferenceException")]
	public class MissingReferenceExceptionHelpLinkGet : LogicBlock
	{
		
		public Variable MissingReferenceExceptionIn;
		
		
		public Variable helplinkOut;
		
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
				// HelpLink is null when never set, and that null is passed through on the success
				// path.
				helplinkOut.Value = entity.HelpLink;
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
