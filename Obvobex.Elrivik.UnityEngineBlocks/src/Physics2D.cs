/*
 * Wraps Unity's Physics2D point and circle overlap queries as visual logic blocks, one class per
 * overload, so a graph can run a query and read its answer from output variables. Each block's In
 * entry trigger converts its input variables to the parameter types, calls the matching
 * UnityEngine.Physics2D method once, and stores its return value in result. It then copies every
 * input to the output of the same name, so later blocks can reuse the same arguments. Only after
 * those writes does In activate the trigger and then the custom triggers. Every class registers an
 * Exit trigger and reports true from GetUseCustomTriggers. Variants with a numeric suffix drop
 * trailing parameters, which leaves Unity's own defaults in force for the ones omitted.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Four-argument OverlapPoint block: yields the first collider found at point whose layer is in
	/// layerMask and whose Z lies between minDepth and maxDepth inclusive, or null when none does.
	/// The description string lists the same inputs and outputs as the fields below, so renaming or
	/// adding a field without it leaves the two out of step.
	/// </summary>
	[VisualLogicBlockDescription("Physics2D.OverlapPoint()\r\n\r\nInput parameters:\r\n - point (Vector2)\r\n - layerMask (Int32)\r\n - minDepth (Single)\r\n - maxDepth (Single)\r\n\r\nOutput parameters:\r\n - point (Vector2)\r\n - layerMask (Int32)\r\n - minDepth (Single)\r\n - maxDepth (Single)\r\n - result (Collider2D)\r\n")]
	[VisualLogicBlock("OverlapPoint", "UnityEngine/Physics2D", ParentName="Physics2D Do")]
	public class Physics2DOverlapPointDo : LogicBlock
	{

		/// <summary>
		/// Cast to Vector2 in In, so it must hold a value convertible to that type; otherwise the
		/// cast throws before result or any output is written.
		/// </summary>
		public Variable pointIn;
		
		public Variable pointOut;
		
		/// <summary>
		/// One bit per layer. To test only layers 8 and 9, use (1&lt;&lt;8)|(1&lt;&lt;9) = 256+512
		/// = 768. A mask of 0 matches no layer and -1 matches every layer.
		/// </summary>
		public Variable layerMaskIn;
		
		public Variable layerMaskOut;
		
		/// <summary>
		/// Inclusive lower bound on a collider's Z. With minDepth -1 and maxDepth 1, a collider at
		/// z 0.5 is found and one at z 2 is skipped.
		/// </summary>
		public Variable minDepthIn;
		
		public Variable minDepthOut;
		
		/// <summary>
		/// Inclusive upper bound on Z. If it is below minDepth, no Z satisfies both bounds and
		/// result stays null.
		/// </summary>
		public Variable maxDepthIn;
		
		public Variable maxDepthOut;
		
		/// <summary>
		/// Overwritten on every call, so after a miss it holds null rather than the previous hit.
		/// </summary>
		public Variable result;

		/// <summary>
		/// Registers Exit, the only output trigger this block declares by name.
		/// </summary>
		public override void OnInitializeDefaultData ()
		{
			base.RegisterOutputTrigger ("Exit");
		}

		/// <summary>
		/// Order matters. The query runs first, so a failing cast throws before any output changes.
		/// The outputs are then written, and the triggers fire last, after this call's values are
		/// already in place.
		/// </summary>
		[EntryTrigger()]
		public void In ()
		{
			result.Value = UnityEngine.Physics2D.OverlapPoint ((UnityEngine.Vector2)this.pointIn.Value, (System.Int32)this.layerMaskIn.Value, (System.Single)this.minDepthIn.Value, (System.Single)this.maxDepthIn.Value);
			pointOut.Value = pointIn.Value;
			layerMaskOut.Value = layerMaskIn.Value;
			minDepthOut.Value = minDepthIn.Value;
			maxDepthOut.Value = maxDepthIn.Value;
			ActivateTrigger ();
			ActivateCustomTriggers();
		}

		/// <summary>
		/// Returns true unconditionally, matching the unconditional ActivateCustomTriggers call at
		/// the end of In.
		/// </summary>
		public override bool GetUseCustomTriggers ()
		{
			return true;
		}
		
	}

	/// <summary>
	/// Three-argument OverlapPoint: maxDepth is left to Unity's default of positive infinity, so
	/// only the lower Z bound filters. With minDepth 0, colliders at z 0 and z 50 qualify but one
	/// at z -1 does not.
	/// </summary>
	[VisualLogicBlockDescription("Physics2D.OverlapPoint()\r\n\r\nInput parameters:\r\n - point (Vector2)\r\n - layerMask (Int32)\r\n - minDepth (Single)\r\n\r\nOutput parameters:\r\n - point (Vector2)\r\n - layerMask (Int32)\r\n - minDepth (Single)\r\n - result (Collider2D)\r\n")]
	[VisualLogicBlock("OverlapPoint", "UnityEngine/Physics2D", ParentName="Physics2D Do")]
	public class Physics2DOverlapPointDo1 : LogicBlock
	{

		public Variable pointIn;
		
		public Variable pointOut;
		
		public Variable layerMaskIn;
		
		public Variable layerMaskOut;
		
		/// <summary>
		/// Inclusive: a collider sitting exactly at this depth is still a candidate.
		/// </summary>
		public Variable minDepthIn;
		
		public Variable minDepthOut;
		
		public Variable result;

		public override void OnInitializeDefaultData ()
		{
			base.RegisterOutputTrigger ("Exit");
		}

		[EntryTrigger()]
		public void In ()
		{
			result.Value = UnityEngine.Physics2D.OverlapPoint ((UnityEngine.Vector2)this.pointIn.Value, (System.Int32)this.layerMaskIn.Value, (System.Single)this.minDepthIn.Value);
			// Outputs are copied even when result is null, so a graph can retry with the same
			// point and mask.
			pointOut.Value = pointIn.Value;
			layerMaskOut.Value = layerMaskIn.Value;
			minDepthOut.Value = minDepthIn.Value;
			ActivateTrigger ();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers ()
		{
			return true;
		}
		
	}

	/// <summary>
	/// Point and layerMask only: both depth limits fall back to Unity's infinite defaults, so a
	/// collider at any Z can match.
	/// </summary>
	[VisualLogicBlockDescription("Physics2D.OverlapPoint()\r\n\r\nInput parameters:\r\n - point (Vector2)\r\n - layerMask (Int32)\r\n\r\nOutput parameters:\r\n - point (Vector2)\r\n - layerMask (Int32)\r\n - result (Collider2D)\r\n")]
	[VisualLogicBlock("OverlapPoint", "UnityEngine/Physics2D", ParentName="Physics2D Do")]
	public class Physics2DOverlapPointDo2 : LogicBlock
	{

		public Variable pointIn;
		
		public Variable pointOut;
		
		public Variable layerMaskIn;
		
		public Variable layerMaskOut;
		
		public Variable result;

		public override void OnInitializeDefaultData ()
		{
			base.RegisterOutputTrigger ("Exit");
		}

		[EntryTrigger()]
		public void In ()
		{
			// When several colliders on allowed layers cover the point, only one comes back; the
			// OverlapPointAll blocks return all of them.
			result.Value = UnityEngine.Physics2D.OverlapPoint ((UnityEngine.Vector2)this.pointIn.Value, (System.Int32)this.layerMaskIn.Value);
			pointOut.Value = pointIn.Value;
			layerMaskOut.Value = layerMaskIn.Value;
			ActivateTrigger ();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers ()
		{
			return true;
		}
		
	}

	/// <summary>
	/// Point only: Unity's default layer mask, Physics2D.DefaultRaycastLayers, applies. It excludes
	/// the Ignore Raycast layer, and depth is unlimited.
	/// </summary>
	[VisualLogicBlockDescription("Physics2D.OverlapPoint()\r\n\r\nInput parameters:\r\n - point (Vector2)\r\n\r\nOutput parameters:\r\n - point (Vector2)\r\n - result (Collider2D)\r\n")]
	[VisualLogicBlock("OverlapPoint", "UnityEngine/Physics2D", ParentName="Physics2D Do")]
	public class Physics2DOverlapPointDo3 : LogicBlock
	{

		public Variable pointIn;
		
		public Variable pointOut;
		
		public Variable result;

		public override void OnInitializeDefaultData ()
		{
			base.RegisterOutputTrigger ("Exit");
		}

		[EntryTrigger()]
		public void In ()
		{
			// With no filters given, any collider at the point on a raycast-visible layer can be
			// the one returned.
			result.Value = UnityEngine.Physics2D.OverlapPoint ((UnityEngine.Vector2)this.pointIn.Value);
			pointOut.Value = pointIn.Value;
			ActivateTrigger ();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers ()
		{
			return true;
		}
		
	}

	/// <summary>
	/// Returns every collider at the point that passes the layer and Z filters, as a Collider2D[].
	/// When nothing matches, the array is empty.
	/// </summary>
	[VisualLogicBlockDescription("Physics2D.OverlapPointAll()\r\n\r\nInput parameters:\r\n - point (Vector2)\r\n - layerMask (Int32)\r\n - minDepth (Single)\r\n - maxDepth (Single)\r\n\r\nOutput parameters:\r\n - point (Vector2)\r\n - layerMask (Int32)\r\n - minDepth (Single)\r\n - maxDepth (Single)\r\n - result (Collider2D[])\r\n")]
	[VisualLogicBlock("OverlapPointAll", "UnityEngine/Physics2D", ParentName="Physics2D Do")]
	public class Physics2DOverlapPointAllDo : LogicBlock
	{

		public Variable pointIn;
		
		public Variable pointOut;
		
		public Variable layerMaskIn;
		
		public Variable layerMaskOut;
		
		public Variable minDepthIn;
		
		public Variable minDepthOut;
		
		public Variable maxDepthIn;
		
		public Variable maxDepthOut;
		
		/// <summary>
		/// Each call stores a newly returned array; the NonAlloc blocks below fill an array
		/// supplied through resultsIn instead.
		/// </summary>
		public Variable result;

		public override void OnInitializeDefaultData ()
		{
			base.RegisterOutputTrigger ("Exit");
		}

		[EntryTrigger()]
		public void In ()
		{
			// Depth bounds are inclusive at both ends, so with minDepth 0 and maxDepth 0 only
			// colliders at exactly z 0 are listed.
			result.Value = UnityEngine.Physics2D.OverlapPointAll ((UnityEngine.Vector2)this.pointIn.Value, (System.Int32)this.layerMaskIn.Value, (System.Single)this.minDepthIn.Value, (System.Single)this.maxDepthIn.Value);
			pointOut.Value = pointIn.Value;
			layerMaskOut.Value = layerMaskIn.Value;
			minDepthOut.Value = minDepthIn.Value;
			maxDepthOut.Value = maxDepthIn.Value;
			ActivateTrigger ();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers ()
		{
			return true;
		}
		
	}

	/// <summary>
	/// Three-argument OverlapPointAll: maxDepth defaults to positive infinity, so every collider at
	/// or above minDepth on allowed layers is listed.
	/// </summary>
	[VisualLogicBlockDescription("Physics2D.OverlapPointAll()\r\n\r\nInput parameters:\r\n - point (Vector2)\r\n - layerMask (Int32)\r\n - minDepth (Single)\r\n\r\nOutput parameters:\r\n - point (Vector2)\r\n - layerMask (Int32)\r\n - minDepth (Single)\r\n - result (Collider2D[])\r\n")]
	[VisualLogicBlock("OverlapPointAll", "UnityEngine/Physics2D", ParentName="Physics2D Do")]
	public class Physics2DOverlapPointAllDo1 : LogicBlock
	{

		public Variable pointIn;
		
		public Variable pointOut;
		
		public Variable layerMaskIn;
		
		public Variable layerMaskOut;
		
		public Variable minDepthIn;
		
		public Variable minDepthOut;
		
		public Variable result;

		public override void OnInitializeDefaultData ()
		{
			base.RegisterOutputTrigger ("Exit");
		}

		[EntryTrigger()]
		public void In ()
		{
			result.Value = UnityEngine.Physics2D.OverlapPointAll ((UnityEngine.Vector2)this.pointIn.Value, (System.Int32)this.layerMaskIn.Value, (System.Single)this.minDepthIn.Value);
			pointOut.Value = pointIn.Value;
			layerMaskOut.Value = layerMaskIn.Value;
			minDepthOut.Value = minDepthIn.Value;
			ActivateTrigger ();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers ()
		{
			return true;
		}
		
	}

	/// <summary>
	/// OverlapPointAll filtered by layer only; Z is unrestricted.
	/// </summary>
	[VisualLogicBlockDescription("Physics2D.OverlapPointAll()\r\n\r\nInput parameters:\r\n - point (Vector2)\r\n - layerMask (Int32)\r\n\r\nOutput parameters:\r\n - point (Vector2)\r\n - layerMask (Int32)\r\n - result (Collider2D[])\r\n")]
	[VisualLogicBlock("OverlapPointAll", "UnityEngine/Physics2D", ParentName="Physics2D Do")]
	public class Physics2DOverlapPointAllDo2 : LogicBlock
	{

		public Variable pointIn;
		
		public Variable pointOut;
		
		public Variable layerMaskIn;
		
		public Variable layerMaskOut;
		
		public Variable result;

		public override void OnInitializeDefaultData ()
		{
			base.RegisterOutputTrigger ("Exit");
		}

		[EntryTrigger()]
		public void In ()
		{
			// Hits on layers whose bit is clear in the mask are left out of the array even when
			// they cover the point.
			result.Value = UnityEngine.Physics2D.OverlapPointAll ((UnityEngine.Vector2)this.pointIn.Value, (System.Int32)this.layerMaskIn.Value);
			pointOut.Value = pointIn.Value;
			layerMaskOut.Value = layerMaskIn.Value;
			ActivateTrigger ();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers ()
		{
			return true;
		}
		
	}

	/// <summary>
	/// OverlapPointAll with Unity's default raycast layers and unlimited depth.
	/// </summary>
	[VisualLogicBlockDescription("Physics2D.OverlapPointAll()\r\n\r\nInput parameters:\r\n - point (Vector2)\r\n\r\nOutput parameters:\r\n - point (Vector2)\r\n - result (Collider2D[])\r\n")]
	[VisualLogicBlock("OverlapPointAll", "UnityEngine/Physics2D", ParentName="Physics2D Do")]
	public class Physics2DOverlapPointAllDo3 : LogicBlock
	{

		public Variable pointIn;
		
		public Variable pointOut;
		
		public Variable result;

		public override void OnInitializeDefaultData ()
		{
			base.RegisterOutputTrigger ("Exit");
		}

		[EntryTrigger()]
		public void In ()
		{
			result.Value = UnityEngine.Physics2D.OverlapPointAll ((UnityEngine.Vector2)this.pointIn.Value);
			pointOut.Value = pointIn.Value;
			ActivateTrigger ();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers ()
		{
			return true;
		}
		
	}

	/// <summary>
	/// Fills the Collider2D[] taken from resultsIn with colliders at the point and puts the number
	/// stored in result. The array is never grown, so hits beyond its length are dropped. With an
	/// array of length 4 and 3 overlapping colliders, result is 3 and slots 0–2 are filled; with 6
	/// overlapping, result is 4.
	/// </summary>
	[VisualLogicBlockDescription("Physics2D.OverlapPointNonAlloc()\r\n\r\nInput parameters:\r\n - point (Vector2)\r\n - results (Collider2D[])\r\n - layerMask (Int32)\r\n - minDepth (Single)\r\n - maxDepth (Single)\r\n\r\nOutput parameters:\r\n - point (Vector2)\r\n - results (Collider2D[])\r\n - layerMask (Int32)\r\n - minDepth (Single)\r\n - maxDepth (Single)\r\n - result (Int32)\r\n")]
	[VisualLogicBlock("OverlapPointNonAlloc", "UnityEngine/Physics2D", ParentName="Physics2D Do")]
	public class Physics2DOverlapPointNonAllocDo : LogicBlock
	{

		public Variable pointIn;
		
		public Variable pointOut;
		
		/// <summary>
		/// Must hold a Collider2D[] sized for the most hits wanted; a zero-length array yields a
		/// result of 0 whatever overlaps.
		/// </summary>
		public Variable resultsIn;
		
		/// <summary>
		/// Set from resultsIn after the call, so it exposes the array the query filled; only
		/// indices below result are this call's hits.
		/// </summary>
		public Variable resultsOut;
		
		public Variable layerMaskIn;
		
		public Variable layerMaskOut;
		
		public Variable minDepthIn;
		
		public Variable minDepthOut;
		
		public Variable maxDepthIn;
		
		public Variable maxDepthOut;
		
		/// <summary>
		/// The attribute types this port as an Int32 output named result: here it carries a hit
		/// count, not a collider.
		/// </summary>
		[Parameter(VariableType.Output, typeof(System.Int32), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData ()
		{
			base.RegisterOutputTrigger ("Exit");
		}

		[EntryTrigger()]
		public void In ()
		{
			// The array cast is a reference conversion, so the call writes into the very array
			// held by resultsIn.
			result.Value = UnityEngine.Physics2D.OverlapPointNonAlloc ((UnityEngine.Vector2)this.pointIn.Value, (UnityEngine.Collider2D[])this.resultsIn.Value, (System.Int32)this.layerMaskIn.Value, (System.Single)this.minDepthIn.Value, (System.Single)this.maxDepthIn.Value);
			pointOut.Value = pointIn.Value;
			resultsOut.Value = resultsIn.Value;
			layerMaskOut.Value = layerMaskIn.Value;
			minDepthOut.Value = minDepthIn.Value;
			maxDepthOut.Value = maxDepthIn.Value;
			ActivateTrigger ();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers ()
		{
			return true;
		}
		
	}

	/// <summary>
	/// NonAlloc with a lower Z bound only; maxDepth defaults to positive infinity.
	/// </summary>
	[VisualLogicBlockDescription("Physics2D.OverlapPointNonAlloc()\r\n\r\nInput parameters:\r\n - point (Vector2)\r\n - results (Collider2D[])\r\n - layerMask (Int32)\r\n - minDepth (Single)\r\n\r\nOutput parameters:\r\n - point (Vector2)\r\n - results (Collider2D[])\r\n - layerMask (Int32)\r\n - minDepth (Single)\r\n - result (Int32)\r\n")]
	[VisualLogicBlock("OverlapPointNonAlloc", "UnityEngine/Physics2D", ParentName="Physics2D Do")]
	public class Physics2DOverlapPointNonAllocDo1 : LogicBlock
	{

		public Variable pointIn;
		
		public Variable pointOut;
		
		public Variable resultsIn;
		
		public Variable resultsOut;
		
		public Variable layerMaskIn;
		
		public Variable layerMaskOut;
		
		public Variable minDepthIn;
		
		public Variable minDepthOut;
		
		[Parameter(VariableType.Output, typeof(System.Int32), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData ()
		{
			base.RegisterOutputTrigger ("Exit");
		}

		[EntryTrigger()]
		public void In ()
		{
			// A count of 0 means no collider passed the filters; the array's slots are not a
			// reliable signal on their own.
			result.Value = UnityEngine.Physics2D.OverlapPointNonAlloc ((UnityEngine.Vector2)this.pointIn.Value, (UnityEngine.Collider2D[])this.resultsIn.Value, (System.Int32)this.layerMaskIn.Value, (System.Single)this.minDepthIn.Value);
			pointOut.Value = pointIn.Value;
			resultsOut.Value = resultsIn.Value;
			layerMaskOut.Value = layerMaskIn.Value;
			minDepthOut.Value = minDepthIn.Value;
			ActivateTrigger ();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers ()
		{
			return true;
		}
		
	}

	/// <summary>
	/// NonAlloc filtered by layer only, with unlimited depth.
	/// </summary>
	[VisualLogicBlockDescription("Physics2D.OverlapPointNonAlloc()\r\n\r\nInput parameters:\r\n - point (Vector2)\r\n - results (Collider2D[])\r\n - layerMask (Int32)\r\n\r\nOutput parameters:\r\n - point (Vector2)\r\n - results (Collider2D[])\r\n - layerMask (Int32)\r\n - result (Int32)\r\n")]
	[VisualLogicBlock("OverlapPointNonAlloc", "UnityEngine/Physics2D", ParentName="Physics2D Do")]
	public class Physics2DOverlapPointNonAllocDo2 : LogicBlock
	{

		public Variable pointIn;
		
		public Variable pointOut;
		
		public Variable resultsIn;
		
		public Variable resultsOut;
		
		public Variable layerMaskIn;
		
		public Variable layerMaskOut;
		
		[Parameter(VariableType.Output, typeof(System.Int32), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData ()
		{
			base.RegisterOutputTrigger ("Exit");
		}

		[EntryTrigger()]
		public void In ()
		{
			// If more colliders match than the array holds, result equals the array length, and
			// the extra hits are not reported anywhere.
			result.Value = UnityEngine.Physics2D.OverlapPointNonAlloc ((UnityEngine.Vector2)this.pointIn.Value, (UnityEngine.Collider2D[])this.resultsIn.Value, (System.Int32)this.layerMaskIn.Value);
			pointOut.Value = pointIn.Value;
			resultsOut.Value = resultsIn.Value;
			layerMaskOut.Value = layerMaskIn.Value;
			ActivateTrigger ();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers ()
		{
			return true;
		}
		
	}

	/// <summary>
	/// NonAlloc with Unity's default raycast layers and unlimited depth; only the point and the
	/// array are supplied.
	/// </summary>
	[VisualLogicBlockDescription("Physics2D.OverlapPointNonAlloc()\r\n\r\nInput parameters:\r\n - point (Vector2)\r\n - results (Collider2D[])\r\n\r\nOutput parameters:\r\n - point (Vector2)\r\n - results (Collider2D[])\r\n - result (Int32)\r\n")]
	[VisualLogicBlock("OverlapPointNonAlloc", "UnityEngine/Physics2D", ParentName="Physics2D Do")]
	public class Physics2DOverlapPointNonAllocDo3 : LogicBlock
	{

		public Variable pointIn;
		
		public Variable pointOut;
		
		public Variable resultsIn;
		
		public Variable resultsOut;
		
		[Parameter(VariableType.Output, typeof(System.Int32), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData ()
		{
			base.RegisterOutputTrigger ("Exit");
		}

		[EntryTrigger()]
		public void In ()
		{
			// The result counts colliders at the point on raycast-visible layers, capped at the
			// array length.
			result.Value = UnityEngine.Physics2D.OverlapPointNonAlloc ((UnityEngine.Vector2)this.pointIn.Value, (UnityEngine.Collider2D[])this.resultsIn.Value);
			pointOut.Value = pointIn.Value;
			resultsOut.Value = resultsIn.Value;
			ActivateTrigger ();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers ()
		{
			return true;
		}
		
	}

	/// <summary>
	/// Returns one collider overlapping the circle centred at point with the given radius, filtered
	/// by layer and Z range, or null. With centre (0,0) and radius 2, a box whose nearest edge is
	/// at x 1.5 is reached, but one whose nearest edge is at x 3 is not.
	/// </summary>
	[VisualLogicBlockDescription("Physics2D.OverlapCircle()\r\n\r\nInput parameters:\r\n - point (Vector2)\r\n - radius (Single)\r\n - layerMask (Int32)\r\n - minDepth (Single)\r\n - maxDepth (Single)\r\n\r\nOutput parameters:\r\n - point (Vector2)\r\n - radius (Single)\r\n - layerMask (Int32)\r\n - minDepth (Single)\r\n - maxDepth (Single)\r\n - result (Collider2D)\r\n")]
	[VisualLogicBlock("OverlapCircle", "UnityEngine/Physics2D", ParentName="Physics2D Do")]
	public class Physics2DOverlapCircleDo : LogicBlock
	{

		public Variable pointIn;
		
		public Variable pointOut;
		
		/// <summary>
		/// Input and output both carry the port name radius and differ only by VariableType; the
		/// float type matches the System.Single cast in In.
		/// </summary>
		[Parameter(VariableType.Input, typeof(float), Name = "radius")]
		public Variable radiusIn;
		
		/// <summary>
		/// Receives radiusIn's value after the query, so a chained block can reuse the same circle
		/// size.
		/// </summary>
		[Parameter(VariableType.Output, typeof(float), Name = "radius")]
		public Variable radiusOut;
		
		public Variable layerMaskIn;
		
		public Variable layerMaskOut;
		
		public Variable minDepthIn;
		
		public Variable minDepthOut;
		
		public Variable maxDepthIn;
		
		public Variable maxDepthOut;
		
		/// <summary>
		/// Holds a single Collider2D or null; when several colliders overlap the circle, only one
		/// is reported.
		/// </summary>
		public Variable result;

		public override void OnInitializeDefaultData ()
		{
			base.RegisterOutputTrigger ("Exit");
		}

		[EntryTrigger()]
		public void In ()
		{
			// The radius is passed unchanged, so a radius of 0 reduces the test to the circle's
			// centre point.
			result.Value = UnityEngine.Physics2D.OverlapCircle ((UnityEngine.Vector2)this.pointIn.Value, (System.Single)this.radiusIn.Value, (System.Int32)this.layerMaskIn.Value, (System.Single)this.minDepthIn.Value, (System.Single)this.maxDepthIn.Value);
			pointOut.Value = pointIn.Value;
			radiusOut.Value = radiusIn.Value;
			layerMaskOut.Value = layerMaskIn.Value;
			minDepthOut.Value = minDepthIn.Value;
			maxDepthOut.Value = maxDepthIn.Value;
			ActivateTrigger ();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers ()
		{
			return true;
		}
		
	}

	/// <summary>
	/// Three-argument OverlapCircle: maxDepth defaults to positive infinity, so only colliders at
	/// or above minDepth count.
	/// </summary>
	[VisualLogicBlockDescription("Physics2D.OverlapCircle()\r\n\r\nInput parameters:\r\n - point (Vector2)\r\n - radius (Single)\r\n - layerMask (Int32)\r\n - minDepth (Single)\r\n\r\nOutput parameters:\r\n - point (Vector2)\r\n - radius (Single)\r\n - layerMask (Int32)\r\n - minDepth (Single)\r\n - result (Collider2D)\r\n")]
	[VisualLogicBlock("OverlapCircle", "UnityEngine/Physics2D", ParentName="Physics2D Do")]
	public class Physics2DOverlapCircleDo1 : LogicBlock
	{

		public Variable pointIn;
		
		public Variable pointOut;
		
		[Parameter(VariableType.Input, typeof(float), Name = "radius")]
		public Variable radiusIn;
		
		[Parameter(VariableType.Output, typeof(float), Name = "radius")]
		public Variable radiusOut;
		
		public Variable layerMaskIn;
		
		public Variable layerMaskOut;
		
		public Variable minDepthIn;
		
		public Variable minDepthOut;
		
		public Variable result;

		public override void OnInitializeDefaultData ()
		{
			base.RegisterOutputTrigger ("Exit");
		}

		[EntryTrigger()]
		public void In ()
		{
			// The depth filter applies to a collider's Z alone; the circle itself lies in the XY
			// plane.
			result.Value = UnityEngine.Physics2D.OverlapCircle ((UnityEngine.Vector2)this.pointIn.Value, (System.Single)this.radiusIn.Value, (System.Int32)this.layerMaskIn.Value, (System.Single)this.minDepthIn.Value);
			pointOut.Value = pointIn.Value;
			radiusOut.Value = radiusIn.Value;
			layerMaskOut.Value = layerMaskIn.Value;
			minDepthOut.Value = minDepthIn.Value;
			ActivateTrigger ();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers ()
		{
			return true;
		}
		
	}

	/// <summary>
	/// OverlapCircle filtered by layer only; any Z can match.
	/// </summary>
	[VisualLogicBlockDescription("Physics2D.OverlapCircle()\r\n\r\nInput parameters:\r\n - point (Vector2)\r\n - radius (Single)\r\n - layerMask (Int32)\r\n\r\nOutput parameters:\r\n - point (Vector2)\r\n - radius (Single)\r\n - layerMask (Int32)\r\n - result (Collider2D)\r\n")]
	[VisualLogicBlock("OverlapCircle", "UnityEngine/Physics2D", ParentName="Physics2D Do")]
	public class Physics2DOverlapCircleDo2 : LogicBlock
	{

		public Variable pointIn;
		
		public Variable pointOut;
		
		[Parameter(VariableType.Input, typeof(float), Name = "radius")]
		public Variable radiusIn;
		
		[Parameter(VariableType.Output, typeof(float), Name = "radius")]
		public Variable radiusOut;
		
		public Variable layerMaskIn;
		
		public Variable layerMaskOut;
		
		public Variable result;

		public override void OnInitializeDefaultData ()
		{
			base.RegisterOutputTrigger ("Exit");
		}

		[EntryTrigger()]
		public void In ()
		{
			// A layerMask of 0 makes this call return null no matter what the circle covers.
			result.Value = UnityEngine.Physics2D.OverlapCircle ((UnityEngine.Vector2)this.pointIn.Value, (System.Single)this.radiusIn.Value, (System.Int32)this.layerMaskIn.Value);
			pointOut.Value = pointIn.Value;
			radiusOut.Value = radiusIn.Value;
			layerMaskOut.Value = layerMaskIn.Value;
			ActivateTrigger ();
			// Fires after radiusOut and layerMaskOut are set, as in every block in this set.
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers ()
		{
			return true;
		}
		
	}

}
