/*
 * Declares the clip input, the averageSpeed value output, and the string-typed error-message
 * output port.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using Obvobex.Elrivik.Runtime;
	using UnityEngine;

	public partial class AnimationClipaverageSpeedGet
	{
		public Variable AnimationClipIn;

		public Variable averagespeedOut;

		[Parameter(VariableType.OutputParameter, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

			}
}
