/*
 * Ports for the clip input, the string error-message output, and the result that carries the same
 * clip back out.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using Obvobex.Elrivik.Runtime;
	using UnityEngine;

	public partial class AnimationClipClearCurvesDo
	{
		public Variable AnimationClipIn;

		[Parameter(VariableType.OutputParameter, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public Variable result;

			}
}
