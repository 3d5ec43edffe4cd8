/*
 * Compares two NetworkLogLevel values for equality and stores the boolean in result. When they are
 * equal, flow continues through the parameterless ActivateTrigger; when they differ, it fires
 * "FALSE".
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using System;
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;
    
	[VisualLogicBlockDescription("Compares the two NetworkLogLevel enumerations")]
	[VisualLogicBlock("Compare", "UnityEngine/[Enumerations]/NetworkLogLevel", ParentName="NetworkLogLevel Do")]
	public class NetworkLogLevelCompareDo : LogicBlock
	{
		[EntryTrigger]
		public void In()
		{
			// Both inputs are unboxed to the enum, so a null input throws before result is
			// written. Two identical levels give true; any two different levels give false.
			result.Value = (NetworkLogLevel)this.lhs.Value == (NetworkLogLevel)this.rhs.Value;
			
			// The branch reads the stored result back, so downstream blocks on either trigger see
			// the same value.
			if (((bool)result.Value))
			{
				ActivateTrigger();
			}
			else
			{
				ActivateTrigger("FALSE");
			}
			
		}
		public Variable lhs;
		public Variable rhs;
		[Parameter(VariableType.Output, typeof(System.Boolean), Name="result")]
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{ 	
			// "TRUE" is registered first and "FALSE" second, but only "FALSE" is named explicitly
			// in In.
			RegisterOutputTrigger("TRUE");
			
			RegisterOutputTrigger("FALSE");
			
		} 
		
	}
}
