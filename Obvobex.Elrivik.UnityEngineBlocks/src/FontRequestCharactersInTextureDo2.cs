/*
 * Wraps the one-argument Font.RequestCharactersInTexture, which takes only the characters. In
 * validates the Font, makes the request, copies the characters to their output, passes the font on
 * and fires the default trigger. A missing font sets the error text and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("RequestCharactersInTexture", "UnityEngine/Font", ParentName = "Font Do")]
    [VisualLogicBlockDescription(@"Font.RequestCharactersInTexture()

Input parameters:
 - Font Instance (Font)
 - characters (String)

Output parameters:
 - characters (String)
")]
	public class FontRequestCharactersInTextureDo2:LogicBlock
	{
		[Parameter(VariableType.Input, typeof(Font), Name = "Font Instance")]
		public Variable FontIn;
		
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		
		[Parameter(VariableType.Input, typeof(string), Name = "characters")]
		public Variable charactersIn;
		
		[Parameter(VariableType.Output, typeof(string), Name = "characters")]
		public Variable charactersOut;
		
		[Parameter(VariableType.Output, typeof(Font), Name = "Font")]
		public Variable result;
		
		
	
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			// A non-Font or destroyed value compares equal to null here and goes to Error.
			Font fontInstance = FontIn.Value as Font;
			
			if(fontInstance == null)
			{
			  	errorMessage.Value = "Font Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			// Size and style are left to the call's defaults, which pairs with the two-argument
			// GetCharacterInfo block.
			fontInstance.RequestCharactersInTexture((string)charactersIn.Value);
			charactersOut.Value = (string)charactersIn.Value;
			// Outputs the same Font object so the following block can query it.
			result.Value = fontInstance;
			ActivateTrigger();
		}
	}
}
