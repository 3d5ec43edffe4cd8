/*
 * Runs Physics2D.BoxCastAll with only origin, size, angle and direction, and writes the array of
 * hits to result. The In entry trigger performs the cast, echoes the four inputs to their outputs,
 * and then activates the triggers.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Physics2D.BoxCastAll()\r\n\r\nInput parameters:\r\n - origin (Vector2)\r\n - size (Vector2)\r\n - angle (Single)\r\n - direction (Vector2)\r\n\r\nOutput parameters:\r\n - origin (Vector2)\r\n - size (Vector2)\r\n - angle (Single)\r\n - direction (Vector2)\r\n - result (RaycastHit2D[])\r\n")]
	[VisualLogicBlock("BoxCastAll", "UnityEngine/Physics2D", ParentName="Physics2D Do")]
	public class Physics2DBoxCastAllDo4 : LogicBlock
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
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// With no distance, Unity sweeps an infinite distance along direction over its default
			// layers and full depth range, so result can hold every collider in that path. Each
			// input must hold its exact boxed type, or the unboxing throws InvalidCastException.
			result.Value = Physics2D.BoxCastAll((Vector2)originIn.Value, (Vector2)sizeIn.Value, (float)angleIn.Value, (Vector2)directionIn.Value);
			originOut.Value = originIn.Value;
			sizeOut.Value = sizeIn.Value;
			angleOut.Value = angleIn.Value;
			directionOut.Value = directionIn.Value;

			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
