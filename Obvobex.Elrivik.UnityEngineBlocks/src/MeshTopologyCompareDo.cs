/*
 * Tests two MeshTopology values for equality, stores the answer in the bool result output and
 * branches on it.
 */
using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks {
    /// <summary>
    ///  Compare MeshTopology
    /// </summary>	
    [VisualLogicBlockAttribute ("Compare","UnityEngine/[Enumerations]/MeshTopology", ParentName = "MeshTopology Do")]
	[VisualLogicBlockDescription("Compares the two MeshTopology enumerations")]
	public class MeshTopologyCompareDo : LogicBlock {
		
		public Variable lhs;
		
		public Variable rhs;
		
		[Parameter(VariableType.Output, typeof(bool), Name = "result")]
		public Variable result;
		
        public override void OnInitializeDefaultData ()
		{
            RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
        }
		
		[EntryTrigger]
        public void In ()
		{
			// Both inputs are cast to MeshTopology before comparing, so equal members, for example
			// Triangles and Triangles, give true.
			result.Value = (UnityEngine.MeshTopology)lhs.Value == (UnityEngine.MeshTopology)rhs.Value;
			if ((bool)result.Value) {
				ActivateTrigger();
			}
			else {
				// A false result fires FALSE. The true branch calls ActivateTrigger with no name.
				ActivateTrigger("FALSE");
				return;
			}
		}
	}
}
