/*
 * Wraps twelve UnityEngine.Physics2D query overloads as visual logic blocks: three each for
 * BoxCastNonAlloc, GetRayIntersection, GetRayIntersectionAll and GetRayIntersectionNonAlloc. The
 * numeric suffix on each class name separates the overloads of the same query. Every block takes
 * the same path. Its In() entry trigger reads the input Variables, casts each one to the Unity
 * parameter type, makes one Physics2D call and stores the return value in result. It then copies
 * every input to its matching output and finally calls ActivateTrigger and ActivateCustomTriggers.
 * The blocks share no state: each instance holds only its own Variables and registers one output
 * trigger, Exit, when its default data is initialized.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
/// <summary>
/// Fullest BoxCastNonAlloc form. It sweeps a box of the given size, rotated by angle degrees, from
/// origin along direction for up to distance, and tests only colliders on layerMask layers. Hits go
/// into the caller's results array instead of a new one. result is the count Unity returns, capped
/// at the array length: with a 4-slot array and 6 hits, result is 4 and the 2 extra hits are
/// dropped.
/// </summary>
[Obvobex.Elrivik.Runtime.VisualLogicBlock("BoxCastNonAlloc", "UnityEngine/Physics2D", ParentName = "Physics2D Do")]
[Obvobex.Elrivik.Runtime.VisualLogicBlockDescription(@"Physics2D.BoxCastNonAlloc()

Input parameters:
 - origin (Vector2)
 - size (Vector2)
 - angle (Single)
 - direction (Vector2)
 - results (RaycastHit2D[])
 - distance (Single)
 - layerMask (Int32)

Output parameters:
 - origin (Vector2)
 - size (Vector2)
 - angle (Single)
 - direction (Vector2)
 - results (RaycastHit2D[])
 - distance (Single)
 - layerMask (Int32)
 - result (Int32)
")]
public class Physics2DBoxCastNonAllocDo2: Obvobex.Elrivik.Runtime.LogicBlock
{
	/// <summary>
	/// Centre of the box where the sweep starts, read as a Vector2.
	/// </summary>
	public Obvobex.Elrivik.Runtime.Variable originIn;
	public Obvobex.Elrivik.Runtime.Variable originOut;
	/// <summary>
	/// Full width and height of the box, not half extents.
	/// </summary>
	public Obvobex.Elrivik.Runtime.Variable sizeIn;
	public Obvobex.Elrivik.Runtime.Variable sizeOut;
	/// <summary>
	/// Rotation of the box in degrees, passed to Unity as a Single.
	/// </summary>
	[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Input, typeof(System.Single), Name = "angle")]
	public Obvobex.Elrivik.Runtime.Variable angleIn;
	[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(System.Single), Name = "angle")]
	public Obvobex.Elrivik.Runtime.Variable angleOut;
	/// <summary>
	/// Direction of travel; distanceIn, not the length of this vector, limits how far the box
	/// moves.
	/// </summary>
	public Obvobex.Elrivik.Runtime.Variable directionIn;
	public Obvobex.Elrivik.Runtime.Variable directionOut;
	/// <summary>
	/// Caller-owned RaycastHit2D buffer. Its length is the most hits one call can store, so a
	/// zero-length array always gives a result of 0.
	/// </summary>
	public Obvobex.Elrivik.Runtime.Variable resultsIn;
	/// <summary>
	/// Receives the buffer that was passed in, now holding this call's hits in its first result
	/// slots.
	/// </summary>
	public Obvobex.Elrivik.Runtime.Variable resultsOut;
	/// <summary>
	/// Maximum distance the box travels along direction.
	/// </summary>
	[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Input, typeof(System.Single), Name = "distance")]
	public Obvobex.Elrivik.Runtime.Variable distanceIn;
	[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(System.Single), Name = "distance")]
	public Obvobex.Elrivik.Runtime.Variable distanceOut;
	/// <summary>
	/// Bit n selects layer n. For example, (1 &lt;&lt; 3) | (1 &lt;&lt; 5) = 40 limits hits to
	/// layers 3 and 5, and 0 matches no layer at all.
	/// </summary>
	public Obvobex.Elrivik.Runtime.Variable layerMaskIn;
	public Obvobex.Elrivik.Runtime.Variable layerMaskOut;
	/// <summary>
	/// Number of hits written into results. Slots at this index and above keep whatever an earlier
	/// call left there, so only indices below result are valid for this call.
	/// </summary>
	[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(System.Int32), Name = "result")]
	public Obvobex.Elrivik.Runtime.Variable result;
	/// <summary>
	/// Registers Exit as the block's named output trigger; every block in this file registers the
	/// same single trigger.
	/// </summary>
	public override void OnInitializeDefaultData() {
		RegisterOutputTrigger("Exit");
	}
	/// <summary>
	/// Runs the cast, then publishes its outputs. The physics call comes first, so if a cast or the
	/// call throws, no output is written and no trigger fires.
	/// </summary>
	[Obvobex.Elrivik.Runtime.EntryTrigger]
	public void In()
	{
	
		// Each input must already hold the listed type: Vector2 for origin, size and direction,
		// Single for angle and distance, and Int32 for layerMask.
		result.Value = UnityEngine.Physics2D.BoxCastNonAlloc(((UnityEngine.Vector2)(originIn.Value)), ((UnityEngine.Vector2)(sizeIn.Value)), ((System.Single)(angleIn.Value)), ((UnityEngine.Vector2)(directionIn.Value)), ((UnityEngine.RaycastHit2D[])(resultsIn.Value)), ((System.Single)(distanceIn.Value)), ((System.Int32)(layerMaskIn.Value)));
	
		// Inputs are passed through unchanged, so a downstream block can reuse the same origin,
		// shape or buffer without wiring back to this block's sources.
		originOut.Value = originIn.Value;
		sizeOut.Value = sizeIn.Value;
		angleOut.Value = angleIn.Value;
		directionOut.Value = directionIn.Value;
		resultsOut.Value = resultsIn.Value;
		distanceOut.Value = distanceIn.Value;
		layerMaskOut.Value = layerMaskIn.Value;
	
		// Triggers fire only after result and every output are set, so anything they start sees
		// this call's values.
		ActivateTrigger();
		ActivateCustomTriggers();
	}
	/// <summary>
	/// Always returns true, which matches the ActivateCustomTriggers call at the end of In().
	/// </summary>
	public override bool GetUseCustomTriggers() {
	    return true;
	}
}


/// <summary>
/// Same box cast as Physics2DBoxCastNonAllocDo2 but with no layerMask input, so Unity uses its
/// default raycast layers to choose which colliders count.
/// </summary>
[Obvobex.Elrivik.Runtime.VisualLogicBlockDescription(@"Physics2D.BoxCastNonAlloc()

Input parameters:
 - origin (Vector2)
 - size (Vector2)
 - angle (Single)
 - direction (Vector2)
 - results (RaycastHit2D[])
 - distance (Single)

Output parameters:
 - origin (Vector2)
 - size (Vector2)
 - angle (Single)
 - direction (Vector2)
 - results (RaycastHit2D[])
 - distance (Single)
 - result (Int32)
")]
[Obvobex.Elrivik.Runtime.VisualLogicBlock("BoxCastNonAlloc", "UnityEngine/Physics2D", ParentName = "Physics2D Do")]
public class Physics2DBoxCastNonAllocDo3: Obvobex.Elrivik.Runtime.LogicBlock
{
	public Obvobex.Elrivik.Runtime.Variable originIn;
	public Obvobex.Elrivik.Runtime.Variable originOut;
	public Obvobex.Elrivik.Runtime.Variable sizeIn;
	public Obvobex.Elrivik.Runtime.Variable sizeOut;
	[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Input, typeof(System.Single), Name = "angle")]
	public Obvobex.Elrivik.Runtime.Variable angleIn;
	[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(System.Single), Name = "angle")]
	public Obvobex.Elrivik.Runtime.Variable angleOut;
	public Obvobex.Elrivik.Runtime.Variable directionIn;
	public Obvobex.Elrivik.Runtime.Variable directionOut;
	/// <summary>
	/// Hits are written into this array, and its length is the upper bound of result.
	/// </summary>
	public Obvobex.Elrivik.Runtime.Variable resultsIn;
	public Obvobex.Elrivik.Runtime.Variable resultsOut;
	[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Input, typeof(System.Single), Name = "distance")]
	public Obvobex.Elrivik.Runtime.Variable distanceIn;
	[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(System.Single), Name = "distance")]
	public Obvobex.Elrivik.Runtime.Variable distanceOut;
	/// <summary>
	/// Hit count from 0 up to the length of results; read only the slots below this value.
	/// </summary>
	[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(System.Int32), Name = "result")]
	public Obvobex.Elrivik.Runtime.Variable result;
	public override void OnInitializeDefaultData() {
		RegisterOutputTrigger("Exit");
	}
	[Obvobex.Elrivik.Runtime.EntryTrigger]
	public void In()
	{
	
		// Six-argument overload: distance still limits the sweep, while layer filtering is left to
		// Unity's default.
		result.Value = UnityEngine.Physics2D.BoxCastNonAlloc(((UnityEngine.Vector2)(originIn.Value)), ((UnityEngine.Vector2)(sizeIn.Value)), ((System.Single)(angleIn.Value)), ((UnityEngine.Vector2)(directionIn.Value)), ((UnityEngine.RaycastHit2D[])(resultsIn.Value)), ((System.Single)(distanceIn.Value)));
	
		originOut.Value = originIn.Value;
		sizeOut.Value = sizeIn.Value;
		angleOut.Value = angleIn.Value;
		directionOut.Value = directionIn.Value;
		// Forwards the filled buffer so it can be read downstream together with result.
		resultsOut.Value = resultsIn.Value;
		distanceOut.Value = distanceIn.Value;
	
		// Runs only after all six inputs have been mirrored and result is set.
		ActivateTrigger();
		ActivateCustomTriggers();
	}
	public override bool GetUseCustomTriggers() {
	    return true;
	}
}


/// <summary>
/// Shortest BoxCastNonAlloc form. With no distance or layerMask, the box sweeps an unlimited
/// distance against the default raycast layers.
/// </summary>
[Obvobex.Elrivik.Runtime.VisualLogicBlockDescription(@"Physics2D.BoxCastNonAlloc()

Input parameters:
 - origin (Vector2)
 - size (Vector2)
 - angle (Single)
 - direction (Vector2)
 - results (RaycastHit2D[])

Output parameters:
 - origin (Vector2)
 - size (Vector2)
 - angle (Single)
 - direction (Vector2)
 - results (RaycastHit2D[])
 - result (Int32)
")]
[Obvobex.Elrivik.Runtime.VisualLogicBlock("BoxCastNonAlloc", "UnityEngine/Physics2D", ParentName = "Physics2D Do")]
public class Physics2DBoxCastNonAllocDo4: Obvobex.Elrivik.Runtime.LogicBlock
{
	public Obvobex.Elrivik.Runtime.Variable originIn;
	public Obvobex.Elrivik.Runtime.Variable originOut;
	public Obvobex.Elrivik.Runtime.Variable sizeIn;
	public Obvobex.Elrivik.Runtime.Variable sizeOut;
	[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Input, typeof(System.Single), Name = "angle")]
	public Obvobex.Elrivik.Runtime.Variable angleIn;
	[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(System.Single), Name = "angle")]
	public Obvobex.Elrivik.Runtime.Variable angleOut;
	public Obvobex.Elrivik.Runtime.Variable directionIn;
	public Obvobex.Elrivik.Runtime.Variable directionOut;
	/// <summary>
	/// Size this buffer for the most hits needed; hits beyond its length are not stored.
	/// </summary>
	public Obvobex.Elrivik.Runtime.Variable resultsIn;
	public Obvobex.Elrivik.Runtime.Variable resultsOut;
	/// <summary>
	/// Count of valid entries at the front of results.
	/// </summary>
	[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(System.Int32), Name = "result")]
	public Obvobex.Elrivik.Runtime.Variable result;
	public override void OnInitializeDefaultData() {
		RegisterOutputTrigger("Exit");
	}
	[Obvobex.Elrivik.Runtime.EntryTrigger]
	public void In()
	{
	
		// Five-argument overload that passes only the box shape, start, direction and buffer.
		result.Value = UnityEngine.Physics2D.BoxCastNonAlloc(((UnityEngine.Vector2)(originIn.Value)), ((UnityEngine.Vector2)(sizeIn.Value)), ((System.Single)(angleIn.Value)), ((UnityEngine.Vector2)(directionIn.Value)), ((UnityEngine.RaycastHit2D[])(resultsIn.Value)));
	
		originOut.Value = originIn.Value;
		sizeOut.Value = sizeIn.Value;
		angleOut.Value = angleIn.Value;
		directionOut.Value = directionIn.Value;
		resultsOut.Value = resultsIn.Value;
	
		// Fires after the five inputs are mirrored, so downstream logic reads a consistent set.
		ActivateTrigger();
		ActivateCustomTriggers();
	}
	public override bool GetUseCustomTriggers() {
	    return true;
	}
}


/// <summary>
/// Casts a 3D Ray, such as one built from a camera, against 2D colliders and returns the first hit
/// within distance. When nothing is hit, the returned RaycastHit2D has a null collider, so test
/// that before using the hit.
/// </summary>
[Obvobex.Elrivik.Runtime.VisualLogicBlockDescription(@"Physics2D.GetRayIntersection()

Input parameters:
 - ray (Ray)
 - distance (Single)

Output parameters:
 - ray (Ray)
 - distance (Single)
 - result (RaycastHit2D)
")]
[Obvobex.Elrivik.Runtime.VisualLogicBlock("GetRayIntersection", "UnityEngine/Physics2D", ParentName = "Physics2D Do")]
public class Physics2DGetRayIntersectionDo: Obvobex.Elrivik.Runtime.LogicBlock
{
	/// <summary>
	/// 3D ray with a Vector3 origin and direction; only 2D colliders it passes through are
	/// considered.
	/// </summary>
	[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Input, typeof(UnityEngine.Ray), Name = "ray")]
	public Obvobex.Elrivik.Runtime.Variable rayIn;
	[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(UnityEngine.Ray), Name = "ray")]
	public Obvobex.Elrivik.Runtime.Variable rayOut;
	/// <summary>
	/// Maximum distance along the ray to test.
	/// </summary>
	[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Input, typeof(System.Single), Name = "distance")]
	public Obvobex.Elrivik.Runtime.Variable distanceIn;
	[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(System.Single), Name = "distance")]
	public Obvobex.Elrivik.Runtime.Variable distanceOut;
	/// <summary>
	/// Holds the RaycastHit2D returned by the call; its collider tells a hit from a miss.
	/// </summary>
	public Obvobex.Elrivik.Runtime.Variable result;
	public override void OnInitializeDefaultData() {
		RegisterOutputTrigger("Exit");
	}
	[Obvobex.Elrivik.Runtime.EntryTrigger]
	public void In()
	{
	
		// This overload takes no layer mask, so Unity's default raycast layers apply.
		result.Value = UnityEngine.Physics2D.GetRayIntersection(((UnityEngine.Ray)(rayIn.Value)), ((System.Single)(distanceIn.Value)));
	
		// The ray and distance pass through unchanged for chaining.
		rayOut.Value = rayIn.Value;
		distanceOut.Value = distanceIn.Value;
	
		ActivateTrigger();
		ActivateCustomTriggers();
	}
	public override bool GetUseCustomTriggers() {
	    return true;
	}
}


/// <summary>
/// Ray-only GetRayIntersection. The ray is tested over an unlimited distance against the default
/// raycast layers.
/// </summary>
[Obvobex.Elrivik.Runtime.VisualLogicBlockDescription(@"Physics2D.GetRayIntersection()

Input parameters:
 - ray (Ray)

Output parameters:
 - ray (Ray)
 - result (RaycastHit2D)
")]
[Obvobex.Elrivik.Runtime.VisualLogicBlock("GetRayIntersection", "UnityEngine/Physics2D", ParentName = "Physics2D Do")]
public class Physics2DGetRayIntersectionDo1: Obvobex.Elrivik.Runtime.LogicBlock
{
	[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Input, typeof(UnityEngine.Ray), Name = "ray")]
	public Obvobex.Elrivik.Runtime.Variable rayIn;
	[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(UnityEngine.Ray), Name = "ray")]
	public Obvobex.Elrivik.Runtime.Variable rayOut;
	public Obvobex.Elrivik.Runtime.Variable result;
	public override void OnInitializeDefaultData() {
		RegisterOutputTrigger("Exit");
	}
	[Obvobex.Elrivik.Runtime.EntryTrigger]
	public void In()
	{
	
		// A miss is not an error: In() still mirrors the ray and fires its triggers, leaving an
		// empty hit in result.
		result.Value = UnityEngine.Physics2D.GetRayIntersection(((UnityEngine.Ray)(rayIn.Value)));
	
		rayOut.Value = rayIn.Value;
	
		ActivateTrigger();
		ActivateCustomTriggers();
	}
	public override bool GetUseCustomTriggers() {
	    return true;
	}
}


/// <summary>
/// Fullest GetRayIntersection form. The added layerMask means only colliders on the chosen layers
/// can be returned as the first hit.
/// </summary>
[Obvobex.Elrivik.Runtime.VisualLogicBlockDescription(@"Physics2D.GetRayIntersection()

Input parameters:
 - ray (Ray)
 - distance (Single)
 - layerMask (Int32)

Output parameters:
 - ray (Ray)
 - distance (Single)
 - layerMask (Int32)
 - result (RaycastHit2D)
")]
[Obvobex.Elrivik.Runtime.VisualLogicBlock("GetRayIntersection", "UnityEngine/Physics2D", ParentName = "Physics2D Do")]
public class Physics2DGetRayIntersectionDo2: Obvobex.Elrivik.Runtime.LogicBlock
{
	[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Input, typeof(UnityEngine.Ray), Name = "ray")]
	public Obvobex.Elrivik.Runtime.Variable rayIn;
	[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(UnityEngine.Ray), Name = "ray")]
	public Obvobex.Elrivik.Runtime.Variable rayOut;
	[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Input, typeof(System.Single), Name = "distance")]
	public Obvobex.Elrivik.Runtime.Variable distanceIn;
	[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(System.Single), Name = "distance")]
	public Obvobex.Elrivik.Runtime.Variable distanceOut;
	/// <summary>
	/// Layer bit mask; for example, 1 &lt;&lt; 8 = 256 restricts the test to layer 8 only.
	/// </summary>
	public Obvobex.Elrivik.Runtime.Variable layerMaskIn;
	public Obvobex.Elrivik.Runtime.Variable layerMaskOut;
	public Obvobex.Elrivik.Runtime.Variable result;
	public override void OnInitializeDefaultData() {
		RegisterOutputTrigger("Exit");
	}
	[Obvobex.Elrivik.Runtime.EntryTrigger]
	public void In()
	{
	
		// Colliders on layers outside the mask are skipped, so the reported first hit can lie
		// behind them.
		result.Value = UnityEngine.Physics2D.GetRayIntersection(((UnityEngine.Ray)(rayIn.Value)), ((System.Single)(distanceIn.Value)), ((System.Int32)(layerMaskIn.Value)));
	
		rayOut.Value = rayIn.Value;
		distanceOut.Value = distanceIn.Value;
		layerMaskOut.Value = layerMaskIn.Value;
	
		ActivateTrigger();
		ActivateCustomTriggers();
	}
	public override bool GetUseCustomTriggers() {
	    return true;
	}
}


/// <summary>
/// Returns every 2D collider hit along the ray, within distance and on layerMask layers, as a new
/// RaycastHit2D array on each call. When nothing is hit, the array is empty rather than null.
/// </summary>
[Obvobex.Elrivik.Runtime.VisualLogicBlockDescription(@"Physics2D.GetRayIntersectionAll()

Input parameters:
 - ray (Ray)
 - distance (Single)
 - layerMask (Int32)

Output parameters:
 - ray (Ray)
 - distance (Single)
 - layerMask (Int32)
 - result (RaycastHit2D[])
")]
[Obvobex.Elrivik.Runtime.VisualLogicBlock("GetRayIntersectionAll", "UnityEngine/Physics2D", ParentName = "Physics2D Do")]
public class Physics2DGetRayIntersectionAllDo: Obvobex.Elrivik.Runtime.LogicBlock
{
	[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Input, typeof(UnityEngine.Ray), Name = "ray")]
	public Obvobex.Elrivik.Runtime.Variable rayIn;
	[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(UnityEngine.Ray), Name = "ray")]
	public Obvobex.Elrivik.Runtime.Variable rayOut;
	[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Input, typeof(System.Single), Name = "distance")]
	public Obvobex.Elrivik.Runtime.Variable distanceIn;
	[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(System.Single), Name = "distance")]
	public Obvobex.Elrivik.Runtime.Variable distanceOut;
	public Obvobex.Elrivik.Runtime.Variable layerMaskIn;
	public Obvobex.Elrivik.Runtime.Variable layerMaskOut;
	/// <summary>
	/// Receives a fresh array on every run, unlike the NonAlloc blocks, which refill a caller
	/// buffer.
	/// </summary>
	public Obvobex.Elrivik.Runtime.Variable result;
	public override void OnInitializeDefaultData() {
		RegisterOutputTrigger("Exit");
	}
	[Obvobex.Elrivik.Runtime.EntryTrigger]
	public void In()
	{
	
		// Unity allocates the result array here, so frequent calls produce a new array each time;
		// the NonAlloc blocks below reuse one buffer instead.
		result.Value = UnityEngine.Physics2D.GetRayIntersectionAll(((UnityEngine.Ray)(rayIn.Value)), ((System.Single)(distanceIn.Value)), ((System.Int32)(layerMaskIn.Value)));
	
		rayOut.Value = rayIn.Value;
		distanceOut.Value = distanceIn.Value;
		layerMaskOut.Value = layerMaskIn.Value;
	
		ActivateTrigger();
		ActivateCustomTriggers();
	}
	public override bool GetUseCustomTriggers() {
	    return true;
	}
}


/// <summary>
/// GetRayIntersectionAll without layerMask; the default raycast layers decide which colliders are
/// gathered.
/// </summary>
[Obvobex.Elrivik.Runtime.VisualLogicBlockDescription(@"Physics2D.GetRayIntersectionAll()

Input parameters:
 - ray (Ray)
 - distance (Single)

Output parameters:
 - ray (Ray)
 - distance (Single)
 - result (RaycastHit2D[])
")]
[Obvobex.Elrivik.Runtime.VisualLogicBlock("GetRayIntersectionAll", "UnityEngine/Physics2D", ParentName = "Physics2D Do")]
public class Physics2DGetRayIntersectionAllDo1: Obvobex.Elrivik.Runtime.LogicBlock
{
	[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Input, typeof(UnityEngine.Ray), Name = "ray")]
	public Obvobex.Elrivik.Runtime.Variable rayIn;
	[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(UnityEngine.Ray), Name = "ray")]
	public Obvobex.Elrivik.Runtime.Variable rayOut;
	[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Input, typeof(System.Single), Name = "distance")]
	public Obvobex.Elrivik.Runtime.Variable distanceIn;
	[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(System.Single), Name = "distance")]
	public Obvobex.Elrivik.Runtime.Variable distanceOut;
	public Obvobex.Elrivik.Runtime.Variable result;
	public override void OnInitializeDefaultData() {
		RegisterOutputTrigger("Exit");
	}
	[Obvobex.Elrivik.Runtime.EntryTrigger]
	public void In()
	{
	
		// distance bounds how far along the ray hits are collected.
		result.Value = UnityEngine.Physics2D.GetRayIntersectionAll(((UnityEngine.Ray)(rayIn.Value)), ((System.Single)(distanceIn.Value)));
	
		rayOut.Value = rayIn.Value;
		distanceOut.Value = distanceIn.Value;
	
		ActivateTrigger();
		ActivateCustomTriggers();
	}
	public override bool GetUseCustomTriggers() {
	    return true;
	}
}


/// <summary>
/// Ray-only GetRayIntersectionAll: gathers every hit at any distance on the default layers.
/// </summary>
[Obvobex.Elrivik.Runtime.VisualLogicBlockDescription(@"Physics2D.GetRayIntersectionAll()

Input parameters:
 - ray (Ray)

Output parameters:
 - ray (Ray)
 - result (RaycastHit2D[])
")]
[Obvobex.Elrivik.Runtime.VisualLogicBlock("GetRayIntersectionAll", "UnityEngine/Physics2D", ParentName = "Physics2D Do")]
public class Physics2DGetRayIntersectionAllDo2: Obvobex.Elrivik.Runtime.LogicBlock
{
	[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Input, typeof(UnityEngine.Ray), Name = "ray")]
	public Obvobex.Elrivik.Runtime.Variable rayIn;
	[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(UnityEngine.Ray), Name = "ray")]
	public Obvobex.Elrivik.Runtime.Variable rayOut;
	public Obvobex.Elrivik.Runtime.Variable result;
	public override void OnInitializeDefaultData() {
		RegisterOutputTrigger("Exit");
	}
	[Obvobex.Elrivik.Runtime.EntryTrigger]
	public void In()
	{
	
		// The length of the returned array is the hit count, because this block has no separate
		// count output.
		result.Value = UnityEngine.Physics2D.GetRayIntersectionAll(((UnityEngine.Ray)(rayIn.Value)));
	
		rayOut.Value = rayIn.Value;
	
		ActivateTrigger();
		ActivateCustomTriggers();
	}
	public override bool GetUseCustomTriggers() {
	    return true;
	}
}


/// <summary>
/// Non-allocating GetRayIntersection. Hits along the ray, within distance and on layerMask layers,
/// go into the caller's results array, and result gets the stored count. With a 3-slot array and 5
/// hits, result is 3. With 1 hit, result is 1, and slots 1 and 2 keep their earlier contents.
/// </summary>
[Obvobex.Elrivik.Runtime.VisualLogicBlock("GetRayIntersectionNonAlloc", "UnityEngine/Physics2D", ParentName = "Physics2D Do")]
[Obvobex.Elrivik.Runtime.VisualLogicBlockDescription(@"Physics2D.GetRayIntersectionNonAlloc()

Input parameters:
 - ray (Ray)
 - results (RaycastHit2D[])
 - distance (Single)
 - layerMask (Int32)

Output parameters:
 - ray (Ray)
 - results (RaycastHit2D[])
 - distance (Single)
 - layerMask (Int32)
 - result (Int32)
")]
public class Physics2DGetRayIntersectionNonAllocDo: Obvobex.Elrivik.Runtime.LogicBlock
{
	[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Input, typeof(UnityEngine.Ray), Name = "ray")]
	public Obvobex.Elrivik.Runtime.Variable rayIn;
	[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(UnityEngine.Ray), Name = "ray")]
	public Obvobex.Elrivik.Runtime.Variable rayOut;
	/// <summary>
	/// Buffer that can be reused across calls; its length caps how many hits are kept.
	/// </summary>
	public Obvobex.Elrivik.Runtime.Variable resultsIn;
	/// <summary>
	/// Forwards the filled buffer; read it together with result.
	/// </summary>
	public Obvobex.Elrivik.Runtime.Variable resultsOut;
	[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Input, typeof(System.Single), Name = "distance")]
	public Obvobex.Elrivik.Runtime.Variable distanceIn;
	[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(System.Single), Name = "distance")]
	public Obvobex.Elrivik.Runtime.Variable distanceOut;
	public Obvobex.Elrivik.Runtime.Variable layerMaskIn;
	public Obvobex.Elrivik.Runtime.Variable layerMaskOut;
	/// <summary>
	/// Count of valid entries at the front of results.
	/// </summary>
	[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(System.Int32), Name = "result")]
	public Obvobex.Elrivik.Runtime.Variable result;
	public override void OnInitializeDefaultData() {
		RegisterOutputTrigger("Exit");
	}
	[Obvobex.Elrivik.Runtime.EntryTrigger]
	public void In()
	{
	
		// Each input must hold the listed type: a Ray, a RaycastHit2D array, a Single distance and
		// an Int32 mask.
		result.Value = UnityEngine.Physics2D.GetRayIntersectionNonAlloc(((UnityEngine.Ray)(rayIn.Value)), ((UnityEngine.RaycastHit2D[])(resultsIn.Value)), ((System.Single)(distanceIn.Value)), ((System.Int32)(layerMaskIn.Value)));
	
		rayOut.Value = rayIn.Value;
		resultsOut.Value = resultsIn.Value;
		distanceOut.Value = distanceIn.Value;
		layerMaskOut.Value = layerMaskIn.Value;
	
		// Fires only once result and every mirrored output are in place.
		ActivateTrigger();
		ActivateCustomTriggers();
	}
	public override bool GetUseCustomTriggers() {
	    return true;
	}
}


/// <summary>
/// Same as Physics2DGetRayIntersectionNonAllocDo without layerMask, so Unity's default raycast
/// layers decide which colliders count.
/// </summary>
[Obvobex.Elrivik.Runtime.VisualLogicBlock("GetRayIntersectionNonAlloc", "UnityEngine/Physics2D", ParentName = "Physics2D Do")]
[Obvobex.Elrivik.Runtime.VisualLogicBlockDescription(@"Physics2D.GetRayIntersectionNonAlloc()

Input parameters:
 - ray (Ray)
 - results (RaycastHit2D[])
 - distance (Single)

Output parameters:
 - ray (Ray)
 - results (RaycastHit2D[])
 - distance (Single)
 - result (Int32)
")]
public class Physics2DGetRayIntersectionNonAllocDo1: Obvobex.Elrivik.Runtime.LogicBlock
{
	[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Input, typeof(UnityEngine.Ray), Name = "ray")]
	public Obvobex.Elrivik.Runtime.Variable rayIn;
	[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(UnityEngine.Ray), Name = "ray")]
	public Obvobex.Elrivik.Runtime.Variable rayOut;
	public Obvobex.Elrivik.Runtime.Variable resultsIn;
	public Obvobex.Elrivik.Runtime.Variable resultsOut;
	[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Input, typeof(System.Single), Name = "distance")]
	public Obvobex.Elrivik.Runtime.Variable distanceIn;
	[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(System.Single), Name = "distance")]
	public Obvobex.Elrivik.Runtime.Variable distanceOut;
	[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(System.Int32), Name = "result")]
	public Obvobex.Elrivik.Runtime.Variable result;
	public override void OnInitializeDefaultData() {
		RegisterOutputTrigger("Exit");
	}
	[Obvobex.Elrivik.Runtime.EntryTrigger]
	public void In()
	{
	
		// Three-argument overload; distance limits the test, and the hits fill results from index
		// 0.
		result.Value = UnityEngine.Physics2D.GetRayIntersectionNonAlloc(((UnityEngine.Ray)(rayIn.Value)), ((UnityEngine.RaycastHit2D[])(resultsIn.Value)), ((System.Single)(distanceIn.Value)));
	
		rayOut.Value = rayIn.Value;
		resultsOut.Value = resultsIn.Value;
		distanceOut.Value = distanceIn.Value;
	
		// Triggers run after result and the three mirrored outputs are written.
		ActivateTrigger();
		ActivateCustomTriggers();
	}
	public override bool GetUseCustomTriggers() {
	    return true;
	}
}


/// <summary>
/// Ray and buffer only: unlimited distance, default layers, with hits written into results and
/// counted in result.
/// </summary>
[Obvobex.Elrivik.Runtime.VisualLogicBlock("GetRayIntersectionNonAlloc", "UnityEngine/Physics2D", ParentName = "Physics2D Do")]
[Obvobex.Elrivik.Runtime.VisualLogicBlockDescription(@"Physics2D.GetRayIntersectionNonAlloc()

Input parameters:
 - ray (Ray)
 - results (RaycastHit2D[])

Output parameters:
 - ray (Ray)
 - results (RaycastHit2D[])
 - result (Int32)
")]
public class Physics2DGetRayIntersectionNonAllocDo2: Obvobex.Elrivik.Runtime.LogicBlock
{
	[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Input, typeof(UnityEngine.Ray), Name = "ray")]
	public Obvobex.Elrivik.Runtime.Variable rayIn;
	[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(UnityEngine.Ray), Name = "ray")]
	public Obvobex.Elrivik.Runtime.Variable rayOut;
	public Obvobex.Elrivik.Runtime.Variable resultsIn;
	public Obvobex.Elrivik.Runtime.Variable resultsOut;
	[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(System.Int32), Name = "result")]
	public Obvobex.Elrivik.Runtime.Variable result;
	public override void OnInitializeDefaultData() {
		RegisterOutputTrigger("Exit");
	}
	[Obvobex.Elrivik.Runtime.EntryTrigger]
	public void In()
	{
	
		// Two-argument overload; the returned count never exceeds the length of results.
		result.Value = UnityEngine.Physics2D.GetRayIntersectionNonAlloc(((UnityEngine.Ray)(rayIn.Value)), ((UnityEngine.RaycastHit2D[])(resultsIn.Value)));
	
		rayOut.Value = rayIn.Value;
		// Passes the same buffer on, so downstream blocks read the hits at indices below result.
		resultsOut.Value = resultsIn.Value;
	
		ActivateTrigger();
		ActivateCustomTriggers();
	}
	public override bool GetUseCustomTriggers() {
	    return true;
	}
}


}
