/*
 * Declares the clip input, a string-typed error-message output, and the result port that returns
 * the processed clip.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using Obvobex.Elrivik.Runtime;
	using UnityEngine;

	public partial class AnimationClipEnsureQuaternionContinuityDo
	{
		public Variable AnimationClipIn;

		[Parameter(VariableType.OutputParameter, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public Variable result;

			}
}
