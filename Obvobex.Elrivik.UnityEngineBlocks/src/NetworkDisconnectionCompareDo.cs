/*
 * Tests two NetworkDisconnection enum values for equality, stores the bool in result and branches
 * the graph on it. OnInitializeDefaultData registers TRUE and FALSE triggers for In to choose
 * between.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
	/// NetworkDisconnection.Compare()
	///
	/// Input parameters:
	/// - lhs (NetworkDisconnection)
	/// - rhs (NetworkDisconnection)
	///
	/// Output parameters:
	/// - result (Boolean)
	///
	/// </summary>
    [VisualLogicBlock(title: "Compare", path: "UnityEngine/[Enumerations]/NetworkDisconnection", ParentName = "NetworkDisconnection Do")]
    [VisualLogicBlockDescription(value: "Compares the two NetworkDisconnection enumerations")]
    [Serializable]
    public class NetworkDisconnectionCompareDo : LogicBlock
    {
		[Parameter(VariableType = VariableType.Input, Type = typeof(UnityEngine.NetworkDisconnection), Name = "lhs")]
		public Variable lhs;
		[Parameter(VariableType = VariableType.Input, Type = typeof(UnityEngine.NetworkDisconnection), Name = "rhs")]
		public Variable rhs;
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
			// Both inputs are unboxed straight to the enum with no null check, so an unset input,
			// or one boxed as an unrelated type, throws instead of reaching either trigger.
			result.Value = ((UnityEngine.NetworkDisconnection)lhs.Value) == ((UnityEngine.NetworkDisconnection)rhs.Value);
			if ((Boolean)result.Value)
			{
				ActivateTrigger();
			}
			else
			{
				// Only a false comparison names its trigger; the true branch above calls
				// ActivateTrigger without a name.
				ActivateTrigger("FALSE");
			}
		}
	}
}
