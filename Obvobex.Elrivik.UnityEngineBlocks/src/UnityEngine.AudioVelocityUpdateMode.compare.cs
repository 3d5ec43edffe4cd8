/*
 * Tests two AudioVelocityUpdateMode values for equality, writes the outcome to a bool output and
 * then picks a branch from it. Storing the result first lets blocks on either branch read it.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("Compare", "UnityEngine/[Enumerations]/AudioVelocityUpdateMode", ParentName = "AudioVelocityUpdateMode Do")]
	[VisualLogicBlockDescription ("Compares the two AudioVelocityUpdateMode enumerations")]
	public class AudioVelocityUpdateModeCompareDo : LogicBlock
	{
		public Variable lhs = new Variable(VariableType.Input, typeof(UnityEngine.AudioVelocityUpdateMode), "lhs");
		public Variable rhs = new Variable(VariableType.Input, typeof(UnityEngine.AudioVelocityUpdateMode), "rhs");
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
			// Both inputs are cast to the enum and compared by value: Fixed against Fixed gives
			// true, and Fixed against Dynamic gives false.
			result.Value = ((UnityEngine.AudioVelocityUpdateMode)lhs.Value) == ((UnityEngine.AudioVelocityUpdateMode)rhs.Value);
			if ((bool)result.Value) {
				ActivateTrigger ();
			} else {
				// Any mismatch, for example Auto against Fixed, fires FALSE.
				ActivateTrigger ("FALSE");
			}
		}
	}
}
