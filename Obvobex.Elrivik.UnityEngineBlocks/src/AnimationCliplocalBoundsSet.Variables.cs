/*
 * Ports for the clip to modify, the Bounds input, the clip passed back out, and the string-typed
 * error-message output.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using Obvobex.Elrivik.Runtime;
	using UnityEngine;

	public partial class AnimationCliplocalBoundsSet
	{
		public Variable AnimationClipIn;

		public Variable localBoundsIn;

		public Variable AnimationClipOut;

		[Parameter(VariableType.OutputParameter, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

			}
}
