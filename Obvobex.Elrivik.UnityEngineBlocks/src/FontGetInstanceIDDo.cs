/*
 * Returns the instance ID of a Font for a visual logic graph. In rejects a missing Font by setting
 * the error text and firing Error; otherwise it writes GetInstanceID to the result and fires the
 * default trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obsolete]
	[VisualLogicBlock("GetInstanceID", "UnityEngine/Font", ParentName = "[Inherited] Font Do")]
    [VisualLogicBlockDescription(@"Font.GetInstanceID()

Input parameters:
 - Font Instance (Font)

Output parameters:
 - result (Int32)
")]
	public class FontGetInstanceIDDo:LogicBlock
	{
		[Parameter(VariableType.Input, typeof(Font), Name = "Font Instance")]
		public Variable FontIn;
		
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		
		[Parameter(VariableType.Output, typeof(int), Name = "result")]
		public Variable result;
		
		
	
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			// The as cast turns a value that is not a Font into null, and Unity's == also matches
			// a destroyed font, so both are reported through Error.
			Font fontInstance = FontIn.Value as Font;
			
			if(fontInstance == null)
			{
			  	errorMessage.Value = "Font Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			// This is written only after the null check passes, so the result keeps its previous
			// value on the Error path.
			result.Value = fontInstance.GetInstanceID();
			ActivateTrigger();
		}
	}
}
