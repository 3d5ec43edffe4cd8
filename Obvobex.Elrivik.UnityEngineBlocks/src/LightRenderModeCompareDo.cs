/*
 * Tests two LightRenderMode values for equality, stores the Boolean in result and routes control
 * to the TRUE or FALSE output accordingly.
 */
#pragma warning disable 109

using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks 
{		
	/// <summary>
	/// Compares the two LightRenderMode enumerations
	/// </summary>
	[VisualLogicBlockAttribute("Compare", "UnityEngine/[Enumerations]/LightRenderMode", ParentName = "LightRenderMode Do")]
	[VisualLogicBlockDescriptionAttribute("Compares the two LightRenderMode enumerations")]
	public class LightRenderModeCompareDo : LogicBlock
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
			// Both inputs are unboxed to the enum, so a null input throws here and no trigger
			// fires.
			result.Value = (LightRenderMode)lhs.Value == (LightRenderMode)rhs.Value;
			
			// The no-argument call is taken on equality and the named FALSE trigger otherwise, so
			// result is set before either fires.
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
