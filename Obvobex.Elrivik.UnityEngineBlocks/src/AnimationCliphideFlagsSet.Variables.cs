/*
 * Ports for the clip to modify, the hideFlags input typed HideFlags, the clip passed back out, and
 * the string error-message output.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using Obvobex.Elrivik.Runtime;
	using UnityEngine;

	public partial class AnimationCliphideFlagsSet
	{
		public Variable AnimationClipIn;

		[Parameter(VariableType.InputParameter, typeof(HideFlags), Name = "hideFlags")]
		public Variable hideFlagsIn;

		public Variable AnimationClipOut;

		[Parameter(VariableType.OutputParameter, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

			}
}
