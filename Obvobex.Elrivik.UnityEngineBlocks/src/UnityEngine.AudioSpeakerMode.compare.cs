/*
 * Tests two AudioSpeakerMode values for equality, stores the outcome in a bool output and branches
 * on it. The result is written before either trigger fires, so blocks on both branches can read
 * it.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("Compare", "UnityEngine/[Enumerations]/AudioSpeakerMode", ParentName = "AudioSpeakerMode Do")]
	[VisualLogicBlockDescription ("Compares the two AudioSpeakerMode enumerations")]
	public class AudioSpeakerModeCompareDo : LogicBlock
	{
		public Variable lhs = new Variable(VariableType.Input, typeof(UnityEngine.AudioSpeakerMode), "lhs");
		public Variable rhs = new Variable(VariableType.Input, typeof(UnityEngine.AudioSpeakerMode), "rhs");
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
			// Both inputs are cast to the enum and compared by value: Stereo against Stereo gives
			// true.
			result.Value = ((UnityEngine.AudioSpeakerMode)lhs.Value) == ((UnityEngine.AudioSpeakerMode)rhs.Value);
			if ((bool)result.Value) {
				ActivateTrigger ();
			} else {
				// Unequal values, such as Mono against Stereo, end here.
				ActivateTrigger ("FALSE");
			}
		}
	}
}
