/*
 * Wraps the three-argument Font.RequestCharactersInTexture, which takes the characters, size and
 * style. In validates the Font and makes the request. It copies the three inputs to their outputs,
 * passes the same font on as result and fires the default trigger; a missing font fires Error.
 * These requests are what let the GetCharacterInfo blocks return true.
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
 - style (FontStyle)

Output parameters:
 - characters (String)
 - size (Int32)
 - style (FontStyle)
")]
	public class FontRequestCharactersInTextureDo:LogicBlock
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
		
		[Parameter(VariableType.Input, typeof(FontStyle), Name = "style")]
		public Variable styleIn;
		
		[Parameter(VariableType.Output, typeof(FontStyle), Name = "style")]
		public Variable styleOut;
		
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
			// The as cast gives null for a missing or non-Font value, and Unity's == also treats a
			// destroyed font as null.
			Font fontInstance = FontIn.Value as Font;
			
			if(fontInstance == null)
			{
			  	errorMessage.Value = "Font Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			// Asks Unity to render these characters into the font texture at this size and style.
			// A later GetCharacterInfo block with the same character, size and style can then
			// succeed.
			fontInstance.RequestCharactersInTexture((string)charactersIn.Value, (int)sizeIn.Value, (FontStyle)styleIn.Value);
			// The copies come after the request, so the next block gets the exact arguments used.
			charactersOut.Value = (string)charactersIn.Value;
			sizeOut.Value = (int)sizeIn.Value;
			styleOut.Value = (FontStyle)styleIn.Value;
			// Outputs the same Font object so the following block can query it directly.
			result.Value = fontInstance;
			ActivateTrigger();
		}
	}
}
