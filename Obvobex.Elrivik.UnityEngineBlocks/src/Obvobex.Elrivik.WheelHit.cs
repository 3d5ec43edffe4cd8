/*
 * Wraps the UnityEngine.WheelHit struct as graph blocks: a setter for collider, and a getter and a
 * setter for each of point, normal, forwardDir, sidewaysDir, force, forwardSlip and sidewaysSlip.
 * WheelHit is a value type, so every block unboxes its own copy from WheelHitIn. Setters change
 * that copy and box it into WheelHitOut, leaving the input untouched, so a chain of setters must
 * feed each WheelHitOut into the next WheelHitIn. There is no null check and only Exit is
 * registered, so a null or mistyped input throws from the cast. Each In writes its output, then
 * calls ActivateTrigger and ActivateCustomTriggers in that order.
 */
using System.Runtime.CompilerServices;
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	#region WheelHit.Set

	[VisualLogicBlockAttribute("collider", "UnityEngine/WheelHit", ParentName = "WheelHit Set")]
	[VisualLogicBlockDescriptionAttribute("Sets collider (Collider) property of WheelHit")]
	public class WheelHitcolliderSet : LogicBlock
	{
		/// <summary>
		/// Holds a boxed WheelHit. This block reads it but never writes back to it.
		/// </summary>
		public Variable WheelHitIn;
		public Variable colliderIn;
		public Variable WheelHitOut;
		[Parameter (VariableType.Out, typeof(string), Name = "Error Message")]public Variable errorMessage;
		/// <summary>
		/// Only Exit is registered, so these blocks have no Error branch; bad inputs surface as
		/// exceptions from the casts in In.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
		[EntryTrigger()]public void In()
		{
			// Unboxing needs the stored object to be exactly a WheelHit: null throws
			// NullReferenceException, another type throws InvalidCastException, and a success
			// gives a local copy.
			UnityEngine.WheelHit wheelHit = (UnityEngine.WheelHit)this.WheelHitIn.Value;
			// Collider is a reference type, so a null input is stored as a null collider, while a
			// non-Collider object throws.
			wheelHit.collider = (UnityEngine.Collider)this.colliderIn.Value;
			// Boxes the modified copy as a new object. For example, after this block sets collider
			// C on hit A, WheelHitIn still reports A's original collider, and only WheelHitOut
			// carries C.
			this.WheelHitOut.Value = wheelHit;
			// Both trigger calls come after the output is written, so whatever either one starts
			// can already read WheelHitOut.
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		/// <summary>
		/// Returns true in every WheelHit block, matching the ActivateCustomTriggers call in In.
		/// </summary>
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}

	#endregion
	#region WheelHit.Get
	
	[VisualLogicBlockAttribute("point", "UnityEngine/WheelHit", ParentName = "WheelHit Get")]
	[VisualLogicBlockDescriptionAttribute("Return point (Vector3) property of WheelHit")]
	public class WheelHitpointGet : LogicBlock
	{
		public Variable WheelHitIn;
		public Variable pointOut;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
		[EntryTrigger()]public void In()
		{
			// Reads from an unboxed copy, so a getter cannot alter the WheelHit held by its
			// caller.
			UnityEngine.WheelHit wheelHit = (UnityEngine.WheelHit)this.WheelHitIn.Value;
			// Vector3 is a struct, so pointOut gets its own boxed copy of the point.
			this.pointOut.Value = wheelHit.point;
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
	#endregion
	
	#region WheelHit.Set

	[VisualLogicBlockAttribute("point", "UnityEngine/WheelHit", ParentName = "WheelHit Set")]
	[VisualLogicBlockDescriptionAttribute("Sets point (Vector3) property of WheelHit")]
	public class WheelHitpointSet : LogicBlock
	{
		public Variable WheelHitIn;
		public Variable pointIn;
		public Variable WheelHitOut;
		[Parameter (VariableType.Out, typeof(string), Name = "Error Message")]public Variable errorMessage;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
		[EntryTrigger()]public void In()
		{
			// The same exact-type unbox as every WheelHit block, with the same exceptions for null
			// or another type.
			UnityEngine.WheelHit wheelHit = (UnityEngine.WheelHit)this.WheelHitIn.Value;
			// Unboxing to Vector3 needs a boxed Vector3 exactly. A boxed Vector2 throws
			// InvalidCastException even though Vector2 converts to Vector3 implicitly, because
			// unboxing applies no user-defined conversions.
			wheelHit.point = (UnityEngine.Vector3)this.pointIn.Value;
			// The new boxed value replaces the old output; the input variable keeps the pre-change
			// normal... point.
			this.WheelHitOut.Value = wheelHit;
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}

	#endregion
	#region WheelHit.Get
	
	[VisualLogicBlockAttribute("normal", "UnityEngine/WheelHit", ParentName = "WheelHit Get")]
	[VisualLogicBlockDescriptionAttribute("Return normal (Vector3) property of WheelHit")]
	public class WheelHitnormalGet : LogicBlock
	{
		public Variable WheelHitIn;
		public Variable normalOut;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
		[EntryTrigger()]public void In()
		{
			UnityEngine.WheelHit wheelHit = (UnityEngine.WheelHit)this.WheelHitIn.Value;
			// A boxed copy of the normal, independent of later edits to any WheelHit.
			this.normalOut.Value = wheelHit.normal;
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
	#endregion
	
	#region WheelHit.Set

	[VisualLogicBlockAttribute("normal", "UnityEngine/WheelHit", ParentName = "WheelHit Set")]
	[VisualLogicBlockDescriptionAttribute("Sets normal (Vector3) property of WheelHit")]
	public class WheelHitnormalSet : LogicBlock
	{
		public Variable WheelHitIn;
		public Variable normalIn;
		public Variable WheelHitOut;
		[Parameter (VariableType.Out, typeof(string), Name = "Error Message")]public Variable errorMessage;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
		[EntryTrigger()]public void In()
		{
			UnityEngine.WheelHit wheelHit = (UnityEngine.WheelHit)this.WheelHitIn.Value;
			// Needs a boxed Vector3, under the same rule as the point setter.
			wheelHit.normal = (UnityEngine.Vector3)this.normalIn.Value;
			// Only WheelHitOut carries the new normal; WheelHitIn is unchanged.
			this.WheelHitOut.Value = wheelHit;
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}

	#endregion
	#region WheelHit.Get
	
	[VisualLogicBlockAttribute("forwardDir", "UnityEngine/WheelHit", ParentName = "WheelHit Get")]
	[VisualLogicBlockDescriptionAttribute("Return forwardDir (Vector3) property of WheelHit")]
	public class WheelHitforwardDirGet : LogicBlock
	{
		public Variable WheelHitIn;
		public Variable forwarddirOut;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
		[EntryTrigger()]public void In()
		{
			UnityEngine.WheelHit wheelHit = (UnityEngine.WheelHit)this.WheelHitIn.Value;
			// A boxed copy of forwardDir taken from the local WheelHit copy.
			this.forwarddirOut.Value = wheelHit.forwardDir;
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
	#endregion
	
	#region WheelHit.Set

	[VisualLogicBlockAttribute("forwardDir", "UnityEngine/WheelHit", ParentName = "WheelHit Set")]
	[VisualLogicBlockDescriptionAttribute("Sets forwardDir (Vector3) property of WheelHit")]
	public class WheelHitforwardDirSet : LogicBlock
	{
		public Variable WheelHitIn;
		public Variable forwardDirIn;
		public Variable WheelHitOut;
		[Parameter (VariableType.Out, typeof(string), Name = "Error Message")]public Variable errorMessage;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
		[EntryTrigger()]public void In()
		{
			UnityEngine.WheelHit wheelHit = (UnityEngine.WheelHit)this.WheelHitIn.Value;
			// A boxed Vector3 is required; any other boxed type throws before WheelHitOut is
			// written, so no trigger fires.
			wheelHit.forwardDir = (UnityEngine.Vector3)this.forwardDirIn.Value;
			// To set both forwardDir and sidewaysDir, wire this output into the next setter's
			// WheelHitIn, or the second change starts from the original value.
			this.WheelHitOut.Value = wheelHit;
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}

	#endregion
	#region WheelHit.Get
	
	[VisualLogicBlockAttribute("sidewaysDir", "UnityEngine/WheelHit", ParentName = "WheelHit Get")]
	[VisualLogicBlockDescriptionAttribute("Return sidewaysDir (Vector3) property of WheelHit")]
	public class WheelHitsidewaysDirGet : LogicBlock
	{
		public Variable WheelHitIn;
		public Variable sidewaysdirOut;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
		[EntryTrigger()]public void In()
		{
			UnityEngine.WheelHit wheelHit = (UnityEngine.WheelHit)this.WheelHitIn.Value;
			// A boxed copy of sidewaysDir.
			this.sidewaysdirOut.Value = wheelHit.sidewaysDir;
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
	#endregion
	
	#region WheelHit.Set

	[VisualLogicBlockAttribute("sidewaysDir", "UnityEngine/WheelHit", ParentName = "WheelHit Set")]
	[VisualLogicBlockDescriptionAttribute("Sets sidewaysDir (Vector3) property of WheelHit")]
	public class WheelHitsidewaysDirSet : LogicBlock
	{
		public Variable WheelHitIn;
		public Variable sidewaysDirIn;
		public Variable WheelHitOut;
		[Parameter (VariableType.Out, typeof(string), Name = "Error Message")]public Variable errorMessage;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
		[EntryTrigger()]public void In()
		{
			UnityEngine.WheelHit wheelHit = (UnityEngine.WheelHit)this.WheelHitIn.Value;
			// Exact-type unbox: only a boxed Vector3 passes.
			wheelHit.sidewaysDir = (UnityEngine.Vector3)this.sidewaysDirIn.Value;
			// Writes the changed copy out, leaving the input value as it was.
			this.WheelHitOut.Value = wheelHit;
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}

	#endregion
	#region WheelHit.Get
	
	[VisualLogicBlockAttribute("force", "UnityEngine/WheelHit", ParentName = "WheelHit Get")]
	[VisualLogicBlockDescriptionAttribute("Return force (Single) property of WheelHit")]
	public class WheelHitforceGet : LogicBlock
	{
		public Variable WheelHitIn;
		public Variable forceOut;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
		[EntryTrigger()]public void In()
		{
			UnityEngine.WheelHit wheelHit = (UnityEngine.WheelHit)this.WheelHitIn.Value;
			// The float is boxed as Single, so downstream code must unbox it as float.
			this.forceOut.Value = wheelHit.force;
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
	#endregion
	
	#region WheelHit.Set

	[VisualLogicBlockAttribute("force", "UnityEngine/WheelHit", ParentName = "WheelHit Set")]
	[VisualLogicBlockDescriptionAttribute("Sets force (Single) property of WheelHit")]
	public class WheelHitforceSet : LogicBlock
	{
		public Variable WheelHitIn;
		public Variable forceIn;
		public Variable WheelHitOut;
		[Parameter (VariableType.Out, typeof(string), Name = "Error Message")]public Variable errorMessage;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
		[EntryTrigger()]public void In()
		{
			UnityEngine.WheelHit wheelHit = (UnityEngine.WheelHit)this.WheelHitIn.Value;
			// The unbox needs a boxed float. A Value of 1 stored as int throws
			// InvalidCastException, whereas 1f goes through.
			wheelHit.force = (System.Single)this.forceIn.Value;
			// The force change exists only in WheelHitOut's new box.
			this.WheelHitOut.Value = wheelHit;
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}

	#endregion
	#region WheelHit.Get
	
	[VisualLogicBlockAttribute("forwardSlip", "UnityEngine/WheelHit", ParentName = "WheelHit Get")]
	[VisualLogicBlockDescriptionAttribute("Return forwardSlip (Single) property of WheelHit")]
	public class WheelHitforwardSlipGet : LogicBlock
	{
		public Variable WheelHitIn;
		public Variable forwardslipOut;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
		[EntryTrigger()]public void In()
		{
			UnityEngine.WheelHit wheelHit = (UnityEngine.WheelHit)this.WheelHitIn.Value;
			// A boxed Single copy of forwardSlip.
			this.forwardslipOut.Value = wheelHit.forwardSlip;
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
	#endregion
	
	#region WheelHit.Set

	[VisualLogicBlockAttribute("forwardSlip", "UnityEngine/WheelHit", ParentName = "WheelHit Set")]
	[VisualLogicBlockDescriptionAttribute("Sets forwardSlip (Single) property of WheelHit")]
	public class WheelHitforwardSlipSet : LogicBlock
	{
		public Variable WheelHitIn;
		public Variable forwardSlipIn;
		public Variable WheelHitOut;
		[Parameter (VariableType.Out, typeof(string), Name = "Error Message")]public Variable errorMessage;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
		[EntryTrigger()]public void In()
		{
			UnityEngine.WheelHit wheelHit = (UnityEngine.WheelHit)this.WheelHitIn.Value;
			// Same exact-type rule: a boxed double such as 0.5 throws, and 0.5f is required.
			wheelHit.forwardSlip = (System.Single)this.forwardSlipIn.Value;
			// Only the output receives the new forwardSlip.
			this.WheelHitOut.Value = wheelHit;
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}

	#endregion
	#region WheelHit.Get
	
	[VisualLogicBlockAttribute("sidewaysSlip", "UnityEngine/WheelHit", ParentName = "WheelHit Get")]
	[VisualLogicBlockDescriptionAttribute("Return sidewaysSlip (Single) property of WheelHit")]
	public class WheelHitsidewaysSlipGet : LogicBlock
	{
		public Variable WheelHitIn;
		public Variable sidewaysslipOut;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
		[EntryTrigger()]public void In()
		{
			UnityEngine.WheelHit wheelHit = (UnityEngine.WheelHit)this.WheelHitIn.Value;
			// A boxed Single copy of sidewaysSlip.
			this.sidewaysslipOut.Value = wheelHit.sidewaysSlip;
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
	#endregion
	
	#region WheelHit.Set

	[VisualLogicBlockAttribute("sidewaysSlip", "UnityEngine/WheelHit", ParentName = "WheelHit Set")]
	[VisualLogicBlockDescriptionAttribute("Sets sidewaysSlip (Single) property of WheelHit")]
	public class WheelHitsidewaysSlipSet : LogicBlock
	{
		public Variable WheelHitIn;
		public Variable sidewaysSlipIn;
		public Variable WheelHitOut;
		[Parameter (VariableType.Out, typeof(string), Name = "Error Message")]public Variable errorMessage;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
		[EntryTrigger()]public void In()
		{
			UnityEngine.WheelHit wheelHit = (UnityEngine.WheelHit)this.WheelHitIn.Value;
			// Needs a boxed float. An int or double Value throws here, and because the throw
			// happens before the output is written and before either trigger call, nothing
			// downstream runs.
			wheelHit.sidewaysSlip = (System.Single)this.sidewaysSlipIn.Value;
			// The new sidewaysSlip exists only in the box written to WheelHitOut.
			this.WheelHitOut.Value = wheelHit;
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		/// <summary>
		/// Returns true, like every other WheelHit block, pairing with ActivateCustomTriggers in
		/// In.
		/// </summary>
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}

	#endregion
}
