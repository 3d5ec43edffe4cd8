/*
 * Converts a point into fractions of a rectangle's extent, the inverse of NormalizedToPoint, then
 * passes both inputs through and fires the default and custom triggers.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription(@"Rect.PointToNormalized()

Input parameters:
 - rectangle (Rect)
 - point (Vector2)

Output parameters:
 - rectangle (Rect)
 - point (Vector2)
 - result (Vector2)
")]
	[VisualLogicBlock("PointToNormalized", "UnityEngine/Rect", ParentName = "Rect Do")]
	public class RectPointToNormalizedDo : LogicBlock
	{
		public Variable rectangleIn;
		public Variable rectangleOut;

		public Variable pointIn;
		public Variable pointOut;

		[Parameter(VariableType.Operational, typeof(UnityEngine.Vector2), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
		}

		[EntryTrigger]
		public void In ()
		{

 // Each axis gives the point's position between the min and max edge. For a rect at 10,20 sized
 // 100 by 50, the point (60,45) yields (0.5,0.5), and points outside are clamped to 0 or 1.
 result.Value = UnityEngine.Rect.PointToNormalized((UnityEngine.Rect)rectangleIn.Value, (UnityEngine.Vector2)pointIn.Value);
rectangleOut.Value = rectangleIn.Value;

pointOut.Value = pointIn.Value;
  ActivateTrigger();
  ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers ()
		{
			return true;
		}
	}
}
