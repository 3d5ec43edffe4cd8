/*
 * Exposes UnityEngine.Plane as visual logic blocks. When the In entry trigger fires, each block
 * reads a property, writes a property or calls a method. Every block unboxes the Plane held by
 * PlaneIn into a local copy. Plane is a struct, so changes land only on that copy, and the setter
 * and method blocks pass the changed copy on through PlaneOut or result. Each In ends by calling
 * ActivateTrigger and then ActivateCustomTriggers, and each block registers Exit in
 * OnInitializeDefaultData and returns true from GetUseCustomTriggers.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Gets value of instance variable class UnityEngine.Plane.
	/// </summary>
	[VisualLogicBlock("normal", "UnityEngine/Plane", ParentName="Plane Get")]
	[VisualLogicBlockDescription("Return normal (Vector3) property of Plane")]
	public class PlanenormalGet : LogicBlock
	{		
	    /// <summary>
	    /// Must hold a boxed Plane, because In unboxes it with a direct cast: null or any other
	    /// type throws there, before any trigger fires.
	    /// </summary>
	    public Variable PlaneIn;		
		public Variable normalOut;		
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger]
		public void In()
		{
			UnityEngine.Plane _Plane = (UnityEngine.Plane)PlaneIn.Value;
			// normal is read out as a Vector3 value, so later changes to some other Plane copy
			// never reach normalOut.
			normalOut.Value = _Plane.normal;
		    ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers()
		{
			// Returns true here, to go with the ActivateCustomTriggers call that In makes right
			// after ActivateTrigger.
			return true;
		}
	}

	/// <summary>
	/// Sets value of instance variable class UnityEngine.Plane.
	/// </summary>
	[VisualLogicBlock("normal", "UnityEngine/Plane", ParentName="Plane Set")]
	[VisualLogicBlockDescription("Sets normal (Vector3) property of Plane")]
	public class PlanenormalSet : LogicBlock
	{		
	    public Variable PlaneIn;		
		public Variable normalIn;
		/// <summary>
		/// Receives the changed copy, while PlaneIn still holds the old Plane, so later blocks must
		/// read PlaneOut to see the new normal.
		/// </summary>
		public Variable PlaneOut;
        [Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;		
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger]
		public void In()
		{
			UnityEngine.Plane _Plane = (UnityEngine.Plane)PlaneIn.Value;
			// The cast needs a boxed Vector3 exactly. The vector is stored as given, and this
			// block does no normalizing of its own.
			_Plane.normal = (UnityEngine.Vector3)normalIn.Value ;
 			// Without this write the new normal would be lost, since _Plane is only a local copy
 			// of the struct.
 			PlaneOut.Value = _Plane;            
		    ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}

	/// <summary>
	/// Gets value of instance variable class UnityEngine.Plane.
	/// </summary>
	[VisualLogicBlock("distance", "UnityEngine/Plane", ParentName="Plane Get")]
	[VisualLogicBlockDescription("Return distance (Single) property of Plane")]
	public class PlanedistanceGet : LogicBlock
	{		
	    public Variable PlaneIn;		
        [Parameter(VariableType.Out, typeof(float), Name="distance")]
		public Variable distanceOut;		
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger]
		public void In()
		{
			UnityEngine.Plane _Plane = (UnityEngine.Plane)PlaneIn.Value;
			distanceOut.Value = _Plane.distance;
		    ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}

	/// <summary>
	/// Sets value of instance variable class UnityEngine.Plane.
	/// </summary>
	[VisualLogicBlock("distance", "UnityEngine/Plane", ParentName="Plane Set")]
	[VisualLogicBlockDescription("Sets distance (Single) property of Plane")]
	public class PlanedistanceSet : LogicBlock
	{		
	    public Variable PlaneIn;		
        /// <summary>
        /// Unboxing with (float) succeeds only on a boxed float: a boxed int or double in
        /// distanceIn throws InvalidCastException rather than being converted.
        /// </summary>
        [Parameter(VariableType.In, typeof(float), Name="distance")]
		public Variable distanceIn;		
		
		public Variable PlaneOut;
        [Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;		
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger]
		public void In()
		{
			UnityEngine.Plane _Plane = (UnityEngine.Plane)PlaneIn.Value;
			// Changes only the local copy; a distance of 3 with normal (0,1,0) describes the plane
			// y = -3, because points p on the plane satisfy Dot(normal, p) + distance = 0.
			_Plane.distance = (float)distanceIn.Value ;
 			// Hands the modified struct on, since PlaneIn's boxed value is not altered by the
 			// assignment above.
 			PlaneOut.Value = _Plane;            
		    ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}

	/// <summary>
	/// Call method Plane.SetNormalAndPosition()
	/// </summary>
	[VisualLogicBlock("SetNormalAndPosition", "UnityEngine/Plane", ParentName="Plane Do")]
	[VisualLogicBlockDescription("Plane.SetNormalAndPosition()\r\n\r\nInput parameters:\r\n - Plane Instance (Plane)\r\n - inNormal (Vector3)\r\n - inPoint (Vector3)\r\n\r\nOutput parameters:\r\n - inNormal (Vector3)\r\n - inPoint (Vector3)\r\n")]
	public class PlaneSetNormalAndPositionDo : LogicBlock
	{
	    public Variable PlaneIn;		
		
		public Variable inNormalIn;
		public Variable inNormalOut;
		
		public Variable inPointIn;
		public Variable inPointOut;
		
		public Variable result;		
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger]
		public void In()
		{
			UnityEngine.Plane _Plane = (UnityEngine.Plane)PlaneIn.Value;
			// Mutates the local copy. Unity normalizes inNormal and sets distance to minus the dot
			// product of the normal and inPoint. For example, normal (0,1,0) through point (5,3,0)
			// gives distance -3.
			_Plane.SetNormalAndPosition((UnityEngine.Vector3)inNormalIn.Value,(UnityEngine.Vector3)inPointIn.Value);
			// Both inputs pass through unchanged to the matching outputs, so later blocks can
			// reuse the same vectors.
			inNormalOut.Value = inNormalIn.Value;
			inPointOut.Value = inPointIn.Value;
			// This block has no PlaneOut field, so result carries the updated Plane.
			result.Value = _Plane;
		    ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}

	/// <summary>
	/// Call method Plane.Set3Points()
	/// </summary>
	[VisualLogicBlock("Set3Points", "UnityEngine/Plane", ParentName="Plane Do")]
	[VisualLogicBlockDescription("Plane.Set3Points()\r\n\r\nInput parameters:\r\n - Plane Instance (Plane)\r\n - a (Vector3)\r\n - b (Vector3)\r\n - c (Vector3)\r\n\r\nOutput parameters:\r\n - a (Vector3)\r\n - b (Vector3)\r\n - c (Vector3)\r\n")]
	public class PlaneSet3PointsDo : LogicBlock
	{
	    public Variable PlaneIn;		
		
		public Variable aIn;
		public Variable aOut;
		
		public Variable bIn;
		public Variable bOut;
		
		public Variable cIn;
		public Variable cOut;
		
		public Variable result;		
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger]
		public void In()
		{
			UnityEngine.Plane _Plane = (UnityEngine.Plane)PlaneIn.Value;
			// Rebuilds normal and distance on the local copy as the normalized cross product of (b
			// - a) and (c - a), with distance minus its dot product with a. For example, a
			// (0,0,0), b (1,0,0), c (0,0,1) give normal (0,-1,0) and distance 0.
			_Plane.Set3Points((UnityEngine.Vector3)aIn.Value,(UnityEngine.Vector3)bIn.Value,(UnityEngine.Vector3)cIn.Value);
			aOut.Value = aIn.Value;
			bOut.Value = bIn.Value;
			cOut.Value = cIn.Value;
			// PlaneIn keeps the old plane; only result holds the plane through the three points.
			result.Value = _Plane;
		    ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}

}
