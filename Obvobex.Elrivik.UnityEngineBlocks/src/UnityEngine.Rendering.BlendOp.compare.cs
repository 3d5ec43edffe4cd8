/*
 * Tests two BlendOp values for equality, stores the bool outcome and branches on it. The result is
 * set before a trigger fires so later blocks on either branch can read it.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("Compare", "UnityEngine/[Enumerations]/BlendOp", ParentName = "BlendOp Do")]
	[VisualLogicBlockDescription ("Compares the two BlendOp enumerations")]
	public class BlendOpCompareDo : LogicBlock
	{
		public Variable lhs = new Variable(VariableType.Input, typeof(UnityEngine.Rendering.BlendOp), "lhs");
		public Variable rhs = new Variable(VariableType.Input, typeof(UnityEngine.Rendering.BlendOp), "rhs");
		[Parameter(VariableType.Output, typeof(bool), Name = "result")]
		public Variable result = new Variable(VariableType.Output, typeof(bool), "result");
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger ("TRUE");
			RegisterOutputTrigger ("FALSE");
		}

		[EntryTrigger]
		public void In()
		{
			// Both inputs are cast to BlendOp and compared by value: Add against Add gives true.
			result.Value = ((UnityEngine.Rendering.BlendOp)lhs.Value) == ((UnityEngine.Rendering.BlendOp)rhs.Value);
			if ((bool)result.Value) {
				ActivateTrigger ();
			} else {
				// Different operations, such as Add against Subtract, take this branch.
				ActivateTrigger ("FALSE");
			}
		}
	}
}
