/*
 * Wraps UnityEngine calls as visual logic blocks. These are four OverlapAreaAll and four
 * OverlapAreaNonAlloc blocks that differ only in how many trailing arguments they pass, a block
 * that creates a Physics2D instance, and getter and setter blocks for ParticleSystemRenderer
 * properties. In every block the runtime enters through the [EntryTrigger] method In, which reads
 * the *In variables, casts them, calls the engine, writes the output variables and then activates
 * a trigger. Each block registers its triggers in OnInitializeDefaultData: the constructor and
 * renderer blocks add Error and set errorMessage before firing it, while the physics query blocks
 * have no error path. No block keeps state between calls beyond its Variable fields.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// The overload with all five arguments. pointA and pointB are opposite corners of an
	/// axis-aligned rectangle, and minDepth/maxDepth keep only colliders whose Z lies in that
	/// range. The four OverlapAreaAll classes share the block name and category and differ only in
	/// how many trailing arguments they forward.
	/// </summary>
	[VisualLogicBlock("OverlapAreaAll", "UnityEngine/Physics2D", ParentName = "Physics2D Do")]
    [VisualLogicBlockDescription(@"Physics2D.OverlapAreaAll()

Input parameters:
 - pointA (Vector2)
 - pointB (Vector2)
 - layerMask (Int32)
 - minDepth (Single)
 - maxDepth (Single)

Output parameters:
 - pointA (Vector2)
 - pointB (Vector2)
 - layerMask (Int32)
 - minDepth (Single)
 - maxDepth (Single)
 - result (Collider2D[])
")]
	public class Physics2DOverlapAreaAllDo : LogicBlock
	{
		/// <summary>
		/// Each input has a matching *Out variable that In sets to the same value after the query,
		/// so a graph can read the arguments back from this block without wiring the original
		/// sources again.
		/// </summary>
		public Variable pointAIn;
		public Variable pointAOut;
		public Variable pointBIn;
		public Variable pointBOut;
		public Variable layerMaskIn;
		public Variable layerMaskOut;
		public Variable minDepthIn;
		public Variable minDepthOut;
		public Variable maxDepthIn;
		public Variable maxDepthOut;
		/// <summary>
		/// Receives the Collider2D[] from the engine; OverlapAreaAll allocates a new array on every
		/// call, and the array is empty when nothing overlaps.
		/// </summary>
		public Variable result;

		/// <summary>
		/// Only Exit is registered, so no query block has an Error trigger and an exception thrown
		/// in In leaves the block without firing anything.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
		    this.RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// All five casts are evaluated before the engine call and before any output is
			// written, so a failed cast throws with no output changed and no trigger fired.
			// Example: pointA (0,0) and pointB (2,1) query the rectangle from x 0 to 2 and y 0 to
			// 1; passing the corners the other way round gives the same rectangle.
			result.Value = UnityEngine.Physics2D.OverlapAreaAll(((UnityEngine.Vector2)(pointAIn.Value)), ((UnityEngine.Vector2)(pointBIn.Value)), ((System.Int32)(layerMaskIn.Value)), ((System.Single)(minDepthIn.Value)), ((System.Single)(maxDepthIn.Value)));
			pointAOut.Value = pointAIn.Value;
			pointBOut.Value = pointBIn.Value;
			layerMaskOut.Value = layerMaskIn.Value;
			minDepthOut.Value = minDepthIn.Value;
			maxDepthOut.Value = maxDepthIn.Value;

		    // Fires only after every output is set, so blocks downstream read the updated values;
		    // ActivateCustomTriggers follows, which this class opts into through
		    // GetUseCustomTriggers.
		    this.ActivateTrigger();
		    this.ActivateCustomTriggers();
		}

		/// <summary>
		/// Returns true unconditionally here, as in each of the Physics2D query blocks.
		/// </summary>
		public override bool GetUseCustomTriggers()
		{
		    return true;
		}
	}
}


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Same as the full overload except that maxDepth is not passed, so the engine's default upper
	/// depth (positive infinity) applies and only minDepth bounds Z.
	/// </summary>
	[VisualLogicBlock("OverlapAreaAll", "UnityEngine/Physics2D", ParentName = "Physics2D Do")]
    [VisualLogicBlockDescription(@"Physics2D.OverlapAreaAll()

Input parameters:
 - pointA (Vector2)
 - pointB (Vector2)
 - layerMask (Int32)
 - minDepth (Single)

Output parameters:
 - pointA (Vector2)
 - pointB (Vector2)
 - layerMask (Int32)
 - minDepth (Single)
 - result (Collider2D[])
")]
	public class Physics2DOverlapAreaAllDo1 : LogicBlock
	{
		public Variable pointAIn;
		public Variable pointAOut;
		public Variable pointBIn;
		public Variable pointBOut;
		public Variable layerMaskIn;
		public Variable layerMaskOut;
		public Variable minDepthIn;
		public Variable minDepthOut;
		public Variable result;

		public override void OnInitializeDefaultData()
		{
		    this.RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// With four arguments the depth range runs from minDepthIn upward with no upper bound;
			// for example, minDepth 0 keeps colliders at Z 0 or higher.
			result.Value = UnityEngine.Physics2D.OverlapAreaAll(((UnityEngine.Vector2)(pointAIn.Value)), ((UnityEngine.Vector2)(pointBIn.Value)), ((System.Int32)(layerMaskIn.Value)), ((System.Single)(minDepthIn.Value)));
			pointAOut.Value = pointAIn.Value;
			pointBOut.Value = pointBIn.Value;
			layerMaskOut.Value = layerMaskIn.Value;
			minDepthOut.Value = minDepthIn.Value;

		    // Outputs are complete at this point; the trigger order matches the other query
		    // blocks, so a graph can swap one overload for another without rewiring.
		    this.ActivateTrigger();
		    this.ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
		    return true;
		}
	}
}


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Omits both depth limits, so colliders at every Z count and only layerMaskIn filters the
	/// hits.
	/// </summary>
	[VisualLogicBlock("OverlapAreaAll", "UnityEngine/Physics2D", ParentName = "Physics2D Do")]
    [VisualLogicBlockDescription(@"Physics2D.OverlapAreaAll()

Input parameters:
 - pointA (Vector2)
 - pointB (Vector2)
 - layerMask (Int32)

Output parameters:
 - pointA (Vector2)
 - pointB (Vector2)
 - layerMask (Int32)
 - result (Collider2D[])
")]
	public class Physics2DOverlapAreaAllDo2 : LogicBlock
	{
		public Variable pointAIn;
		public Variable pointAOut;
		public Variable pointBIn;
		public Variable pointBOut;
		/// <summary>
		/// layerMaskIn is a bit mask in which bit n selects layer n; for example, 1 &lt;&lt; 8
		/// (256) limits hits to layer 8.
		/// </summary>
		public Variable layerMaskIn;
		public Variable layerMaskOut;
		public Variable result;

		public override void OnInitializeDefaultData()
		{
		    this.RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// Example: a layerMask of 256 returns only colliders on layer 8, and a mask of 0
			// selects no layer, so the array comes back empty.
			result.Value = UnityEngine.Physics2D.OverlapAreaAll(((UnityEngine.Vector2)(pointAIn.Value)), ((UnityEngine.Vector2)(pointBIn.Value)), ((System.Int32)(layerMaskIn.Value)));
			pointAOut.Value = pointAIn.Value;
			pointBOut.Value = pointBIn.Value;
			layerMaskOut.Value = layerMaskIn.Value;

		    this.ActivateTrigger();
		    this.ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
		    return true;
		}
	}
}


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Only the two corners are passed, so the engine's default layer mask and the full depth range
	/// apply.
	/// </summary>
	[VisualLogicBlock("OverlapAreaAll", "UnityEngine/Physics2D", ParentName = "Physics2D Do")]
    [VisualLogicBlockDescription(@"Physics2D.OverlapAreaAll()

Input parameters:
 - pointA (Vector2)
 - pointB (Vector2)

Output parameters:
 - pointA (Vector2)
 - pointB (Vector2)
 - result (Collider2D[])
")]
	public class Physics2DOverlapAreaAllDo3 : LogicBlock
	{
		public Variable pointAIn;
		public Variable pointAOut;
		public Variable pointBIn;
		public Variable pointBOut;
		public Variable result;

		public override void OnInitializeDefaultData()
		{
		    this.RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// Unlike the other OverlapAreaAll blocks, pointAIn and pointBIn are the only inputs
			// read, so no filter can narrow the result.
			result.Value = UnityEngine.Physics2D.OverlapAreaAll(((UnityEngine.Vector2)(pointAIn.Value)), ((UnityEngine.Vector2)(pointBIn.Value)));
			pointAOut.Value = pointAIn.Value;
			pointBOut.Value = pointBIn.Value;

		    this.ActivateTrigger();
		    this.ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
		    return true;
		}
	}
}


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Fills a caller-supplied array instead of allocating one. result receives the number of
	/// colliders written, which never exceeds the array length. Example: with a 4-element array and
	/// 6 overlapping colliders, result is 4 and only the first four slots hold hits from this call.
	/// </summary>
	[VisualLogicBlock("OverlapAreaNonAlloc", "UnityEngine/Physics2D", ParentName = "Physics2D Do")]
    [VisualLogicBlockDescription(@"Physics2D.OverlapAreaNonAlloc()

Input parameters:
 - pointA (Vector2)
 - pointB (Vector2)
 - results (Collider2D[])
 - layerMask (Int32)
 - minDepth (Single)
 - maxDepth (Single)

Output parameters:
 - pointA (Vector2)
 - pointB (Vector2)
 - results (Collider2D[])
 - layerMask (Int32)
 - minDepth (Single)
 - maxDepth (Single)
 - result (Int32)
")]
	public class Physics2DOverlapAreaNonAllocDo : LogicBlock
	{
		public Variable pointAIn;
		public Variable pointAOut;
		public Variable pointBIn;
		public Variable pointBOut;
		/// <summary>
		/// Must hold the Collider2D[] to fill. This code neither creates nor clears it, so entries
		/// beyond the returned count should not be read as hits from this call.
		/// </summary>
		public Variable resultsIn;
		public Variable resultsOut;
		public Variable layerMaskIn;
		public Variable layerMaskOut;
		public Variable minDepthIn;
		public Variable minDepthOut;
		public Variable maxDepthIn;
		public Variable maxDepthOut;
		/// <summary>
		/// Declared as an int output named result, whereas the Collider2D[] result fields of the
		/// OverlapAreaAll blocks carry no Parameter attribute.
		/// </summary>
		[Parameter(VariableType.Output, typeof(int), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
		    this.RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// resultsIn is cast to Collider2D[] and handed to the engine, which writes into that
			// array; a failed cast throws before any output is set.
			result.Value = UnityEngine.Physics2D.OverlapAreaNonAlloc(((UnityEngine.Vector2)(pointAIn.Value)), ((UnityEngine.Vector2)(pointBIn.Value)), ((UnityEngine.Collider2D[])(resultsIn.Value)), ((System.Int32)(layerMaskIn.Value)), ((System.Single)(minDepthIn.Value)), ((System.Single)(maxDepthIn.Value)));
			pointAOut.Value = pointAIn.Value;
			pointBOut.Value = pointBIn.Value;
			// resultsOut is given the value held in resultsIn, the array the engine just filled;
			// read it together with result to know how many entries are valid.
			resultsOut.Value = resultsIn.Value;
			layerMaskOut.Value = layerMaskIn.Value;
			minDepthOut.Value = minDepthIn.Value;
			maxDepthOut.Value = maxDepthIn.Value;

		    this.ActivateTrigger();
		    this.ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
		    return true;
		}
	}
}


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Same as the six-argument NonAlloc block without maxDepth, so the depth range is open above
	/// minDepthIn.
	/// </summary>
	[VisualLogicBlock("OverlapAreaNonAlloc", "UnityEngine/Physics2D", ParentName = "Physics2D Do")]
    [VisualLogicBlockDescription(@"Physics2D.OverlapAreaNonAlloc()

Input parameters:
 - pointA (Vector2)
 - pointB (Vector2)
 - results (Collider2D[])
 - layerMask (Int32)
 - minDepth (Single)

Output parameters:
 - pointA (Vector2)
 - pointB (Vector2)
 - results (Collider2D[])
 - layerMask (Int32)
 - minDepth (Single)
 - result (Int32)
")]
	public class Physics2DOverlapAreaNonAllocDo1 : LogicBlock
	{
		public Variable pointAIn;
		public Variable pointAOut;
		public Variable pointBIn;
		public Variable pointBOut;
		public Variable resultsIn;
		public Variable resultsOut;
		public Variable layerMaskIn;
		public Variable layerMaskOut;
		public Variable minDepthIn;
		public Variable minDepthOut;
		[Parameter(VariableType.Output, typeof(int), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
		    this.RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// Up to minDepth, the argument order matches the full overload; only the trailing
			// maxDepth is left to the engine default.
			result.Value = UnityEngine.Physics2D.OverlapAreaNonAlloc(((UnityEngine.Vector2)(pointAIn.Value)), ((UnityEngine.Vector2)(pointBIn.Value)), ((UnityEngine.Collider2D[])(resultsIn.Value)), ((System.Int32)(layerMaskIn.Value)), ((System.Single)(minDepthIn.Value)));
			pointAOut.Value = pointAIn.Value;
			pointBOut.Value = pointBIn.Value;
			resultsOut.Value = resultsIn.Value;
			layerMaskOut.Value = layerMaskIn.Value;
			minDepthOut.Value = minDepthIn.Value;

		    this.ActivateTrigger();
		    this.ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
		    return true;
		}
	}
}


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Passes no depth arguments, so hits are filtered by layerMaskIn alone.
	/// </summary>
	[VisualLogicBlock("OverlapAreaNonAlloc", "UnityEngine/Physics2D", ParentName = "Physics2D Do")]
    [VisualLogicBlockDescription(@"Physics2D.OverlapAreaNonAlloc()

Input parameters:
 - pointA (Vector2)
 - pointB (Vector2)
 - results (Collider2D[])
 - layerMask (Int32)

Output parameters:
 - pointA (Vector2)
 - pointB (Vector2)
 - results (Collider2D[])
 - layerMask (Int32)
 - result (Int32)
")]
	public class Physics2DOverlapAreaNonAllocDo2 : LogicBlock
	{
		public Variable pointAIn;
		public Variable pointAOut;
		public Variable pointBIn;
		public Variable pointBOut;
		public Variable resultsIn;
		public Variable resultsOut;
		public Variable layerMaskIn;
		public Variable layerMaskOut;
		[Parameter(VariableType.Output, typeof(int), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
		    this.RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// Example: a 10-element array and layerMask 256 give a result between 0 and 10 that
			// counts only layer-8 colliders inside the rectangle.
			result.Value = UnityEngine.Physics2D.OverlapAreaNonAlloc(((UnityEngine.Vector2)(pointAIn.Value)), ((UnityEngine.Vector2)(pointBIn.Value)), ((UnityEngine.Collider2D[])(resultsIn.Value)), ((System.Int32)(layerMaskIn.Value)));
			pointAOut.Value = pointAIn.Value;
			pointBOut.Value = pointBIn.Value;
			resultsOut.Value = resultsIn.Value;
			layerMaskOut.Value = layerMaskIn.Value;

		    this.ActivateTrigger();
		    this.ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
		    return true;
		}
	}
}


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Minimal NonAlloc overload with the two corners and the array; the engine's default layer
	/// mask and full depth range apply.
	/// </summary>
	[VisualLogicBlock("OverlapAreaNonAlloc", "UnityEngine/Physics2D", ParentName = "Physics2D Do")]
    [VisualLogicBlockDescription(@"Physics2D.OverlapAreaNonAlloc()

Input parameters:
 - pointA (Vector2)
 - pointB (Vector2)
 - results (Collider2D[])

Output parameters:
 - pointA (Vector2)
 - pointB (Vector2)
 - results (Collider2D[])
 - result (Int32)
")]
	public class Physics2DOverlapAreaNonAllocDo3 : LogicBlock
	{
		public Variable pointAIn;
		public Variable pointAOut;
		public Variable pointBIn;
		public Variable pointBOut;
		public Variable resultsIn;
		public Variable resultsOut;
		[Parameter(VariableType.Output, typeof(int), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
		    this.RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// result is the only record of how many hits arrived; with a zero-length array it is 0
			// even when colliders overlap.
			result.Value = UnityEngine.Physics2D.OverlapAreaNonAlloc(((UnityEngine.Vector2)(pointAIn.Value)), ((UnityEngine.Vector2)(pointBIn.Value)), ((UnityEngine.Collider2D[])(resultsIn.Value)));
			pointAOut.Value = pointAIn.Value;
			pointBOut.Value = pointBIn.Value;
			resultsOut.Value = resultsIn.Value;

		    this.ActivateTrigger();
		    this.ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
		    return true;
		}
	}
}

namespace Obvobex.Elrivik.UnityEngineBlocks
{
  /// <summary>
  /// Offers a Physics2D object as a value under the "Physics2D Create" group rather than alongside
  /// the query blocks.
  /// </summary>
  [VisualLogicBlock("Instance", "UnityEngine/Physics2D", ParentName = "Physics2D Create")]
  [VisualLogicBlockDescription(@"Physics2D Constructor

Output parameters:
 - result (Instance of Physics2D)
 - errorMessage (String)
")]
	public class Physics2DConstructor : LogicBlock
	{
		public Variable result;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
			// In fires Exit when construction succeeds and Error from the catch block.
			this.RegisterOutputTrigger("Error");
		}

	  [EntryTrigger]
	  public void In()
	  {
		  // The bare catch takes any exception, including one raised while ActivateTrigger runs,
		  // since that call sits inside the try. It replaces the exception with a fixed message
		  // that does not carry the exception's text.
		  try
		  {
			result.Value = new UnityEngine.Physics2D();
			this.ActivateTrigger();
		  }
		  catch
		  {
			  errorMessage.Value = "Object creation error!";
			  this.ActivateTrigger("Error");
		  }
	  }
  }
}


namespace Obvobex.Elrivik.UnityEngineBlocks
{
  /// <summary>
  /// Getter pattern shared by the renderer blocks below: take the component from the input, fire
  /// Error when it is missing, otherwise read the property and fire the default trigger.
  /// </summary>
  [VisualLogicBlock("renderMode", "UnityEngine/ParticleSystemRenderer", ParentName = "ParticleSystemRenderer Get")]
  [VisualLogicBlockDescription("Return renderMode (ParticleSystemRenderMode) property of ParticleSystemRenderer")]
  public class ParticleSystemRendererrenderModeGet : LogicBlock
  {
    public Variable ParticleSystemRendererIn;
    public Variable rendermodeOut;
    [Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
    public Variable errorMessage;

    public override void OnInitializeDefaultData()
    {
      this.RegisterOutputTrigger("Exit");
      this.RegisterOutputTrigger("Error");
    }

    [EntryTrigger]
    public void In()
    {
      // `as` yields null instead of throwing when the input holds something other than a
      // ParticleSystemRenderer, so a wrong type also ends up on the Error path.
      UnityEngine.ParticleSystemRenderer particleSystemRenderer = this.ParticleSystemRendererIn.Value as UnityEngine.ParticleSystemRenderer;
      // Comparing as UnityEngine.Object uses the engine's overloaded != operator, which also
      // treats a destroyed component as null, not only a null reference.
      bool isNotNull = (UnityEngine.Object) particleSystemRenderer != (UnityEngine.Object) null;
      if (!isNotNull)
      {
        // The message is the same whether the input was null, destroyed or of another type.
        this.errorMessage.Value = "ParticleSystemRenderer is NULL";
        this.ActivateTrigger("Error");
      }
      else
      {
        if (!isNotNull)
          return;
        // The property is read at this moment; rendermodeOut does not follow later changes to the
        // renderer until the block runs again.
        this.rendermodeOut.Value = particleSystemRenderer.renderMode;
        this.ActivateTrigger();
      }
    }
  }
}


namespace Obvobex.Elrivik.UnityEngineBlocks
{
  /// <summary>
  /// Setter pattern: check the component as the getter does, write the property, then pass the
  /// renderer on through ParticleSystemRendererOut so further blocks can chain on it.
  /// </summary>
  [VisualLogicBlock("renderMode", "UnityEngine/ParticleSystemRenderer", ParentName = "ParticleSystemRenderer Set")]
  [VisualLogicBlockDescription("Sets renderMode (ParticleSystemRenderMode) property of ParticleSystemRenderer")]
  public class ParticleSystemRendererrenderModeSet : LogicBlock
  {
    public Variable ParticleSystemRendererIn;
    public Variable renderModeIn;
    public Variable ParticleSystemRendererOut;
    [Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
    public Variable errorMessage;

    public override void OnInitializeDefaultData()
    {
      this.RegisterOutputTrigger("Exit");
      this.RegisterOutputTrigger("Error");
    }

    [EntryTrigger]
    public void In()
    {
      UnityEngine.ParticleSystemRenderer particleSystemRenderer = this.ParticleSystemRendererIn.Value as UnityEngine.ParticleSystemRenderer;
      bool isNotNull = (UnityEngine.Object) particleSystemRenderer != (UnityEngine.Object) null;
      if (!isNotNull)
      {
        this.errorMessage.Value = "ParticleSystemRenderer is NULL";
        this.ActivateTrigger("Error");
      }
      else
      {
        if (!isNotNull)
          return;
        // The enum cast runs after the component check and has no try around it, so a renderModeIn
        // value that cannot be cast throws out of In without reaching Error.
        particleSystemRenderer.renderMode = (UnityEngine.ParticleSystemRenderMode) this.renderModeIn.Value;
        // Set only after the property write, so the next block sees the renderer with its new
        // mode.
        this.ParticleSystemRendererOut.Value = particleSystemRenderer;
        this.ActivateTrigger();
      }
    }
  }
}


namespace Obvobex.Elrivik.UnityEngineBlocks
{
  /// <summary>
  /// The engine applies lengthScale, like velocityScale and cameraVelocityScale, when renderMode is
  /// Stretch; the missing-component handling is the same as in the renderMode blocks.
  /// </summary>
  [VisualLogicBlock("lengthScale", "UnityEngine/ParticleSystemRenderer", ParentName = "ParticleSystemRenderer Get")]
  [VisualLogicBlockDescription("Return lengthScale (Single) property of ParticleSystemRenderer")]
  public class ParticleSystemRendererlengthScaleGet : LogicBlock
  {
    public Variable ParticleSystemRendererIn;
    public Variable lengthscaleOut;
    [Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
    public Variable errorMessage;

    public override void OnInitializeDefaultData()
    {
      this.RegisterOutputTrigger("Exit");
      this.RegisterOutputTrigger("Error");
    }

    [EntryTrigger]
    public void In()
    {
      UnityEngine.ParticleSystemRenderer particleSystemRenderer = this.ParticleSystemRendererIn.Value as UnityEngine.ParticleSystemRenderer;
      bool isNotNull = (UnityEngine.Object) particleSystemRenderer != (UnityEngine.Object) null;
      if (!isNotNull)
      {
        this.errorMessage.Value = "ParticleSystemRenderer is NULL";
        this.ActivateTrigger("Error");
      }
      else
      {
        if (!isNotNull)
          return;
        // Read only on the branch where the component check passed.
        this.lengthscaleOut.Value = particleSystemRenderer.lengthScale;
        this.ActivateTrigger();
      }
    }
  }
}


namespace Obvobex.Elrivik.UnityEngineBlocks
{
  /// <summary>
  /// Writes lengthScale and passes the renderer on; a missing component goes to Error as in the
  /// other setters.
  /// </summary>
  [VisualLogicBlock("lengthScale", "UnityEngine/ParticleSystemRenderer", ParentName = "ParticleSystemRenderer Set")]
  [VisualLogicBlockDescription("Sets lengthScale (Single) property of ParticleSystemRenderer")]
  public class ParticleSystemRendererlengthScaleSet : LogicBlock
  {
    public Variable ParticleSystemRendererIn;
    public Variable lengthScaleIn;
    public Variable ParticleSystemRendererOut;
    [Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
    public Variable errorMessage;

    public override void OnInitializeDefaultData()
    {
      this.RegisterOutputTrigger("Exit");
      this.RegisterOutputTrigger("Error");
    }

    [EntryTrigger]
    public void In()
    {
      UnityEngine.ParticleSystemRenderer particleSystemRenderer = this.ParticleSystemRendererIn.Value as UnityEngine.ParticleSystemRenderer;
      bool isNotNull = (UnityEngine.Object) particleSystemRenderer != (UnityEngine.Object) null;
      if (!isNotNull)
      {
        this.errorMessage.Value = "ParticleSystemRenderer is NULL";
        this.ActivateTrigger("Error");
      }
      else
      {
        if (!isNotNull)
          return;
        // If Value holds a boxed object, only a boxed float passes this cast; a boxed double or
        // int throws out of In instead of reaching Error.
        particleSystemRenderer.lengthScale = (float) this.lengthScaleIn.Value;
        this.ParticleSystemRendererOut.Value = particleSystemRenderer;
        this.ActivateTrigger();
      }
    }
  }
}


namespace Obvobex.Elrivik.UnityEngineBlocks
{
  /// <summary>
  /// Getter for velocityScale, with the same component check and Error path as the other renderer
  /// getters.
  /// </summary>
  [VisualLogicBlock("velocityScale", "UnityEngine/ParticleSystemRenderer", ParentName = "ParticleSystemRenderer Get")]
  [VisualLogicBlockDescription("Return velocityScale (Single) property of ParticleSystemRenderer")]
  public class ParticleSystemRenderervelocityScaleGet : LogicBlock
  {
    public Variable ParticleSystemRendererIn;
    public Variable velocityscaleOut;
    [Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
    public Variable errorMessage;

    public override void OnInitializeDefaultData()
    {
      this.RegisterOutputTrigger("Exit");
      this.RegisterOutputTrigger("Error");
    }

    [EntryTrigger]
    public void In()
    {
      UnityEngine.ParticleSystemRenderer particleSystemRenderer = this.ParticleSystemRendererIn.Value as UnityEngine.ParticleSystemRenderer;
      bool isNotNull = (UnityEngine.Object) particleSystemRenderer != (UnityEngine.Object) null;
      if (!isNotNull)
      {
        this.errorMessage.Value = "ParticleSystemRenderer is NULL";
        this.ActivateTrigger("Error");
      }
      else
      {
        if (!isNotNull)
          return;
        // The value is taken at this call and stays in velocityscaleOut until the block runs
        // again.
        this.velocityscaleOut.Value = particleSystemRenderer.velocityScale;
        this.ActivateTrigger();
      }
    }
  }
}


namespace Obvobex.Elrivik.UnityEngineBlocks
{
  /// <summary>
  /// Setter for velocityScale; the renderer is written to the output only after the property is
  /// set.
  /// </summary>
  [VisualLogicBlock("velocityScale", "UnityEngine/ParticleSystemRenderer", ParentName = "ParticleSystemRenderer Set")]
  [VisualLogicBlockDescription("Sets velocityScale (Single) property of ParticleSystemRenderer")]
  public class ParticleSystemRenderervelocityScaleSet : LogicBlock
  {
    public Variable ParticleSystemRendererIn;
    public Variable velocityScaleIn;
    public Variable ParticleSystemRendererOut;
    [Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
    public Variable errorMessage;

    public override void OnInitializeDefaultData()
    {
      this.RegisterOutputTrigger("Exit");
      this.RegisterOutputTrigger("Error");
    }

    [EntryTrigger]
    public void In()
    {
      UnityEngine.ParticleSystemRenderer particleSystemRenderer = this.ParticleSystemRendererIn.Value as UnityEngine.ParticleSystemRenderer;
      bool isNotNull = (UnityEngine.Object) particleSystemRenderer != (UnityEngine.Object) null;
      if (!isNotNull)
      {
        this.errorMessage.Value = "ParticleSystemRenderer is NULL";
        this.ActivateTrigger("Error");
      }
      else
      {
        if (!isNotNull)
          return;
        // The same float cast rule as in the lengthScale setter applies to velocityScaleIn.
        particleSystemRenderer.velocityScale = (float) this.velocityScaleIn.Value;
        this.ParticleSystemRendererOut.Value = particleSystemRenderer;
        this.ActivateTrigger();
      }
    }
  }
}


namespace Obvobex.Elrivik.UnityEngineBlocks
{
  /// <summary>
  /// Getter for cameraVelocityScale, following the same check, read and trigger order as the
  /// getters above.
  /// </summary>
  [VisualLogicBlock("cameraVelocityScale", "UnityEngine/ParticleSystemRenderer", ParentName = "ParticleSystemRenderer Get")]
  [VisualLogicBlockDescription("Return cameraVelocityScale (Single) property of ParticleSystemRenderer")]
  public class ParticleSystemRenderercameraVelocityScaleGet : LogicBlock
  {
    public Variable ParticleSystemRendererIn;
    public Variable cameravelocityscaleOut;
    [Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
    public Variable errorMessage;

    public override void OnInitializeDefaultData()
    {
      this.RegisterOutputTrigger("Exit");
      this.RegisterOutputTrigger("Error");
    }

    [EntryTrigger]
    public void In()
    {
      UnityEngine.ParticleSystemRenderer particleSystemRenderer = this.ParticleSystemRendererIn.Value as UnityEngine.ParticleSystemRenderer;
      bool isNotNull = (UnityEngine.Object) particleSystemRenderer != (UnityEngine.Object) null;
      if (!isNotNull)
      {
        this.errorMessage.Value = "ParticleSystemRenderer is NULL";
        this.ActivateTrigger("Error");
      }
      else
      {
        if (!isNotNull)
          return;
        // Reached only when the component check passed; the Error branch leaves
        // cameravelocityscaleOut unchanged.
        this.cameravelocityscaleOut.Value = particleSystemRenderer.cameraVelocityScale;
        this.ActivateTrigger();
      }
    }
  }
}
