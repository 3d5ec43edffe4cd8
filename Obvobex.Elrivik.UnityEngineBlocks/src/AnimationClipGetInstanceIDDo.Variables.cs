/*
 * Ports for the clip input, the error-message output, and result, which the Parameter attribute
 * types as Int32 to match GetInstanceID.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using Obvobex.Elrivik.Runtime;
	using System;
	using UnityEngine;

	public partial class AnimationClipGetInstanceIDDo
	{
		public Variable AnimationClipIn;

		[Parameter(VariableType.OutputParameter, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		[Parameter(VariableType.OutputParameter, typeof(Int32), Name = "result")]
		public Variable result;

			}
}
