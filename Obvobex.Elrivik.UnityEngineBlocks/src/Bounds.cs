/*
 * Wraps the UnityEngine.Bounds struct in visual logic blocks: Get blocks read one property into an
 * output variable, Set blocks write one property and emit the changed box, and Do blocks call a
 * Bounds method. Every block reads its box from the value in BoundsIn with an unboxing cast, so it
 * works on a copy. A change reaches later blocks only through the output variable the block writes
 * (BoundsOut or result). Each block registers its output triggers in OnInitializeDefaultData. When
 * its In entry trigger runs, it writes its outputs before firing any trigger, so anything that
 * trigger starts can read the new values. Intersects and Contains branch to TRUE or FALSE instead
 * of going to Exit.
 */
using System;
using System.Linq;
using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;
using Obvobex.Elrivik.UnityEngineBlocks;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
	/// Return center (Vector3) property of Bounds
	/// </summary>
	[VisualLogicBlock("center", "UnityEngine/Bounds", ParentName = "Bounds Get")]
	[VisualLogicBlockDescription("Return center (Vector3) property of Bounds")]
	public class BoundscenterGet : LogicBlock
	{
		/// <summary>
		/// Holds the input box; In unboxes it with a direct cast, so the value must be a boxed
		/// Bounds, and a null or any other type throws instead of reaching a trigger.
		/// </summary>
		public Variable BoundsIn;
		[Parameter(VariableType.Output, typeof(Vector3), Name = "center")]
		public Variable centerOut;


		public override void OnInitializeDefaultData()
		{
            RegisterOutputTrigger("Exit");
        }
        
		[EntryTrigger()]
		public void In()
		{
  			// Unboxing copies the struct, so reading from myBounds never touches the value stored
  			// in BoundsIn.
  			Bounds myBounds = (Bounds)BoundsIn.Value;
			centerOut.Value = myBounds.center;
            // Fires only after centerOut is written, so whatever this trigger starts sees the new
            // center.
            ActivateTrigger();
            ActivateCustomTriggers();
		}
		
		/// <summary>
		/// Opts this block into custom triggers, matching the ActivateCustomTriggers call that
		/// closes In; the Intersects and Contains blocks call neither.
		/// </summary>
		public override Boolean GetUseCustomTriggers()
		{
			return true;
		}
		
	}
    
    /// <summary>
	/// Sets center (Vector3) property of Bounds
	/// </summary>
	[VisualLogicBlock("center", "UnityEngine/Bounds", ParentName = "Bounds Set")]
	[VisualLogicBlockDescription("Sets center (Vector3) property of Bounds")]
	public class BoundscenterSet : LogicBlock
	{
		/// <summary>
		/// Source box; it keeps its old center after In, because only the unboxed copy is changed.
		/// </summary>
		public Variable BoundsIn;
		[Parameter(VariableType.Input, typeof(Vector3), Name = "center")]
		public Variable centerIn;
		/// <summary>
		/// Receives the changed copy; this is the only way the new center leaves the block.
		/// </summary>
		public Variable BoundsOut;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;


		public override void OnInitializeDefaultData()
		{
            RegisterOutputTrigger("Exit");
		}
        
		[EntryTrigger()]
		public void In()
		{
  			Bounds myBounds = (Bounds)BoundsIn.Value;
			// Moving the center keeps the extents, so the size is unchanged: a box at center
			// (0,0,0) with size (2,2,2) moved to (5,0,0) now spans min (4,-1,-1) to max (6,1,1).
			// centerIn must hold a boxed Vector3.
			myBounds.center = (Vector3)centerIn.Value;
            // Boxing stores a separate copy of the modified struct in BoundsOut.
            BoundsOut.Value = myBounds;
			ActivateTrigger();
            ActivateCustomTriggers();
		}
		
		public override Boolean GetUseCustomTriggers()
		{
			return true;
		}
		
	}
    
    /// <summary>
	/// Return size (Vector3) property of Bounds
	/// </summary>
	[VisualLogicBlock("size", "UnityEngine/Bounds", ParentName = "Bounds Get")]
	[VisualLogicBlockDescription("Return size (Vector3) property of Bounds")]
	public class BoundssizeGet : LogicBlock
	{
		public Variable BoundsIn;
		[Parameter(VariableType.Output, typeof(Vector3), Name = "size")]
		public Variable sizeOut;


		public override void OnInitializeDefaultData()
		{
            RegisterOutputTrigger("Exit");
        }
        
		[EntryTrigger()]
		public void In()
		{
  			// Size is derived as twice the extents, so a box with extents (1,2,3) reports size
  			// (2,4,6).
  			Bounds myBounds = (Bounds)BoundsIn.Value;
			sizeOut.Value = myBounds.size;
            ActivateTrigger();
            ActivateCustomTriggers();
		}
		
		public override Boolean GetUseCustomTriggers()
		{
			return true;
		}
		
	}
    
    /// <summary>
	/// Sets size (Vector3) property of Bounds
	/// </summary>
	[VisualLogicBlock("size", "UnityEngine/Bounds", ParentName = "Bounds Set")]
	[VisualLogicBlockDescription("Sets size (Vector3) property of Bounds")]
	public class BoundssizeSet : LogicBlock
	{
		public Variable BoundsIn;
		[Parameter(VariableType.Input, typeof(Vector3), Name = "size")]
		public Variable sizeIn;
		public Variable BoundsOut;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;


		public override void OnInitializeDefaultData()
		{
            RegisterOutputTrigger("Exit");
		}
        
		[EntryTrigger()]
		public void In()
		{
  			Bounds myBounds = (Bounds)BoundsIn.Value;
			// Setting size halves it into extents and keeps the center: size (4,2,2) on a box
			// centered at (0,0,0) gives extents (2,1,1), min (-2,-1,-1) and max (2,1,1).
			myBounds.size = (Vector3)sizeIn.Value;
            BoundsOut.Value = myBounds;
			ActivateTrigger();
            ActivateCustomTriggers();
		}
		
		public override Boolean GetUseCustomTriggers()
		{
			return true;
		}
		
	}
    
    /// <summary>
	/// Return extents (Vector3) property of Bounds
	/// </summary>
	[VisualLogicBlock("extents", "UnityEngine/Bounds", ParentName = "Bounds Get")]
	[VisualLogicBlockDescription("Return extents (Vector3) property of Bounds")]
	public class BoundsextentsGet : LogicBlock
	{
		public Variable BoundsIn;
		public Variable extentsOut;


		public override void OnInitializeDefaultData()
		{
            RegisterOutputTrigger("Exit");
        }
        
		[EntryTrigger()]
		public void In()
		{
  			Bounds myBounds = (Bounds)BoundsIn.Value;
			// Extents are half the size, measured from the center to each face, so size (4,2,2)
			// reads as (2,1,1).
			extentsOut.Value = myBounds.extents;
            ActivateTrigger();
            ActivateCustomTriggers();
		}
		
		public override Boolean GetUseCustomTriggers()
		{
			return true;
		}
		
	}
    
    /// <summary>
	/// Sets extents (Vector3) property of Bounds
	/// </summary>
	[VisualLogicBlock("extents", "UnityEngine/Bounds", ParentName = "Bounds Set")]
	[VisualLogicBlockDescription("Sets extents (Vector3) property of Bounds")]
	public class BoundsextentsSet : LogicBlock
	{
		public Variable BoundsIn;
		public Variable extentsIn;
		public Variable BoundsOut;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;


		public override void OnInitializeDefaultData()
		{
            RegisterOutputTrigger("Exit");
		}
        
		[EntryTrigger()]
		public void In()
		{
  			Bounds myBounds = (Bounds)BoundsIn.Value;
			// Setting extents keeps the center fixed and resizes the box evenly on both sides:
			// extents (3,3,3) around center (1,0,0) give min (-2,-3,-3) and max (4,3,3).
			myBounds.extents = (Vector3)extentsIn.Value;
            BoundsOut.Value = myBounds;
			ActivateTrigger();
            ActivateCustomTriggers();
		}
		
		public override Boolean GetUseCustomTriggers()
		{
			return true;
		}
		
	}
    
    /// <summary>
	/// Return min (Vector3) property of Bounds
	/// </summary>
	[VisualLogicBlock("min", "UnityEngine/Bounds", ParentName = "Bounds Get")]
	[VisualLogicBlockDescription("Return min (Vector3) property of Bounds")]
	public class BoundsminGet : LogicBlock
	{
		public Variable BoundsIn;
		public Variable minOut;


		public override void OnInitializeDefaultData()
		{
            RegisterOutputTrigger("Exit");
        }
        
		[EntryTrigger()]
		public void In()
		{
  			Bounds myBounds = (Bounds)BoundsIn.Value;
			// min is derived as center minus extents: center (0,0,0) with extents (1,1,1) reads
			// min (-1,-1,-1).
			minOut.Value = myBounds.min;
            ActivateTrigger();
            ActivateCustomTriggers();
		}
		
		public override Boolean GetUseCustomTriggers()
		{
			return true;
		}
		
	}
    
    /// <summary>
	/// Sets min (Vector3) property of Bounds
	/// </summary>
	[VisualLogicBlock("min", "UnityEngine/Bounds", ParentName = "Bounds Set")]
	[VisualLogicBlockDescription("Sets min (Vector3) property of Bounds")]
	public class BoundsminSet : LogicBlock
	{
		public Variable BoundsIn;
		public Variable minIn;
		public Variable BoundsOut;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;


		public override void OnInitializeDefaultData()
		{
            RegisterOutputTrigger("Exit");
		}
        
		[EntryTrigger()]
		public void In()
		{
  			Bounds myBounds = (Bounds)BoundsIn.Value;
			// Setting min keeps the current max and recomputes center and extents from the pair:
			// with max (1,1,1), min (-3,-1,-1) yields center (-1,0,0) and extents (2,1,1).
			myBounds.min = (Vector3)minIn.Value;
            BoundsOut.Value = myBounds;
			ActivateTrigger();
            ActivateCustomTriggers();
		}
		
		public override Boolean GetUseCustomTriggers()
		{
			return true;
		}
		
	}
    
    /// <summary>
	/// Return max (Vector3) property of Bounds
	/// </summary>
	[VisualLogicBlock("max", "UnityEngine/Bounds", ParentName = "Bounds Get")]
	[VisualLogicBlockDescription("Return max (Vector3) property of Bounds")]
	public class BoundsmaxGet : LogicBlock
	{
		public Variable BoundsIn;
		public Variable maxOut;


		public override void OnInitializeDefaultData()
		{
            RegisterOutputTrigger("Exit");
        }
        
		[EntryTrigger()]
		public void In()
		{
  			Bounds myBounds = (Bounds)BoundsIn.Value;
			// max is derived as center plus extents: center (1,0,0) with extents (2,1,1) reads max
			// (3,1,1).
			maxOut.Value = myBounds.max;
            ActivateTrigger();
            ActivateCustomTriggers();
		}
		
		public override Boolean GetUseCustomTriggers()
		{
			return true;
		}
		
	}
    
    /// <summary>
	/// Sets max (Vector3) property of Bounds
	/// </summary>
	[VisualLogicBlock("max", "UnityEngine/Bounds", ParentName = "Bounds Set")]
	[VisualLogicBlockDescription("Sets max (Vector3) property of Bounds")]
	public class BoundsmaxSet : LogicBlock
	{
		public Variable BoundsIn;
		public Variable maxIn;
		public Variable BoundsOut;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;


		public override void OnInitializeDefaultData()
		{
            RegisterOutputTrigger("Exit");
		}
        
		[EntryTrigger()]
		public void In()
		{
  			Bounds myBounds = (Bounds)BoundsIn.Value;
			// Setting max keeps the current min: with min (-1,-1,-1), max (3,1,1) yields center
			// (1,0,0) and extents (2,1,1).
			myBounds.max = (Vector3)maxIn.Value;
            BoundsOut.Value = myBounds;
			ActivateTrigger();
            ActivateCustomTriggers();
		}
		
		public override Boolean GetUseCustomTriggers()
		{
			return true;
		}
		
	}
    
    /// <summary>
	/// Bounds.SetMinMax()
    /// 
    /// Input parameters:
    ///  - Bounds Instance (Bounds)
    ///  - min (Vector3)
    ///  - max (Vector3)
    /// 
    /// Output parameters:
    ///  - min (Vector3)
    ///  - max (Vector3)
	/// </summary>
	[VisualLogicBlock("SetMinMax", "UnityEngine/Bounds", ParentName = "Bounds Do")]
	[VisualLogicBlockDescription(@"Bounds.SetMinMax()

Input parameters:
 - Bounds Instance (Bounds)
 - min (Vector3)
 - max (Vector3)

Output parameters:
 - min (Vector3)
 - max (Vector3)
")]
	public class BoundsSetMinMaxDo : LogicBlock
	{
		public Variable BoundsIn;
    public Variable minIn;
    public Variable minOut;
    public Variable maxIn;
    public Variable maxOut;
    /// <summary>
    /// Carries the modified box; minOut and maxOut only pass the inputs through.
    /// </summary>
    public Variable result;


		public override void OnInitializeDefaultData()
		{
            RegisterOutputTrigger("Exit");
        }
        
		[EntryTrigger()]
		public void In()
		{
            var instance = (Bounds)BoundsIn.Value;
			// SetMinMax replaces center and extents together, and the box's previous contents play
			// no part: min (0,0,0) and max (4,2,2) give center (2,1,1) and extents (2,1,1). Both
			// inputs must hold boxed Vector3 values.
			instance.SetMinMax((Vector3)minIn.Value, (Vector3)maxIn.Value);
            // Passes the input values through unchanged rather than reading them back from the
            // box.
            minOut.Value = minIn.Value;
            maxOut.Value = maxIn.Value;
            result.Value = instance;
            ActivateTrigger();
            ActivateCustomTriggers();
		}
		
		public override Boolean GetUseCustomTriggers()
		{
			return true;
		}
		
	}
    
    /// <summary>
	/// Bounds.Encapsulate()
    /// 
    /// Input parameters:
    ///  - Bounds Instance (Bounds)
    ///  - point (Vector3)
    /// 
    /// Output parameters:
    ///  - point (Vector3)
	/// </summary>
	[VisualLogicBlock("Encapsulate", "UnityEngine/Bounds", ParentName = "Bounds Do")]
	[VisualLogicBlockDescription(@"Bounds.Encapsulate()

Input parameters:
 - Bounds Instance (Bounds)
 - point (Vector3)

Output parameters:
 - point (Vector3)
")]
	public class BoundsEncapsulateDo : LogicBlock
	{
		public Variable BoundsIn;
    public Variable pointIn;
    public Variable pointOut;
    public Variable result;


		public override void OnInitializeDefaultData()
		{
            RegisterOutputTrigger("Exit");
        }
        
		[EntryTrigger()]
		public void In()
		{
            var instance = (Bounds)BoundsIn.Value;
			// Encapsulate grows the box just enough to hold the point, using per-axis minima and
			// maxima. A box from (-1,-1,-1) to (1,1,1) given point (3,0,0) becomes (-1,-1,-1) to
			// (3,1,1), with center (1,0,0). A point already inside leaves the box unchanged.
			instance.Encapsulate((Vector3)pointIn.Value);
            pointOut.Value = pointIn.Value;
            result.Value = instance;
            ActivateTrigger();
            ActivateCustomTriggers();
		}
		
		public override Boolean GetUseCustomTriggers()
		{
			return true;
		}
		
	}
    
    /// <summary>
	/// Bounds.Encapsulate()
    /// 
    /// Input parameters:
    ///  - Bounds Instance (Bounds)
    ///  - bounds (Bounds)
    /// 
    /// Output parameters:
    ///  - bounds (Bounds)
	/// </summary>
	[VisualLogicBlock("Encapsulate", "UnityEngine/Bounds", ParentName = "Bounds Do")]
	[VisualLogicBlockDescription(@"Bounds.Encapsulate()

Input parameters:
 - Bounds Instance (Bounds)
 - bounds (Bounds)

Output parameters:
 - bounds (Bounds)
")]
	public class BoundsEncapsulateDo1 : LogicBlock
	{
		public Variable BoundsIn;
    public Variable boundsIn;
    public Variable boundsOut;
    public Variable result;


		public override void OnInitializeDefaultData()
		{
            RegisterOutputTrigger("Exit");
        }
        
		[EntryTrigger()]
		public void In()
		{
            var instance = (Bounds)BoundsIn.Value;
			// The Bounds overload encapsulates both corners of the other box, so the result is the
			// smallest box covering both: boxes (0,0,0)-(1,1,1) and (2,0,0)-(3,1,1) combine to
			// (0,0,0)-(3,1,1).
			instance.Encapsulate((Bounds)boundsIn.Value);
            boundsOut.Value = boundsIn.Value;
            result.Value = instance;
            ActivateTrigger();
            ActivateCustomTriggers();
		}
		
		public override Boolean GetUseCustomTriggers()
		{
			return true;
		}
		
	}
    
    /// <summary>
	/// Bounds.Expand()
    /// 
    /// Input parameters:
    ///  - Bounds Instance (Bounds)
    ///  - amount (Single)
    /// 
    /// Output parameters:
    ///  - amount (Single)
	/// </summary>
	[VisualLogicBlock("Expand", "UnityEngine/Bounds", ParentName = "Bounds Do")]
	[VisualLogicBlockDescription(@"Bounds.Expand()

Input parameters:
 - Bounds Instance (Bounds)
 - amount (Single)

Output parameters:
 - amount (Single)
")]
	public class BoundsExpandDo : LogicBlock
	{
		public Variable BoundsIn;
    public Variable amountIn;
    public Variable amountOut;
    public Variable result;


		public override void OnInitializeDefaultData()
		{
            RegisterOutputTrigger("Exit");
        }
        
		[EntryTrigger()]
		public void In()
		{
            var instance = (Bounds)BoundsIn.Value;
			// The float overload adds the amount to the size on every axis, half on each side, and
			// leaves the center in place: size (2,2,2) with amount 1 becomes (3,3,3). amountIn
			// must hold a boxed Single, so a boxed double fails the cast.
			instance.Expand((Single)amountIn.Value);
            amountOut.Value = amountIn.Value;
            result.Value = instance;
            ActivateTrigger();
            ActivateCustomTriggers();
		}
		
		public override Boolean GetUseCustomTriggers()
		{
			return true;
		}
		
	}
    
    /// <summary>
	/// Bounds.Expand()
    /// 
    /// Input parameters:
    ///  - Bounds Instance (Bounds)
    ///  - amount (Vector3)
    /// 
    /// Output parameters:
    ///  - amount (Vector3)
	/// </summary>
	[VisualLogicBlock("Expand", "UnityEngine/Bounds", ParentName = "Bounds Do")]
	[VisualLogicBlockDescription(@"Bounds.Expand()

Input parameters:
 - Bounds Instance (Bounds)
 - amount (Vector3)

Output parameters:
 - amount (Vector3)
")]
	public class BoundsExpandDo1 : LogicBlock
	{
		public Variable BoundsIn;
    public Variable amountIn;
    public Variable amountOut;
    public Variable result;


		public override void OnInitializeDefaultData()
		{
            RegisterOutputTrigger("Exit");
        }
        
		[EntryTrigger()]
		public void In()
		{
            var instance = (Bounds)BoundsIn.Value;
			// The Vector3 overload does the same per axis: amount (2,0,0) turns size (2,2,2) into
			// (4,2,2) and leaves Y and Z alone.
			instance.Expand((Vector3)amountIn.Value);
            amountOut.Value = amountIn.Value;
            result.Value = instance;
            ActivateTrigger();
            ActivateCustomTriggers();
		}
		
		public override Boolean GetUseCustomTriggers()
		{
			return true;
		}
		
	}
    
    /// <summary>
	/// Bounds.Intersects()
    /// 
    /// Input parameters:
    ///  - Bounds Instance (Bounds)
    ///  - bounds (Bounds)
    /// 
    /// Output parameters:
    ///  - bounds (Bounds)
    ///  - result (Boolean)
	/// </summary>
	[VisualLogicBlock("Intersects", "UnityEngine/Bounds", ParentName = "Bounds Do")]
	[VisualLogicBlockDescription(@"Bounds.Intersects()

Input parameters:
 - Bounds Instance (Bounds)
 - bounds (Bounds)

Output parameters:
 - bounds (Bounds)
 - result (Boolean)
")]
	public class BoundsIntersectsDo : LogicBlock
	{
		public Variable BoundsIn;
    public Variable boundsIn;
    public Variable boundsOut;
    [Parameter(VariableType.Output, typeof(bool), Name = "result")]
    public Variable result;


		public override void OnInitializeDefaultData()
		{
            // TRUE is registered first; In uses the parameterless ActivateTrigger call for the
            // true branch and names FALSE explicitly for the other.
            RegisterOutputTrigger("TRUE");
            RegisterOutputTrigger("FALSE");
        }
        
		[EntryTrigger()]
		public void In()
		{
            var instance = (Bounds)BoundsIn.Value;
			// Intersects compares the two boxes axis by axis with inclusive limits, so boxes that
			// only share a face count as intersecting: (0,0,0)-(1,1,1) and (1,0,0)-(2,1,1) return
			// true.
			result.Value = instance.Intersects((Bounds)boundsIn.Value);
            boundsOut.Value = boundsIn.Value;
            // The branch reads the boolean back from result after boundsOut is set, so both
            // outputs are current whichever trigger fires; neither path calls
            // ActivateCustomTriggers.
            if ((Boolean)result.Value)
            {
                ActivateTrigger();
            }
            else
            {
                ActivateTrigger("FALSE");
            }
		}
        
    }
    
    /// <summary>
	/// Bounds.Contains()
    /// 
    /// Input parameters:
    ///  - Bounds Instance (Bounds)
    ///  - point (Vector3)
    /// 
    /// Output parameters:
    ///  - point (Vector3)
    ///  - result (Boolean)
	/// </summary>
	[VisualLogicBlock("Contains", "UnityEngine/Bounds", ParentName = "Bounds Do")]
	[VisualLogicBlockDescription(@"Bounds.Contains()

Input parameters:
 - Bounds Instance (Bounds)
 - point (Vector3)

Output parameters:
 - point (Vector3)
 - result (Boolean)
")]
	public class BoundsContainsDo : LogicBlock
	{
		public Variable BoundsIn;
    public Variable pointIn;
    public Variable pointOut;
    [Parameter(VariableType.Output, typeof(bool), Name = "result")]
    public Variable result;


		public override void OnInitializeDefaultData()
		{
            RegisterOutputTrigger("TRUE");
            RegisterOutputTrigger("FALSE");
        }
        
		[EntryTrigger()]
		public void In()
		{
            var instance = (Bounds)BoundsIn.Value;
			// Tests the point against this box only. pointOut is written before the branch, so
			// both outputs hold current values on either trigger.
			result.Value = instance.Contains((Vector3)pointIn.Value);
            pointOut.Value = pointIn.Value;
            // A true result fires through the parameterless ActivateTrigger call and a false one
            // through the named FALSE trigger.
            if ((Boolean)result.Value)
            {
                ActivateTrigger();
            }
            else
            {
                ActivateTrigger("FALSE");
            }
		}
        
    }
    
}
