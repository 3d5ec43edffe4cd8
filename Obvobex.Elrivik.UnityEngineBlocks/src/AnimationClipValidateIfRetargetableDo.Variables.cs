/*
 * Ports for the clip input, an error-message output, the showWarning input and its echo, and a
 * Boolean result that the entry method unboxes to branch.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using Obvobex.Elrivik.Runtime;
	using System;
	using UnityEngine;

	public partial class AnimationClipValidateIfRetargetableDo
	{
		public Variable AnimationClipIn;

		[Parameter(VariableType.OutputParameter, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public Variable showWarningIn;

		public Variable showWarningOut;

		[Parameter(VariableType.OutputParameter, typeof(Boolean), Name = "result")]
		public Variable result;

			}
}
