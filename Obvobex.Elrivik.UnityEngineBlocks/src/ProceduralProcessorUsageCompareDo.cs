/*
 * Compares two ProceduralProcessorUsage enum values for equality and stores the bool in result.
 * Control then goes either through the parameterless ActivateTrigger or through FALSE.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
	/// ProceduralProcessorUsage.Compare()
	///
	/// Input parameters:
	/// - lhs (ProceduralProcessorUsage)
	/// - rhs (ProceduralProcessorUsage)
	///
	/// Output parameters:
	/// - result (Boolean)
	///
	/// </summary>
    [VisualLogicBlock(title: "Compare", path: "UnityEngine/[Enumerations]/ProceduralProcessorUsage", ParentName = "ProceduralProcessorUsage Do")]
    [VisualLogicBlockDescription(value: "Compares the two ProceduralProcessorUsage enumerations")]
    [Serializable]
    public class ProceduralProcessorUsageCompareDo : LogicBlock
    {
		[Parameter(VariableType = VariableType.Input, Type = typeof(UnityEngine.ProceduralProcessorUsage), Name = "lhs")]
		public Variable lhs;
		[Parameter(VariableType = VariableType.Input, Type = typeof(UnityEngine.ProceduralProcessorUsage), Name = "rhs")]
		public Variable rhs;
		/// <summary>
		/// Written on every run before branching, so a block connected to result sees the same
		/// answer that chose the trigger.
		/// </summary>
		[Parameter(VariableType = VariableType.Output, Type = typeof(System.Boolean), Name = "result")]
		public Variable result;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger( "TRUE" );
			RegisterOutputTrigger( "FALSE" );
		}
        [EntryTrigger]
        public void In()
		{
			// The unboxing casts have no guard: a null or unrelated boxed input throws here, and
			// neither trigger fires.
			result.Value = ((UnityEngine.ProceduralProcessorUsage)lhs.Value) == ((UnityEngine.ProceduralProcessorUsage)rhs.Value);
			if ((Boolean)result.Value)
			{
				ActivateTrigger();
			}
			else
			{
				// Reached for any pair of different members.
				ActivateTrigger("FALSE");
			}
		}
	}
}
