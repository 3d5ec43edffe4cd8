/*
 * Runs Physics2D.BoxCastAll with origin, size, angle, direction and distance, and writes the array
 * of hits to result. The In entry trigger unboxes the inputs, performs the cast, mirrors each
 * input to its output, and then activates the triggers.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Physics2D.BoxCastAll()\r\n\r\nInput parameters:\r\n - origin (Vector2)\r\n - size (Vector2)\r\n - angle (Single)\r\n - direction (Vector2)\r\n - distance (Single)\r\n\r\nOutput parameters:\r\n - origin (Vector2)\r\n - size (Vector2)\r\n - angle (Single)\r\n - direction (Vector2)\r\n - distance (Single)\r\n - result (RaycastHit2D[])\r\n")]
	[VisualLogicBlock("BoxCastAll", "UnityEngine/Physics2D", ParentName="Physics2D Do")]
	public class Physics2DBoxCastAllDo3 : LogicBlock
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
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// With layerMask omitted, Unity uses Physics2D.DefaultRaycastLayers, which excludes
			// the Ignore Raycast layer, and the depth range is unbounded. A distance of 0 sweeps
			// nothing, so only colliders that overlap the box at origin can appear in result. Each
			// input must hold its exact boxed type.
			result.Value = Physics2D.BoxCastAll((Vector2)originIn.Value, (Vector2)sizeIn.Value, (float)angleIn.Value, (Vector2)directionIn.Value, (float)distanceIn.Value);
			originOut.Value = originIn.Value;
			sizeOut.Value = sizeIn.Value;
			angleOut.Value = angleIn.Value;
			directionOut.Value = directionIn.Value;
			distanceOut.Value = distanceIn.Value;

			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
