/*
 * Wraps members of the UnityEngine.RaycastHit struct as graph blocks. Get blocks read one member
 * into an output variable, and Set blocks write one member and emit the modified hit. Every block
 * registers only an Exit output and reaches its hit by a direct cast of RaycastHitIn.Value rather
 * than an as-test, so no null or type check runs before use. In each In method the output is
 * written first, then the no-argument ActivateTrigger is called, then ActivateCustomTriggers, and
 * every class returns true from GetUseCustomTriggers. Set blocks exist for point, normal,
 * barycentricCoordinate and distance, while the remaining members are only read.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("point", "UnityEngine/RaycastHit", ParentName = "RaycastHit Get")]
	[VisualLogicBlockDescription("Return point (Vector3) property of RaycastHit")]
	public class RaycastHitpointGet : LogicBlock
	{
		/// <summary>
		/// pointOut and RaycastHitIn carry no Parameter attribute, unlike distanceOut and the
		/// reference-typed outputs further down.
		/// </summary>
		public Variable pointOut;
		public Variable RaycastHitIn;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// RaycastHit is a value type, so this cast copies the hit out of the variable. A value
			// that is null or not a boxed RaycastHit throws from the cast instead of reaching any
			// error output.
			var raycastHit = (UnityEngine.RaycastHit)RaycastHitIn.Value;
			// point is a Vector3, also a value type, so the output receives its own copy that
			// later edits of the hit cannot change.
			pointOut.Value = raycastHit.point;
			// The output is assigned before either trigger call, so whatever those calls start can
			// already read the new point.
			ActivateTrigger();
			
			ActivateCustomTriggers();
			return;
		}
		
		/// <summary>
		/// Returns true unconditionally. Every block in this file does the same and also calls
		/// ActivateCustomTriggers from In.
		/// </summary>
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
	[VisualLogicBlock("point", "UnityEngine/RaycastHit", ParentName = "RaycastHit Set")]
	[VisualLogicBlockDescription("Sets point (Vector3) property of RaycastHit")]
	public class RaycastHitpointSet : LogicBlock
	{
		public Variable pointIn;
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		public Variable RaycastHitIn;
		public Variable RaycastHitOut;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// The hit is edited as a local copy. RaycastHitIn keeps its original value, and the
			// changed hit reaches later blocks only through RaycastHitOut.
			var raycastHit = (UnityEngine.RaycastHit)RaycastHitIn.Value;
			// The new point must be stored as a Vector3. Unboxing any other type, such as a
			// Vector2, throws before the hit is modified.
			raycastHit.point = (Vector3)pointIn.Value;
			// Writing the copy back is what makes the change visible. Without it, the assignment
			// above would have no effect outside this method.
			RaycastHitOut.Value = raycastHit;
			ActivateTrigger();
			
			ActivateCustomTriggers();
			return;
		}
		
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
	[VisualLogicBlock("normal", "UnityEngine/RaycastHit", ParentName = "RaycastHit Get")]
	[VisualLogicBlockDescription("Return normal (Vector3) property of RaycastHit")]
	public class RaycastHitnormalGet : LogicBlock
	{
		public Variable normalOut;
		public Variable RaycastHitIn;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			var raycastHit = (UnityEngine.RaycastHit)RaycastHitIn.Value;
			normalOut.Value = raycastHit.normal;
			ActivateTrigger();
			
			ActivateCustomTriggers();
			return;
		}
		
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
	[VisualLogicBlock("normal", "UnityEngine/RaycastHit", ParentName = "RaycastHit Set")]
	[VisualLogicBlockDescription("Sets normal (Vector3) property of RaycastHit")]
	public class RaycastHitnormalSet : LogicBlock
	{
		public Variable normalIn;
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		public Variable RaycastHitIn;
		public Variable RaycastHitOut;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			var raycastHit = (UnityEngine.RaycastHit)RaycastHitIn.Value;
			// Like the point setter, this writes the local copy. The given vector is assigned as
			// is, and this block does not normalize it.
			raycastHit.normal = (Vector3)normalIn.Value;
			RaycastHitOut.Value = raycastHit;
			ActivateTrigger();
			
			ActivateCustomTriggers();
			return;
		}
		
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
	[VisualLogicBlock("barycentricCoordinate", "UnityEngine/RaycastHit", ParentName = "RaycastHit Get")]
	[VisualLogicBlockDescription("Return barycentricCoordinate (Vector3) property of RaycastHit")]
	public class RaycastHitbarycentricCoordinateGet : LogicBlock
	{
		public Variable barycentriccoordinateOut;
		public Variable RaycastHitIn;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			var raycastHit = (UnityEngine.RaycastHit)RaycastHitIn.Value;
			barycentriccoordinateOut.Value = raycastHit.barycentricCoordinate;
			ActivateTrigger();
			
			ActivateCustomTriggers();
			return;
		}
		
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
	[VisualLogicBlock("barycentricCoordinate", "UnityEngine/RaycastHit", ParentName = "RaycastHit Set")]
	[VisualLogicBlockDescription("Sets barycentricCoordinate (Vector3) property of RaycastHit")]
	public class RaycastHitbarycentricCoordinateSet : LogicBlock
	{
		public Variable barycentricCoordinateIn;
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		public Variable RaycastHitIn;
		public Variable RaycastHitOut;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			var raycastHit = (UnityEngine.RaycastHit)RaycastHitIn.Value;
			// Assigned on the local copy and forwarded through RaycastHitOut, as point and normal
			// are.
			raycastHit.barycentricCoordinate = (Vector3)barycentricCoordinateIn.Value;
			RaycastHitOut.Value = raycastHit;
			ActivateTrigger();
			
			ActivateCustomTriggers();
			return;
		}
		
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
	[VisualLogicBlock("distance", "UnityEngine/RaycastHit", ParentName = "RaycastHit Get")]
	[VisualLogicBlockDescription("Return distance (Single) property of RaycastHit")]
	public class RaycastHitdistanceGet : LogicBlock
	{
		/// <summary>
		/// Unlike most Get blocks in this file, this output carries a Parameter attribute declaring
		/// it as an Out Single.
		/// </summary>
		[Parameter(VariableType.Out, typeof(Single), Name = "distance")]
		public Variable distanceOut;
		public Variable RaycastHitIn;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			var raycastHit = (UnityEngine.RaycastHit)RaycastHitIn.Value;
			distanceOut.Value = raycastHit.distance;
			ActivateTrigger();
			
			ActivateCustomTriggers();
			return;
		}
		
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
	[VisualLogicBlock("distance", "UnityEngine/RaycastHit", ParentName = "RaycastHit Set")]
	[VisualLogicBlockDescription("Sets distance (Single) property of RaycastHit")]
	public class RaycastHitdistanceSet : LogicBlock
	{
		[Parameter(VariableType.In, typeof(Single), Name = "distance")]
		public Variable distanceIn;
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		public Variable RaycastHitIn;
		public Variable RaycastHitOut;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			var raycastHit = (UnityEngine.RaycastHit)RaycastHitIn.Value;
			// Unboxing needs the exact type. A boxed Single 2.5f succeeds, but a boxed Double 2.5
			// or Int32 2 throws InvalidCastException, so upstream blocks must supply a float.
			raycastHit.distance = (Single)distanceIn.Value;
			RaycastHitOut.Value = raycastHit;
			ActivateTrigger();
			
			ActivateCustomTriggers();
			return;
		}
		
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
	[VisualLogicBlock("triangleIndex", "UnityEngine/RaycastHit", ParentName = "RaycastHit Get")]
	[VisualLogicBlockDescription("Return triangleIndex (Int32) property of RaycastHit")]
	public class RaycastHittriangleIndexGet : LogicBlock
	{
		public Variable triangleindexOut;
		public Variable RaycastHitIn;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			var raycastHit = (UnityEngine.RaycastHit)RaycastHitIn.Value;
			// triangleIndex is copied as an Int32, and no matching Set block is declared here.
			triangleindexOut.Value = raycastHit.triangleIndex;
			ActivateTrigger();
			
			ActivateCustomTriggers();
			return;
		}
		
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
	/// <summary>
	/// Reads textureCoord as a Vector2. This block and the textureCoord2 and lightmapCoord blocks
	/// below differ only in the member read and the output field.
	/// </summary>
	[VisualLogicBlock("textureCoord", "UnityEngine/RaycastHit", ParentName = "RaycastHit Get")]
	[VisualLogicBlockDescription("Return textureCoord (Vector2) property of RaycastHit")]
	public class RaycastHittextureCoordGet : LogicBlock
	{
		public Variable texturecoordOut;
		public Variable RaycastHitIn;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			var raycastHit = (UnityEngine.RaycastHit)RaycastHitIn.Value;
			texturecoordOut.Value = raycastHit.textureCoord;
			ActivateTrigger();
			
			ActivateCustomTriggers();
			return;
		}
		
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
	[VisualLogicBlock("textureCoord2", "UnityEngine/RaycastHit", ParentName = "RaycastHit Get")]
	[VisualLogicBlockDescription("Return textureCoord2 (Vector2) property of RaycastHit")]
	public class RaycastHittextureCoord2Get : LogicBlock
	{
		public Variable texturecoord2Out;
		public Variable RaycastHitIn;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			var raycastHit = (UnityEngine.RaycastHit)RaycastHitIn.Value;
			texturecoord2Out.Value = raycastHit.textureCoord2;
			ActivateTrigger();
			
			ActivateCustomTriggers();
			return;
		}
		
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
	[VisualLogicBlock("lightmapCoord", "UnityEngine/RaycastHit", ParentName = "RaycastHit Get")]
	[VisualLogicBlockDescription("Return lightmapCoord (Vector2) property of RaycastHit")]
	public class RaycastHitlightmapCoordGet : LogicBlock
	{
		public Variable lightmapcoordOut;
		public Variable RaycastHitIn;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			var raycastHit = (UnityEngine.RaycastHit)RaycastHitIn.Value;
			lightmapcoordOut.Value = raycastHit.lightmapCoord;
			ActivateTrigger();
			
			ActivateCustomTriggers();
			return;
		}
		
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
	[VisualLogicBlock("collider", "UnityEngine/RaycastHit", ParentName = "RaycastHit Get")]
	[VisualLogicBlockDescription("Return collider (Collider) property of RaycastHit")]
	public class RaycastHitcolliderGet : LogicBlock
	{
		[Parameter(VariableType.Out, typeof(UnityEngine.Collider), Name = "collider")]
		public Variable colliderOut;
		public Variable RaycastHitIn;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			var raycastHit = (UnityEngine.RaycastHit)RaycastHitIn.Value;
			// Collider is a class, so unlike the vector outputs this passes along a shared object
			// rather than a copy. Later blocks that change it change that same object.
			colliderOut.Value = raycastHit.collider;
			ActivateTrigger();
			
			ActivateCustomTriggers();
			return;
		}
		
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
	[VisualLogicBlock("rigidbody", "UnityEngine/RaycastHit", ParentName = "RaycastHit Get")]
	[VisualLogicBlockDescription("Return rigidbody (Rigidbody) property of RaycastHit")]
	public class RaycastHitrigidbodyGet : LogicBlock
	{
		[Parameter(VariableType.Out, typeof(UnityEngine.Rigidbody), Name = "rigidbody")]
		public Variable rigidbodyOut;
		public Variable RaycastHitIn;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			var raycastHit = (UnityEngine.RaycastHit)RaycastHitIn.Value;
			// No null check is made here. Whatever the hit reports, including null, is written to
			// the output, and Exit still fires.
			rigidbodyOut.Value = raycastHit.rigidbody;
			ActivateTrigger();
			
			ActivateCustomTriggers();
			return;
		}
		
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
	[VisualLogicBlock("transform", "UnityEngine/RaycastHit", ParentName = "RaycastHit Get")]
	[VisualLogicBlockDescription("Return transform (Transform) property of RaycastHit")]
	public class RaycastHittransformGet : LogicBlock
	{
		[Parameter(VariableType.Out, typeof(UnityEngine.Transform), Name = "transform")]
		public Variable transformOut;
		public Variable RaycastHitIn;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			var raycastHit = (UnityEngine.RaycastHit)RaycastHitIn.Value;
			// transform is passed through as a reference in the same way as collider and
			// rigidbody, with no null check before the triggers.
			transformOut.Value = raycastHit.transform;
			ActivateTrigger();
			
			ActivateCustomTriggers();
			return;
		}
		
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}

}
