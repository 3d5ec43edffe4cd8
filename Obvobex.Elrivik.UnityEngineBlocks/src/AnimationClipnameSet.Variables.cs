/*
 * Ports for the clip to rename, the name input typed String, the clip passed back out, and the
 * string-typed error-message output.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using Obvobex.Elrivik.Runtime;
	using System;
	using UnityEngine;

	public partial class AnimationClipnameSet
	{
		public Variable AnimationClipIn;

		[Parameter(VariableType.InputParameter, typeof(String), Name = "name")]
		public Variable nameIn;

		public Variable AnimationClipOut;

		[Parameter(VariableType.OutputParameter, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

			}
}
