/*
 * Ports for the clip input, hideflagsOut declared as a HideFlags output named hideFlags, and the
 * string error-message output.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using Obvobex.Elrivik.Runtime;
	using UnityEngine;

	public partial class AnimationCliphideFlagsGet
	{
		public Variable AnimationClipIn;

		[Parameter(VariableType.OutputParameter, typeof(HideFlags), Name = "hideFlags")]
		public Variable hideflagsOut;

		[Parameter(VariableType.OutputParameter, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

			}
}
