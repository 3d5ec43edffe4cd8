/*
 * Runs Physics2D.BoxCastNonAlloc with eight arguments, leaving out maxDepth. It fills the
 * RaycastHit2D array supplied in resultsIn and writes the hit count to result. The In entry
 * trigger unboxes the inputs, performs the cast, passes every input, including the array
 * reference, through to its output, and then activates the triggers.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Physics2D.BoxCastNonAlloc()\r\n\r\nInput parameters:\r\n - origin (Vector2)\r\n - size (Vector2)\r\n - angle (Single)\r\n - direction (Vector2)\r\n - results (RaycastHit2D[])\r\n - distance (Single)\r\n - layerMask (Int32)\r\n - minDepth (Single)\r\n\r\nOutput parameters:\r\n - origin (Vector2)\r\n - size (Vector2)\r\n - angle (Single)\r\n - direction (Vector2)\r\n - results (RaycastHit2D[])\r\n - distance (Single)\r\n - layerMask (Int32)\r\n - minDepth (Single)\r\n - result (Int32)\r\n")]
	[VisualLogicBlock("BoxCastNonAlloc", "UnityEngine/Physics2D", ParentName="Physics2D Do")]
	public class Physics2DBoxCastNonAllocDo1 : LogicBlock
	{
		public Variable originIn;
		public Variable originOut;
		public Variable sizeIn;
		public Variable sizeOut;
		[Parameter(VariableType.Input, typeof(float), Name = "angle")]
		public Variable angleIn;
		[Parameter(VariableType.Output, typeof(float), Name = "angle")]
		public Variable angleOut;
		public Variable directionIn;
		public Variable directionOut;
		public Variable resultsIn;
		public Variable resultsOut;
		[Parameter(VariableType.Input, typeof(float), Name = "distance")]
		public Variable distanceIn;
		[Parameter(VariableType.Output, typeof(float), Name = "distance")]
		public Variable distanceOut;
		public Variable layerMaskIn;
		public Variable layerMaskOut;
		public Variable minDepthIn;
		public Variable minDepthOut;
		[Parameter(VariableType.Output, typeof(int), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// maxDepth falls back to Unity's positive infinity, so only minDepth limits z. The
			// array is filled in place and is never resized: a length-2 array with 5 hits gives
			// result 2. Only entries below that count belong to this cast. Each input must hold
			// its exact boxed type, or the unboxing throws InvalidCastException.
			result.Value = Physics2D.BoxCastNonAlloc((Vector2)originIn.Value, (Vector2)sizeIn.Value, (float)angleIn.Value, (Vector2)directionIn.Value, (RaycastHit2D[])resultsIn.Value, (float)distanceIn.Value, (int)layerMaskIn.Value, (float)minDepthIn.Value);
			originOut.Value = originIn.Value;
			sizeOut.Value = sizeIn.Value;
			angleOut.Value = angleIn.Value;
			directionOut.Value = directionIn.Value;
			// This passes on the same filled array, not a copy, so later blocks share the storage
			// that the next call will overwrite.
			resultsOut.Value = resultsIn.Value;
			distanceOut.Value = distanceIn.Value;
			layerMaskOut.Value = layerMaskIn.Value;
			minDepthOut.Value = minDepthIn.Value;

			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
