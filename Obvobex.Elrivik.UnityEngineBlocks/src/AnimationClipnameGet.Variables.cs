/*
 * Ports for the clip input, nameOut declared as a String output named name, and the string-typed
 * error-message output.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using Obvobex.Elrivik.Runtime;
	using System;
	using UnityEngine;

	public partial class AnimationClipnameGet
	{
		public Variable AnimationClipIn;

		[Parameter(VariableType.OutputParameter, typeof(String), Name = "name")]
		public Variable nameOut;

		[Parameter(VariableType.OutputParameter, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

			}
}
