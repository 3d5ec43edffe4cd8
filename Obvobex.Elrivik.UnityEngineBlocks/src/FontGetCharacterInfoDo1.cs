/*
 * Wraps the three-argument Font.GetCharacterInfo, which takes no style. In casts the Font, char
 * and size inputs, stores the bool result and CharacterInfo, and copies char and size to the
 * outputs. It then fires the parameterless trigger on true and FALSE on false.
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

Output parameters:
 - ch (Char)
 - info (CharacterInfo)
 - size (Int32)
 - result (Boolean)
")]
	public class FontGetCharacterInfoDo1:LogicBlock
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
			// A direct cast, so a value that is not a Font throws here.
			Font fontInstance = (Font)FontIn.Value;
			
			CharacterInfo value;
			
			// This overload takes no style argument. It returns true only if the character is
			// already in the font texture at this size.
			result.Value = fontInstance.GetCharacterInfo((char)chIn.Value, out value, (int)sizeIn.Value);
			// The inputs are copied after the call, so the outputs match the arguments that were
			// actually used.
			chOut.Value = (char)chIn.Value;
			infoOut.Value = value;
			sizeOut.Value = (int)sizeIn.Value;
			
			// The boxed bool stored just above decides the exit.
			if((bool)result.Value)
				ActivateTrigger();
			else
				ActivateTrigger("FALSE");
		}
	}
}
