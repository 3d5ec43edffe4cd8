/*
 * Runs Unity's Physics2D.BoxCastAll with all eight of its arguments taken from input variables,
 * and stores the array of hits in result. When the In entry trigger fires, the block unboxes every
 * input, performs the cast, and copies each input unchanged to its matching output. Only after
 * that does it activate its triggers, so blocks that run next see values written by this call.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Several classes in this document register this same name and category; they differ only in
	/// how many trailing arguments they forward to Unity.
	/// </summary>
	[VisualLogicBlockDescription("Physics2D.BoxCastAll()\r\n\r\nInput parameters:\r\n - origin (Vector2)\r\n - size (Vector2)\r\n - angle (Single)\r\n - direction (Vector2)\r\n - distance (Single)\r\n - layerMask (Int32)\r\n - minDepth (Single)\r\n - maxDepth (Single)\r\n\r\nOutput parameters:\r\n - origin (Vector2)\r\n - size (Vector2)\r\n - angle (Single)\r\n - direction (Vector2)\r\n - distance (Single)\r\n - layerMask (Int32)\r\n - minDepth (Single)\r\n - maxDepth (Single)\r\n - result (RaycastHit2D[])\r\n")]
	[VisualLogicBlock("BoxCastAll", "UnityEngine/Physics2D", ParentName="Physics2D Do")]
	public class Physics2DBoxCastAllDo : LogicBlock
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
		public Variable maxDepthIn;
		public Variable maxDepthOut;
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// Each cast here is an unboxing, so every input must already hold exactly that type:
			// an Int32 stored in angleIn throws InvalidCastException rather than converting. The
			// angle is in degrees, and layerMask is a bit set, so 1 << 8 (256) limits hits to
			// layer 8.
			result.Value = Physics2D.BoxCastAll((Vector2)originIn.Value, (Vector2)sizeIn.Value, (float)angleIn.Value, (Vector2)directionIn.Value, (float)distanceIn.Value, (int)layerMaskIn.Value, (float)minDepthIn.Value, (float)maxDepthIn.Value);
			originOut.Value = originIn.Value;
			sizeOut.Value = sizeIn.Value;
			angleOut.Value = angleIn.Value;
			directionOut.Value = directionIn.Value;
			distanceOut.Value = distanceIn.Value;
			layerMaskOut.Value = layerMaskIn.Value;
			minDepthOut.Value = minDepthIn.Value;
			maxDepthOut.Value = maxDepthIn.Value;

			// The triggers fire last, once result and every echoed output have been written.
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
