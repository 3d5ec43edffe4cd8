/*
 * Converts coordinates given as fractions of a rectangle into a point within it, passes both
 * inputs through, then fires the default and custom triggers.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription(@"Rect.NormalizedToPoint()

Input parameters:
 - rectangle (Rect)
 - normalizedRectCoordinates (Vector2)

Output parameters:
 - rectangle (Rect)
 - normalizedRectCoordinates (Vector2)
 - result (Vector2)
")]
	[VisualLogicBlock("NormalizedToPoint", "UnityEngine/Rect", ParentName = "Rect Do")]
	public class RectNormalizedToPointDo : LogicBlock
	{
		public Variable rectangleIn;
		public Variable rectangleOut;

		public Variable normalizedRectCoordinatesIn;
		public Variable normalizedRectCoordinatesOut;

		[Parameter(VariableType.Operational, typeof(UnityEngine.Vector2), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
		}

		[EntryTrigger]
		public void In ()
		{

 // Each axis interpolates from the min edge to the max edge. For a rect at 10,20 sized 100 by 50,
 // (0.5,0.5) yields (60,45), and (0,0) yields the min corner (10,20).
 result.Value = UnityEngine.Rect.NormalizedToPoint((UnityEngine.Rect)rectangleIn.Value, (UnityEngine.Vector2)normalizedRectCoordinatesIn.Value);
rectangleOut.Value = rectangleIn.Value;

normalizedRectCoordinatesOut.Value = normalizedRectCoordinatesIn.Value;
  ActivateTrigger();
  ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers ()
		{
			return true;
		}
	}
}
