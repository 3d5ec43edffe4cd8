/*
 * Tests two iPhoneGeneration values for equality, stores the Boolean in result and sends control
 * to the TRUE or FALSE output.
 */
#pragma warning disable 109

using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks 
{		
	/// <summary>
	/// Compares the two iPhoneGeneration enumerations
	/// </summary>
	[VisualLogicBlockAttribute("Compare", "UnityEngine/[Enumerations]/iPhoneGeneration", ParentName = "iPhoneGeneration Do")]
	[VisualLogicBlockDescriptionAttribute("Compares the two iPhoneGeneration enumerations")]
	public class iPhoneGenerationCompareDo : LogicBlock
	{
		
		public Variable lhs;
		
		public Variable rhs;
		
		[ParameterAttribute( VariableType.OutValue, typeof(bool), Name = "result" )]
		public Variable result;
		
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}
		
		[EntryTrigger]
		public void In()
		{
			// Unboxing to the enum throws on a null input, which escapes the block with no trigger
			// fired.
			result.Value = (iPhoneGeneration)lhs.Value == (iPhoneGeneration)rhs.Value;
			
			// Branches on the stored result, so result is set before either trigger fires.
			if((bool)result.Value)
			{
				ActivateTrigger();
			}
			else
			{
				ActivateTrigger("FALSE");
			}
		}
		
		
	}
	
}
