/*
 * Compares two NetworkPeerType enum values, writes whether they are equal to result, and routes
 * execution to one of two triggers registered as TRUE and FALSE.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
	/// NetworkPeerType.Compare()
	///
	/// Input parameters:
	/// - lhs (NetworkPeerType)
	/// - rhs (NetworkPeerType)
	///
	/// Output parameters:
	/// - result (Boolean)
	///
	/// </summary>
    [VisualLogicBlock(title: "Compare", path: "UnityEngine/[Enumerations]/NetworkPeerType", ParentName = "NetworkPeerType Do")]
    [VisualLogicBlockDescription(value: "Compares the two NetworkPeerType enumerations")]
    [Serializable]
    public class NetworkPeerTypeCompareDo : LogicBlock
    {
		[Parameter(VariableType = VariableType.Input, Type = typeof(UnityEngine.NetworkPeerType), Name = "lhs")]
		public Variable lhs;
		[Parameter(VariableType = VariableType.Input, Type = typeof(UnityEngine.NetworkPeerType), Name = "rhs")]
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
			// Equality is by underlying enum value; the unboxing casts throw if either input is
			// null or holds a boxed value of an unrelated type.
			result.Value = ((UnityEngine.NetworkPeerType)lhs.Value) == ((UnityEngine.NetworkPeerType)rhs.Value);
			// The branch rereads result rather than a local, unboxing the bool that was just
			// stored.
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
