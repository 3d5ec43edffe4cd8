/*
 * Runs Physics2D.BoxCastAll with seven arguments, leaving out maxDepth, and writes the array of
 * hits to result. The In entry trigger unboxes the inputs, performs the cast, echoes each input to
 * its output, and then activates the triggers. Because the triggers come last, a block after Exit
 * always reads outputs written by this call.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Physics2D.BoxCastAll()\r\n\r\nInput parameters:\r\n - origin (Vector2)\r\n - size (Vector2)\r\n - angle (Single)\r\n - direction (Vector2)\r\n - distance (Single)\r\n - layerMask (Int32)\r\n - minDepth (Single)\r\n\r\nOutput parameters:\r\n - origin (Vector2)\r\n - size (Vector2)\r\n - angle (Single)\r\n - direction (Vector2)\r\n - distance (Single)\r\n - layerMask (Int32)\r\n - minDepth (Single)\r\n - result (RaycastHit2D[])\r\n")]
	[VisualLogicBlock("BoxCastAll", "UnityEngine/Physics2D", ParentName="Physics2D Do")]
	public class Physics2DBoxCastAllDo1 : LogicBlock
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
		[Parameter(VariableType.Input, typeof(float), Name = "distance")]
		public Variable distanceIn;
		[Parameter(VariableType.Output, typeof(float), Name = "distance")]
		public Variable distanceOut;
		public Variable layerMaskIn;
		public Variable layerMaskOut;
		public Variable minDepthIn;
		public Variable minDepthOut;
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// With maxDepth omitted, Unity uses positive infinity, so only minDepth bounds the z
			// range. For example, minDepth 0 keeps colliders with z of 0 or above. Each input must
			// hold its exact boxed type, or the unboxing throws InvalidCastException.
			result.Value = Physics2D.BoxCastAll((Vector2)originIn.Value, (Vector2)sizeIn.Value, (float)angleIn.Value, (Vector2)directionIn.Value, (float)distanceIn.Value, (int)layerMaskIn.Value, (float)minDepthIn.Value);
			// The echoed outputs carry the same boxed values as the inputs, so later blocks can
			// repeat or inspect the cast settings.
			originOut.Value = originIn.Value;
			sizeOut.Value = sizeIn.Value;
			angleOut.Value = angleIn.Value;
			directionOut.Value = directionIn.Value;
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
