/*
 * Wraps the two-argument Font.RequestCharactersInTexture, which takes the characters and size but
 * no style. In validates the Font, makes the request, copies the characters and size to their
 * outputs, passes the font on and fires the default trigger. A missing font sets the error text
 * and fires Error.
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
 - size (Int32)

Output parameters:
 - characters (String)
 - size (Int32)
")]
	public class FontRequestCharactersInTextureDo1:LogicBlock
	{
		[Parameter(VariableType.Input, typeof(Font), Name = "Font Instance")]
		public Variable FontIn;
		
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		
		[Parameter(VariableType.Input, typeof(string), Name = "characters")]
		public Variable charactersIn;
		
		[Parameter(VariableType.Output, typeof(string), Name = "characters")]
		public Variable charactersOut;
		
		[Parameter(VariableType.Input, typeof(int), Name = "size")]
		public Variable sizeIn;
		
		[Parameter(VariableType.Output, typeof(int), Name = "size")]
		public Variable sizeOut;
		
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
			
			// Renders the characters at this size using the call's default style, so a matching
			// GetCharacterInfo call with that size can find them.
			fontInstance.RequestCharactersInTexture((string)charactersIn.Value, (int)sizeIn.Value);
			charactersOut.Value = (string)charactersIn.Value;
			sizeOut.Value = (int)sizeIn.Value;
			// Outputs the same Font object for the next block.
			result.Value = fontInstance;
			ActivateTrigger();
		}
	}
}
