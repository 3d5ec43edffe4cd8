/*
 * Holds the block's ports: the clip input, a string error-message output, the event input with its
 * pass-through output, and the clip result.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using Obvobex.Elrivik.Runtime;
	using UnityEngine;

	public partial class AnimationClipAddEventDo
	{
		public Variable AnimationClipIn;

		[Parameter(VariableType.OutputParameter, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public Variable evtIn;

		public Variable evtOut;

		public Variable result;

			}
}
