/*
 * Checks whether two ObstacleAvoidanceType enum values are equal and exposes the answer on the
 * result output. It continues through the parameterless ActivateTrigger when they are equal and
 * through the FALSE trigger otherwise.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
	/// ObstacleAvoidanceType.Compare()
	///
	/// Input parameters:
	/// - lhs (ObstacleAvoidanceType)
	/// - rhs (ObstacleAvoidanceType)
	///
	/// Output parameters:
	/// - result (Boolean)
	///
	/// </summary>
    [VisualLogicBlock(title: "Compare", path: "UnityEngine/[Enumerations]/ObstacleAvoidanceType", ParentName = "ObstacleAvoidanceType Do")]
    [VisualLogicBlockDescription(value: "Compares the two ObstacleAvoidanceType enumerations")]
    [Serializable]
    public class ObstacleAvoidanceTypeCompareDo : LogicBlock
    {
		[Parameter(VariableType = VariableType.Input, Type = typeof(UnityEngine.ObstacleAvoidanceType), Name = "lhs")]
		public Variable lhs;
		[Parameter(VariableType = VariableType.Input, Type = typeof(UnityEngine.ObstacleAvoidanceType), Name = "rhs")]
		public Variable rhs;
		[Parameter(VariableType = VariableType.Output, Type = typeof(System.Boolean), Name = "result")]
		public Variable result;
		/// <summary>
		/// TRUE and FALSE are registered here before In can run, giving the block its two outgoing
		/// branches.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger( "TRUE" );
			RegisterOutputTrigger( "FALSE" );
		}
        [EntryTrigger]
        public void In()
		{
			// Neither input is checked, so a null input makes the unboxing cast throw
			// NullReferenceException, and a value boxed as an unrelated type throws
			// InvalidCastException.
			result.Value = ((UnityEngine.ObstacleAvoidanceType)lhs.Value) == ((UnityEngine.ObstacleAvoidanceType)rhs.Value);
			if ((Boolean)result.Value)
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
