/*
 * Wraps the four-argument Font.GetCharacterInfo for a visual logic graph. In casts the Font, char,
 * size and style inputs and stores the call's bool result and CharacterInfo. It then copies the
 * three inputs to the matching outputs and branches on the result: true fires the parameterless
 * trigger, false fires FALSE.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("GetCharacterInfo", "UnityEngine/Font", ParentName = "Font Do")]
    [VisualLogicBlockDescription(@"Font.GetCharacterInfo()

Input parameters:
 - Font Instance (Font)
 - ch (Char)
 - size (Int32)
 - style (FontStyle)

Output parameters:
 - ch (Char)
 - info (CharacterInfo)
 - size (Int32)
 - style (FontStyle)
 - result (Boolean)
")]
	public class FontGetCharacterInfoDo:LogicBlock
	{
		[Parameter(VariableType.Input, typeof(Font), Name = "Font")]
		public Variable FontIn;
		
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		
		[Parameter(VariableType.Input, typeof(char), Name = "ch")]
		public Variable chIn;
		
		[Parameter(VariableType.Output, typeof(char), Name = "ch")]
		public Variable chOut;
		
		[Parameter(VariableType.Output, typeof(CharacterInfo), Name = "info")]
		public Variable infoOut;
		
		[Parameter(VariableType.Input, typeof(int), Name = "size")]
		public Variable sizeIn;
		
		[Parameter(VariableType.Output, typeof(int), Name = "size")]
		public Variable sizeOut;
		
		[Parameter(VariableType.Input, typeof(FontStyle), Name = "style")]
		public Variable styleIn;
		
		[Parameter(VariableType.Output, typeof(FontStyle), Name = "style")]
		public Variable styleOut;
		
		[Parameter(VariableType.Output, typeof(bool), Name = "result")]
		public Variable result;
		
		
	
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}
		
		[EntryTrigger]
		public void In()
		{
			// This is a direct cast, so a value that is not a Font throws here instead of being
			// turned into null.
			Font fontInstance = (Font)FontIn.Value;
			
			CharacterInfo value;
			
			// GetCharacterInfo returns false when the glyph is not yet in the font texture at this
			// size and style. RequestCharactersInTexture with the same arguments is what puts it
			// there.
			result.Value = fontInstance.GetCharacterInfo((char)chIn.Value, out value, (int)sizeIn.Value, (FontStyle)styleIn.Value);
			// The copies are written after the call, so later blocks see exactly the char, size
			// and style that were passed in.
			chOut.Value = (char)chIn.Value;
			infoOut.Value = value;
			sizeOut.Value = (int)sizeIn.Value;
			styleOut.Value = (FontStyle)styleIn.Value;
			
			// Branches on the boxed result just stored. For example, a character never requested
			// at size 24 Bold gives false and goes to FALSE.
			if((bool)result.Value)
				ActivateTrigger();
			else
				ActivateTrigger("FALSE");
		}
	}
}
