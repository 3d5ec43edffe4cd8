/*
 * Runs Physics2D.BoxCastNonAlloc with all nine arguments. It writes hits into a caller-supplied
 * RaycastHit2D array and returns the number of hits as an Int32 in result. When the In entry
 * trigger fires, the block unboxes each input, performs the cast, and passes every input through
 * to its output, including the array reference. It then activates its triggers.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Physics2D.BoxCastNonAlloc()\r\n\r\nInput parameters:\r\n - origin (Vector2)\r\n - size (Vector2)\r\n - angle (Single)\r\n - direction (Vector2)\r\n - results (RaycastHit2D[])\r\n - distance (Single)\r\n - layerMask (Int32)\r\n - minDepth (Single)\r\n - maxDepth (Single)\r\n\r\nOutput parameters:\r\n - origin (Vector2)\r\n - size (Vector2)\r\n - angle (Single)\r\n - direction (Vector2)\r\n - results (RaycastHit2D[])\r\n - distance (Single)\r\n - layerMask (Int32)\r\n - minDepth (Single)\r\n - maxDepth (Single)\r\n - result (Int32)\r\n")]
	[VisualLogicBlock("BoxCastNonAlloc", "UnityEngine/Physics2D", ParentName="Physics2D Do")]
	public class Physics2DBoxCastNonAllocDo : LogicBlock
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
		public Variable maxDepthIn;
		public Variable maxDepthOut;
		[Parameter(VariableType.Output, typeof(int), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// Unity fills resultsIn in place and never grows it, so the returned count is at most
			// the array's length. For example, a length-4 array with 6 colliders in the path
			// yields result 4, and only those four entries are stored. Entries at or beyond the
			// count are not hits from this cast. Each input must hold its exact boxed type, or the
			// unboxing throws.
			result.Value = Physics2D.BoxCastNonAlloc((Vector2)originIn.Value, (Vector2)sizeIn.Value, (float)angleIn.Value, (Vector2)directionIn.Value, (RaycastHit2D[])resultsIn.Value, (float)distanceIn.Value, (int)layerMaskIn.Value, (float)minDepthIn.Value, (float)maxDepthIn.Value);
			originOut.Value = originIn.Value;
			sizeOut.Value = sizeIn.Value;
			angleOut.Value = angleIn.Value;
			directionOut.Value = directionIn.Value;
			// resultsOut receives the same array reference that Unity just filled, so downstream
			// blocks read the hits from it, using result as the count.
			resultsOut.Value = resultsIn.Value;
			distanceOut.Value = distanceIn.Value;
			layerMaskOut.Value = layerMaskIn.Value;
			minDepthOut.Value = minDepthIn.Value;
			maxDepthOut.Value = maxDepthIn.Value;

			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
