/*
 * Runs Physics2D.BoxCastAll with origin, size, angle, direction, distance and layerMask, and
 * writes the array of hits to result. The In entry trigger unboxes the inputs, performs the cast,
 * copies each input to its output, and only then activates the triggers.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Physics2D.BoxCastAll()\r\n\r\nInput parameters:\r\n - origin (Vector2)\r\n - size (Vector2)\r\n - angle (Single)\r\n - direction (Vector2)\r\n - distance (Single)\r\n - layerMask (Int32)\r\n\r\nOutput parameters:\r\n - origin (Vector2)\r\n - size (Vector2)\r\n - angle (Single)\r\n - direction (Vector2)\r\n - distance (Single)\r\n - layerMask (Int32)\r\n - result (RaycastHit2D[])\r\n")]
	[VisualLogicBlock("BoxCastAll", "UnityEngine/Physics2D", ParentName="Physics2D Do")]
	public class Physics2DBoxCastAllDo2 : LogicBlock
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
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// minDepth and maxDepth are omitted, so Unity applies negative and positive infinity
			// and z position filters nothing. Only layerMask narrows the hits: a mask of 0 selects
			// no layer, so result comes back as an empty array. Every input must hold its exact
			// boxed type, or the unboxing throws.
			result.Value = Physics2D.BoxCastAll((Vector2)originIn.Value, (Vector2)sizeIn.Value, (float)angleIn.Value, (Vector2)directionIn.Value, (float)distanceIn.Value, (int)layerMaskIn.Value);
			originOut.Value = originIn.Value;
			sizeOut.Value = sizeIn.Value;
			angleOut.Value = angleIn.Value;
			directionOut.Value = directionIn.Value;
			distanceOut.Value = distanceIn.Value;
			layerMaskOut.Value = layerMaskIn.Value;

			// Triggers run after all outputs are set, so no downstream block reads a half-updated
			// set.
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
