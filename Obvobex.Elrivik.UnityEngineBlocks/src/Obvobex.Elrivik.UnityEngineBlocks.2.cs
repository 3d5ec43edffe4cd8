/*
 * Wraps members of Unity's Bounds, BoneWeight and AudioSettings types as visual logic blocks. Each
 * block is a LogicBlock subclass whose Variable fields act as ports. Action blocks register their
 * output triggers in OnInitializeDefaultData; their In entry method unboxes the inputs, calls or
 * assigns the Unity member, writes the outputs and then fires a trigger. Bounds and BoneWeight are
 * structs, so every cast yields a local copy: the Set blocks change that copy and publish it on
 * BoneWeightOut, and the value held in BoneWeightIn stays as it was. The AudioSettings getters
 * have no entry method and answer reads through a named get-value callback.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
		///  Bounds.SqrDistance()
		/// 
		/// Input parameters:
		///  - Bounds Instance (Bounds)
		///  - point (Vector3)
		/// 
		/// Output parameters:
		///  - point (Vector3)
		///  - result (Single)
		/// 
	/// </summary>
	[VisualLogicBlock("SqrDistance", "UnityEngine/Bounds", ParentName="Bounds Do")]
	[VisualLogicBlockDescription(@"Bounds.SqrDistance()

Input parameters:
 - Bounds Instance (Bounds)
 - point (Vector3)

Output parameters:
 - point (Vector3)
 - result (Single)
")]
	public class BoundsSqrDistanceDo : LogicBlock
	{
		/// <summary>
		/// Holds a boxed Bounds for In to unbox. Any other boxed type throws InvalidCastException,
		/// and null throws NullReferenceException, before any output is written or any trigger
		/// fires.
		/// </summary>
		public Variable BoundsIn;
		public Variable pointIn;
		/// <summary>
		/// Receives the same value that pointIn holds, so the point is exposed again on the output
		/// side.
		/// </summary>
		public Variable pointOut;
		/// <summary>
		/// Receives the float returned by SqrDistance.
		/// </summary>
		public Variable result;

		/// <summary>
		/// Registers only Exit, and In fires it unconditionally, because SqrDistance has no failure
		/// branch.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			 RegisterOutputTrigger("Exit");

		}

		[EntryTrigger]
		public void In()
		{
			// Unboxing copies the struct, so the call below works on a local copy and never
			// changes the Variable's contents.
			UnityEngine.Bounds valueBoundsIn = (UnityEngine.Bounds)BoundsIn.Value;

			 // SqrDistance returns the squared distance from the point to the nearest point of the
			 // box, which is zero for a point inside it. Example: a box centred at the origin with
			 // size (2,2,2) has max x = 1, so the point (3,0,0) lies 2 away and the result is 4.
			 result.Value = valueBoundsIn.SqrDistance((UnityEngine.Vector3)pointIn.Value);
			 // Passes the input through unchanged after the computation.
			 pointOut.Value = pointIn.Value;
			 // Both outputs are written before any trigger fires, so whatever the trigger starts
			 // reads the values from this call.
			 ActivateTrigger();
			// Custom triggers fire after the standard trigger. This call pairs with
			// GetUseCustomTriggers, which returns true for this block.
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
	/// <summary>
		///  Bounds.IntersectRay()
		/// 
		/// Input parameters:
		///  - Bounds Instance (Bounds)
		///  - ray (Ray)
		/// 
		/// Output parameters:
		///  - ray (Ray)
		///  - result (Boolean)
		/// 
	/// </summary>
	[VisualLogicBlockDescription(@"Bounds.IntersectRay()

Input parameters:
 - Bounds Instance (Bounds)
 - ray (Ray)

Output parameters:
 - ray (Ray)
 - result (Boolean)
")]
	[VisualLogicBlock("IntersectRay", "UnityEngine/Bounds", ParentName="Bounds Do")]
	public class BoundsIntersectRayDo : LogicBlock
	{
		/// <summary>
		/// Unboxed in In exactly like its counterpart in the SqrDistance block, with the same cast
		/// rules.
		/// </summary>
		public Variable BoundsIn;
		[Parameter(VariableType.Input, typeof(Ray), Name="ray")]
public Variable rayIn;
		[Parameter(VariableType.Output, typeof(Ray), Name="ray")]
public Variable rayOut;
		[Parameter(VariableType.Output, typeof(bool), Name="result")]
public Variable result;

		/// <summary>
		/// Registers TRUE and FALSE and no Exit. In fires the parameterless ActivateTrigger when
		/// the ray hits and FALSE by name when it misses.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			 RegisterOutputTrigger("TRUE");
			 RegisterOutputTrigger("FALSE");

		}

		[EntryTrigger]
		public void In()
		{
			UnityEngine.Bounds valueBoundsIn = (UnityEngine.Bounds)BoundsIn.Value;

			 // The bool from IntersectRay is boxed into result and then read back below to choose
			 // the branch.
			 result.Value = valueBoundsIn.IntersectRay((UnityEngine.Ray)rayIn.Value);
			 // The ray is passed through before branching, so it is set on both paths.
			 rayOut.Value = rayIn.Value;
			// Unboxing to bool cannot fail here, because the line above just stored a bool in
			// result.
			if((bool)result.Value)
{ActivateTrigger();}
			else
			{
				// No custom triggers are fired on either branch, and this block does not override
				// GetUseCustomTriggers.
				ActivateTrigger("FALSE");
			}
		}
	}
	/// <summary>
		///  Bounds.IntersectRay()
		/// 
		/// Input parameters:
		///  - Bounds Instance (Bounds)
		///  - ray (Ray)
		/// 
		/// Output parameters:
		///  - ray (Ray)
		///  - distance (Single)
		///  - result (Boolean)
		/// 
	/// </summary>
	[VisualLogicBlock("IntersectRay", "UnityEngine/Bounds", ParentName="Bounds Do")]
	[VisualLogicBlockDescription(@"Bounds.IntersectRay()

Input parameters:
 - Bounds Instance (Bounds)
 - ray (Ray)

Output parameters:
 - ray (Ray)
 - distance (Single)
 - result (Boolean)
")]
	public class BoundsIntersectRayDo1 : LogicBlock
	{
		/// <summary>
		/// Same boxed-Bounds input as in the other Bounds blocks.
		/// </summary>
		public Variable BoundsIn;
		[Parameter(VariableType.Input, typeof(Ray), Name="ray")]
public Variable rayIn;
		[Parameter(VariableType.Output, typeof(Ray), Name="ray")]
public Variable rayOut;
		/// <summary>
		/// Carries the hit distance that IntersectRay reports through its out parameter.
		/// </summary>
		[Parameter(VariableType.Output, typeof(float), Name="distance")]
public Variable distanceOut;
		[Parameter(VariableType.Output, typeof(bool), Name="result")]
public Variable result;

		public override void OnInitializeDefaultData()
		{
			 RegisterOutputTrigger("TRUE");
			 RegisterOutputTrigger("FALSE");

		}

		[EntryTrigger]
		public void In()
		{
			UnityEngine.Bounds valueBoundsIn = (UnityEngine.Bounds)BoundsIn.Value;
			// As an out argument it needs no initial value; C# guarantees the callee assigns it.
			float distance;

			 // This overload also reports the distance from the ray origin to the entry point.
			 // Example: a ray from (-5,0,0) along +x against a box centred at the origin with size
			 // (2,2,2) enters at x = -1, so result is true and distance is 4.
			 result.Value = valueBoundsIn.IntersectRay((UnityEngine.Ray)rayIn.Value, out distance);
			 rayOut.Value = rayIn.Value;
			 // Written before the branch, so blocks on the FALSE path also find a value in
			 // distanceOut.
			 distanceOut.Value = distance;
			if((bool)result.Value)
{ActivateTrigger();}
			else
			{
				ActivateTrigger("FALSE");
			}
		}
	}
	/// <summary>
		///  Bounds Constructor
		/// 
		/// Input parameters:
		///  - center (Vector3)
		///  - size (Vector3)
		/// 
		/// Output parameters:
		///  - center (Vector3)
		///  - size (Vector3)
		///  - result (Instance of Bounds)
		///  - errorMessage (String)
		/// 
	/// </summary>
	[VisualLogicBlockDescription(@"Bounds Constructor

Input parameters:
 - center (Vector3)
 - size (Vector3)

Output parameters:
 - center (Vector3)
 - size (Vector3)
 - result (Instance of Bounds)
 - errorMessage (String)
")]
	[VisualLogicBlock("Instance", "UnityEngine/Bounds", ParentName="Bounds Create")]
	public class BoundsConstructor : LogicBlock
	{

		/// <summary>
		/// Center and size each have an input port and a matching output port with the same display
		/// name.
		/// </summary>
		[Parameter(VariableType.Input, typeof(Vector3), Name="center")]
public Variable centerIn;
		[Parameter(VariableType.Output, typeof(Vector3), Name="center")]
public Variable centerOut;
		[Parameter(VariableType.Input, typeof(Vector3), Name="size")]
public Variable sizeIn;
		[Parameter(VariableType.Output, typeof(Vector3), Name="size")]
public Variable sizeOut;
		/// <summary>
		/// Receives the newly built Bounds, boxed.
		/// </summary>
		public Variable result;
		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
public Variable errorMessage;

		/// <summary>
		/// Exit is the success path; Error is fired from the catch block with a message.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			 RegisterOutputTrigger("Exit");
			 RegisterOutputTrigger("Error");

		}

		[EntryTrigger]
		public void In()
		{
 // Wrapping the casts means a missing or mistyped input goes to Error instead of escaping from In.
 try
 {
 // The constructor stores half the size as extents. Example: center (1,0,0) with size (2,4,6)
 // gives min (0,-2,-3) and max (2,2,3).
 result.Value = new UnityEngine.Bounds((UnityEngine.Vector3)centerIn.Value, (UnityEngine.Vector3)sizeIn.Value);
// The pass-through outputs are set only after result. If a cast throws, center, size and result
// all keep whatever they held before.
centerOut.Value = centerIn.Value;
sizeOut.Value = sizeIn.Value;
 ActivateTrigger();  
 }
 catch
 { 
 // A bare catch takes any exception and discards its details, so every failure produces the same
 // fixed text.
 errorMessage.Value = "Object creation error!"; 
// On failure Exit is not fired; only Error is.
ActivateTrigger("Error"); 
 }
		}
	}
	/// <summary>
		///  Return weight0 (Single) property of BoneWeight
	/// </summary>
	[VisualLogicBlockDescription(@"Return weight0 (Single) property of BoneWeight")]
	[VisualLogicBlock("weight0", "UnityEngine/BoneWeight", ParentName="BoneWeight Get")]
	public class BoneWeightweight0Get : LogicBlock
	{
		/// <summary>
		/// Boxed BoneWeight input, unboxed in In.
		/// </summary>
		public Variable BoneWeightIn;
		/// <summary>
		/// Receives the float weight0 of the copied struct.
		/// </summary>
		public Variable weight0Out;

		public override void OnInitializeDefaultData()
		{
			 RegisterOutputTrigger("Exit");

		}

		[EntryTrigger]
		public void In()
		{
			// The cast throws if the Variable holds anything but a BoneWeight, and in that case no
			// trigger fires.
			UnityEngine.BoneWeight valueBoneWeightIn = (UnityEngine.BoneWeight)BoneWeightIn.Value;

			 // Reads the weight of the first bone influence.
			 weight0Out.Value = valueBoneWeightIn.weight0;
			 ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
	/// <summary>
		///  Sets weight0 (Single) property of BoneWeight
	/// </summary>
	[VisualLogicBlockDescription(@"Sets weight0 (Single) property of BoneWeight")]
	[VisualLogicBlock("weight0", "UnityEngine/BoneWeight", ParentName="BoneWeight Set")]
	public class BoneWeightweight0Set : LogicBlock
	{
		/// <summary>
		/// Input struct; it is read but never written, so it still holds the old weight afterwards.
		/// </summary>
		public Variable BoneWeightIn;
		public Variable weight0In;
		/// <summary>
		/// Receives the modified copy, so the new weight is visible only downstream of this port.
		/// </summary>
		public Variable BoneWeightOut;
		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			 RegisterOutputTrigger("Exit");

		}

		[EntryTrigger]
		public void In()
		{
			// Works on an unboxed copy; the assignment below alters only this local.
			UnityEngine.BoneWeight valueBoneWeightIn = (UnityEngine.BoneWeight)BoneWeightIn.Value;

 // This cast is an unboxing, so weight0In must hold a boxed float exactly; a boxed double or int
 // throws InvalidCastException.
 valueBoneWeightIn.weight0 = (float)(weight0In.Value);
 // Boxes the modified copy. Example: weights (0.5,0.5,0,0) with weight0In 0.7 give (0.7,0.5,0,0)
 // on BoneWeightOut; this block does not rescale the other weights, so their sum becomes 1.2.
 BoneWeightOut.Value = valueBoneWeightIn;
 // Output is set before the triggers, so downstream blocks read the new struct.
 ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
	/// <summary>
		///  Return weight1 (Single) property of BoneWeight
	/// </summary>
	[VisualLogicBlockDescription(@"Return weight1 (Single) property of BoneWeight")]
	[VisualLogicBlock("weight1", "UnityEngine/BoneWeight", ParentName="BoneWeight Get")]
	public class BoneWeightweight1Get : LogicBlock
	{
		public Variable BoneWeightIn;
		public Variable weight1Out;

		public override void OnInitializeDefaultData()
		{
			 RegisterOutputTrigger("Exit");

		}

		[EntryTrigger]
		public void In()
		{
			UnityEngine.BoneWeight valueBoneWeightIn = (UnityEngine.BoneWeight)BoneWeightIn.Value;

			 // Same pattern as the weight0 getter, reading the second weight.
			 weight1Out.Value = valueBoneWeightIn.weight1;
			 ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
	/// <summary>
		///  Sets weight1 (Single) property of BoneWeight
	/// </summary>
	[VisualLogicBlockDescription(@"Sets weight1 (Single) property of BoneWeight")]
	[VisualLogicBlock("weight1", "UnityEngine/BoneWeight", ParentName="BoneWeight Set")]
	public class BoneWeightweight1Set : LogicBlock
	{
		public Variable BoneWeightIn;
		public Variable weight1In;
		public Variable BoneWeightOut;
		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			 RegisterOutputTrigger("Exit");

		}

		[EntryTrigger]
		public void In()
		{
			UnityEngine.BoneWeight valueBoneWeightIn = (UnityEngine.BoneWeight)BoneWeightIn.Value;

 // Requires a boxed float, like the weight0 setter; only weight1 changes in the copy.
 valueBoneWeightIn.weight1 = (float)(weight1In.Value);
 // To apply several Set blocks in a row, wire each one's BoneWeightOut into the next one's
 // BoneWeightIn, since the input is never updated.
 BoneWeightOut.Value = valueBoneWeightIn;
 ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
	/// <summary>
		///  Return weight2 (Single) property of BoneWeight
	/// </summary>
	[VisualLogicBlockDescription(@"Return weight2 (Single) property of BoneWeight")]
	[VisualLogicBlock("weight2", "UnityEngine/BoneWeight", ParentName="BoneWeight Get")]
	public class BoneWeightweight2Get : LogicBlock
	{
		public Variable BoneWeightIn;
		public Variable weight2Out;

		public override void OnInitializeDefaultData()
		{
			 RegisterOutputTrigger("Exit");

		}

		[EntryTrigger]
		public void In()
		{
			UnityEngine.BoneWeight valueBoneWeightIn = (UnityEngine.BoneWeight)BoneWeightIn.Value;

			 // Reads the third weight from the unboxed copy.
			 weight2Out.Value = valueBoneWeightIn.weight2;
			 ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
	/// <summary>
		///  Sets weight2 (Single) property of BoneWeight
	/// </summary>
	[VisualLogicBlockDescription(@"Sets weight2 (Single) property of BoneWeight")]
	[VisualLogicBlock("weight2", "UnityEngine/BoneWeight", ParentName="BoneWeight Set")]
	public class BoneWeightweight2Set : LogicBlock
	{
		public Variable BoneWeightIn;
		public Variable weight2In;
		public Variable BoneWeightOut;
		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			 RegisterOutputTrigger("Exit");

		}

		[EntryTrigger]
		public void In()
		{
			UnityEngine.BoneWeight valueBoneWeightIn = (UnityEngine.BoneWeight)BoneWeightIn.Value;

 // Changes only weight2 of the local copy, which is then published on BoneWeightOut.
 valueBoneWeightIn.weight2 = (float)(weight2In.Value);
 BoneWeightOut.Value = valueBoneWeightIn;
 ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
	/// <summary>
		///  Return weight3 (Single) property of BoneWeight
	/// </summary>
	[VisualLogicBlockDescription(@"Return weight3 (Single) property of BoneWeight")]
	[VisualLogicBlock("weight3", "UnityEngine/BoneWeight", ParentName="BoneWeight Get")]
	public class BoneWeightweight3Get : LogicBlock
	{
		public Variable BoneWeightIn;
		public Variable weight3Out;

		public override void OnInitializeDefaultData()
		{
			 RegisterOutputTrigger("Exit");

		}

		[EntryTrigger]
		public void In()
		{
			UnityEngine.BoneWeight valueBoneWeightIn = (UnityEngine.BoneWeight)BoneWeightIn.Value;

			 // Reads the fourth and last weight from the copy.
			 weight3Out.Value = valueBoneWeightIn.weight3;
			 ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
	/// <summary>
		///  Sets weight3 (Single) property of BoneWeight
	/// </summary>
	[VisualLogicBlockDescription(@"Sets weight3 (Single) property of BoneWeight")]
	[VisualLogicBlock("weight3", "UnityEngine/BoneWeight", ParentName="BoneWeight Set")]
	public class BoneWeightweight3Set : LogicBlock
	{
		public Variable BoneWeightIn;
		public Variable weight3In;
		public Variable BoneWeightOut;
		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			 RegisterOutputTrigger("Exit");

		}

		[EntryTrigger]
		public void In()
		{
			UnityEngine.BoneWeight valueBoneWeightIn = (UnityEngine.BoneWeight)BoneWeightIn.Value;

 // Changes only weight3; the other three weights and all bone indices are carried over unchanged
 // from the input.
 valueBoneWeightIn.weight3 = (float)(weight3In.Value);
 BoneWeightOut.Value = valueBoneWeightIn;
 ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
	/// <summary>
		///  Return boneIndex0 (Int32) property of BoneWeight
	/// </summary>
	[VisualLogicBlockDescription(@"Return boneIndex0 (Int32) property of BoneWeight")]
	[VisualLogicBlock("boneIndex0", "UnityEngine/BoneWeight", ParentName="BoneWeight Get")]
	public class BoneWeightboneIndex0Get : LogicBlock
	{
		public Variable BoneWeightIn;
		/// <summary>
		/// Receives the Int32 boneIndex0 of the copied struct.
		/// </summary>
		public Variable boneindex0Out;

		public override void OnInitializeDefaultData()
		{
			 RegisterOutputTrigger("Exit");

		}

		[EntryTrigger]
		public void In()
		{
			UnityEngine.BoneWeight valueBoneWeightIn = (UnityEngine.BoneWeight)BoneWeightIn.Value;

			 // Reads the index of the bone that weight0 applies to.
			 boneindex0Out.Value = valueBoneWeightIn.boneIndex0;
			 ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
	/// <summary>
		///  Sets boneIndex0 (Int32) property of BoneWeight
	/// </summary>
	[VisualLogicBlockDescription(@"Sets boneIndex0 (Int32) property of BoneWeight")]
	[VisualLogicBlock("boneIndex0", "UnityEngine/BoneWeight", ParentName="BoneWeight Set")]
	public class BoneWeightboneIndex0Set : LogicBlock
	{
		public Variable BoneWeightIn;
		public Variable boneIndex0In;
		public Variable BoneWeightOut;
		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			 RegisterOutputTrigger("Exit");

		}

		[EntryTrigger]
		public void In()
		{
			UnityEngine.BoneWeight valueBoneWeightIn = (UnityEngine.BoneWeight)BoneWeightIn.Value;

 // Unboxing to int needs a boxed Int32 exactly; a boxed long or float throws. The value is stored
 // without any range check against a skeleton.
 valueBoneWeightIn.boneIndex0 = (int)(boneIndex0In.Value);
 // Publishes the copy with the new index; BoneWeightIn still holds the old one.
 BoneWeightOut.Value = valueBoneWeightIn;
 ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
	/// <summary>
		///  Return boneIndex1 (Int32) property of BoneWeight
	/// </summary>
	[VisualLogicBlockDescription(@"Return boneIndex1 (Int32) property of BoneWeight")]
	[VisualLogicBlock("boneIndex1", "UnityEngine/BoneWeight", ParentName="BoneWeight Get")]
	public class BoneWeightboneIndex1Get : LogicBlock
	{
		public Variable BoneWeightIn;
		public Variable boneindex1Out;

		public override void OnInitializeDefaultData()
		{
			 RegisterOutputTrigger("Exit");

		}

		[EntryTrigger]
		public void In()
		{
			UnityEngine.BoneWeight valueBoneWeightIn = (UnityEngine.BoneWeight)BoneWeightIn.Value;

			 // Reads the bone index paired with weight1.
			 boneindex1Out.Value = valueBoneWeightIn.boneIndex1;
			 ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
	/// <summary>
		///  Sets boneIndex1 (Int32) property of BoneWeight
	/// </summary>
	[VisualLogicBlockDescription(@"Sets boneIndex1 (Int32) property of BoneWeight")]
	[VisualLogicBlock("boneIndex1", "UnityEngine/BoneWeight", ParentName="BoneWeight Set")]
	public class BoneWeightboneIndex1Set : LogicBlock
	{
		public Variable BoneWeightIn;
		public Variable boneIndex1In;
		public Variable BoneWeightOut;
		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			 RegisterOutputTrigger("Exit");

		}

		[EntryTrigger]
		public void In()
		{
			UnityEngine.BoneWeight valueBoneWeightIn = (UnityEngine.BoneWeight)BoneWeightIn.Value;

 // Same unboxing rule as the boneIndex0 setter, applied to the second index.
 valueBoneWeightIn.boneIndex1 = (int)(boneIndex1In.Value);
 BoneWeightOut.Value = valueBoneWeightIn;
 ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
	/// <summary>
		///  Return boneIndex2 (Int32) property of BoneWeight
	/// </summary>
	[VisualLogicBlockDescription(@"Return boneIndex2 (Int32) property of BoneWeight")]
	[VisualLogicBlock("boneIndex2", "UnityEngine/BoneWeight", ParentName="BoneWeight Get")]
	public class BoneWeightboneIndex2Get : LogicBlock
	{
		public Variable BoneWeightIn;
		public Variable boneindex2Out;

		public override void OnInitializeDefaultData()
		{
			 RegisterOutputTrigger("Exit");

		}

		[EntryTrigger]
		public void In()
		{
			UnityEngine.BoneWeight valueBoneWeightIn = (UnityEngine.BoneWeight)BoneWeightIn.Value;

			 // Reads the bone index paired with weight2.
			 boneindex2Out.Value = valueBoneWeightIn.boneIndex2;
			 ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
	/// <summary>
		///  Sets boneIndex2 (Int32) property of BoneWeight
	/// </summary>
	[VisualLogicBlockDescription(@"Sets boneIndex2 (Int32) property of BoneWeight")]
	[VisualLogicBlock("boneIndex2", "UnityEngine/BoneWeight", ParentName="BoneWeight Set")]
	public class BoneWeightboneIndex2Set : LogicBlock
	{
		public Variable BoneWeightIn;
		public Variable boneIndex2In;
		public Variable BoneWeightOut;
		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			 RegisterOutputTrigger("Exit");

		}

		[EntryTrigger]
		public void In()
		{
			UnityEngine.BoneWeight valueBoneWeightIn = (UnityEngine.BoneWeight)BoneWeightIn.Value;

 // Replaces only the third index in the copy.
 valueBoneWeightIn.boneIndex2 = (int)(boneIndex2In.Value);
 BoneWeightOut.Value = valueBoneWeightIn;
 ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
	/// <summary>
		///  Return boneIndex3 (Int32) property of BoneWeight
	/// </summary>
	[VisualLogicBlockDescription(@"Return boneIndex3 (Int32) property of BoneWeight")]
	[VisualLogicBlock("boneIndex3", "UnityEngine/BoneWeight", ParentName="BoneWeight Get")]
	public class BoneWeightboneIndex3Get : LogicBlock
	{
		public Variable BoneWeightIn;
		public Variable boneindex3Out;

		public override void OnInitializeDefaultData()
		{
			 RegisterOutputTrigger("Exit");

		}

		[EntryTrigger]
		public void In()
		{
			UnityEngine.BoneWeight valueBoneWeightIn = (UnityEngine.BoneWeight)BoneWeightIn.Value;

			 // Reads the bone index paired with weight3.
			 boneindex3Out.Value = valueBoneWeightIn.boneIndex3;
			 ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
	/// <summary>
		///  Sets boneIndex3 (Int32) property of BoneWeight
	/// </summary>
	[VisualLogicBlockDescription(@"Sets boneIndex3 (Int32) property of BoneWeight")]
	[VisualLogicBlock("boneIndex3", "UnityEngine/BoneWeight", ParentName="BoneWeight Set")]
	public class BoneWeightboneIndex3Set : LogicBlock
	{
		public Variable BoneWeightIn;
		public Variable boneIndex3In;
		public Variable BoneWeightOut;
		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			 RegisterOutputTrigger("Exit");

		}

		[EntryTrigger]
		public void In()
		{
			UnityEngine.BoneWeight valueBoneWeightIn = (UnityEngine.BoneWeight)BoneWeightIn.Value;

 // Replaces only the fourth index; the weights are carried over as they came in.
 valueBoneWeightIn.boneIndex3 = (int)(boneIndex3In.Value);
 BoneWeightOut.Value = valueBoneWeightIn;
 ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
	/// <summary>
		///  Return driverCaps (AudioSpeakerMode) property of AudioSettings
	/// </summary>
	[VisualLogicBlockDescription(@"Return driverCaps (AudioSpeakerMode) property of AudioSettings")]
	[VisualLogicBlock("driverCaps", "UnityEngine/AudioSettings", ParentName="AudioSettings Get")]
	public class AudioSettingsdriverCapsGet : LogicBlock
	{
		/// <summary>
		/// Has no entry trigger or output triggers; the value comes from the method whose name is
		/// given in this attribute, and that string must match the method's name.
		/// </summary>
		[ParameterEvents(OnGetValueDelegate="driverCapsOut_onGetValue")]
		public Variable driverCaps;

/// <summary>
/// Fills args.variableValue with the boxed static property, read fresh at each call with nothing
/// cached.
/// </summary>
public void driverCapsOut_onGetValue(VariableEventArgs args)
{
   // A static read of the speaker mode reported for the audio driver, so it needs no instance
   // input.
   args.variableValue = UnityEngine.AudioSettings.driverCaps;
}
	}
	/// <summary>
		///  Return speakerMode (AudioSpeakerMode) property of AudioSettings
	/// </summary>
	[VisualLogicBlockDescription(@"Return speakerMode (AudioSpeakerMode) property of AudioSettings")]
	[VisualLogicBlock("speakerMode", "UnityEngine/AudioSettings", ParentName="AudioSettings Get")]
	public class AudioSettingsspeakerModeGet : LogicBlock
	{
		/// <summary>
		/// Same callback wiring as driverCaps; the string must match speakerModeOut_onGetValue.
		/// </summary>
		[ParameterEvents(OnGetValueDelegate="speakerModeOut_onGetValue")]
		public Variable speakerMode;

public void speakerModeOut_onGetValue(VariableEventArgs args)
{
   // Reads the global speaker mode each time the callback runs.
   args.variableValue = UnityEngine.AudioSettings.speakerMode;
}
	}
	/// <summary>
		///  Sets speakerMode (AudioSpeakerMode) property of AudioSettings
	/// </summary>
	[VisualLogicBlockDescription(@"Sets speakerMode (AudioSpeakerMode) property of AudioSettings")]
	[VisualLogicBlock("speakerMode", "UnityEngine/AudioSettings", ParentName="AudioSettings Set")]
	public class AudioSettingsspeakerModeSet : LogicBlock
	{
		/// <summary>
		/// Input only; the setter block has no output port for the value it applied.
		/// </summary>
		public Variable speakerMode;

		public override void OnInitializeDefaultData()
		{
			 RegisterOutputTrigger("Exit");

		}

		[EntryTrigger]
		public void In()
		{
			 // Assigns a static, process-wide Unity setting, so it affects all audio rather than
			 // one object. A value of the wrong type throws before Exit fires.
			 UnityEngine.AudioSettings.speakerMode = (UnityEngine.AudioSpeakerMode)speakerMode.Value;
 ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
	/// <summary>
		///  Return dspTime (Double) property of AudioSettings
	/// </summary>
	[VisualLogicBlockDescription(@"Return dspTime (Double) property of AudioSettings")]
	[VisualLogicBlock("dspTime", "UnityEngine/AudioSettings", ParentName="AudioSettings Get")]
	public class AudioSettingsdspTimeGet : LogicBlock
	{
		/// <summary>
		/// Callback wiring as in the other getters; the value is produced only when the callback
		/// runs.
		/// </summary>
		[ParameterEvents(OnGetValueDelegate="dspTimeOut_onGetValue")]
		public Variable dspTime;

public void dspTimeOut_onGetValue(VariableEventArgs args)
{
   // dspTime is a double in seconds from the audio system's clock, read anew at each call.
   args.variableValue = UnityEngine.AudioSettings.dspTime;
}
	}
}
