/*
 * Exposes members of Unity's MeshCollider as visual logic blocks. Each class reads a collider from
 * MeshColliderIn and either reads one property, writes one property, or calls one method. It then
 * stores the outcome in its output variables and fires a trigger. Get blocks only copy a value
 * out. Set blocks write the input onto the collider and hand the same collider on through
 * MeshColliderOut, so a following block can keep working on it. Method blocks also echo each
 * argument to a matching output. Blocks share no state. OnInitializeDefaultData registers the
 * trigger names that In() later fires. All classes except the ClosestPointOnBounds and Raycast
 * blocks are marked Obsolete.
 */
using System;
using UnityEngine;

using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Get block for the collider's GameObject. The `as` cast gives null when the input is empty
	/// and also when it holds another type. Unity's overloaded comparison also reports a destroyed
	/// collider as null. All three cases therefore take the Error path with a message instead of
	/// throwing.
	/// </summary>
	[VisualLogicBlock("gameObject","UnityEngine/MeshCollider", ParentName="[Inherited] MeshCollider Get")]
	[VisualLogicBlockDescription(@"Return gameObject (GameObject) property of MeshCollider")]
	[Obsolete()]
	public class MeshCollidergameObjectGet: LogicBlock
	{
        /// <summary>
        /// Holds the collider to act on; any value that is not a live MeshCollider ends in the
        /// Error trigger.
        /// </summary>
        public Variable MeshColliderIn;

		[Parameter(VariableType.Out, typeof(GameObject), Name="gameObject")]
		public Variable gameobjectOut;
		
		[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			// These names must match the strings passed to ActivateTrigger in In(); "Error" is
			// fired by name below.
			RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
		}



        [EntryTrigger]
		public void In()
		{
			var instance = MeshColliderIn.Value as MeshCollider;

			var isNotNull = instance != null;
			if (!isNotNull)
			{
				// The message is assigned before the trigger fires, so it is already set for
				// whatever is wired to Error.
				errorMessage.Value = "MeshCollider is NULL";
			    ActivateTrigger("Error");
			    return;
			}
			
			if (isNotNull)
			{
				// The output is assigned before the trigger so the value is in place when
				// execution moves on.
				gameobjectOut.Value	= 	instance.gameObject;
				ActivateTrigger();
			}
		}
}

	/// <summary>
	/// Get block for the tag. Component.tag reads the tag of the collider's GameObject, so this
	/// matches reading the tag from the GameObject directly.
	/// </summary>
	[VisualLogicBlock("tag","UnityEngine/MeshCollider", ParentName="[Inherited] MeshCollider Get")]
	[VisualLogicBlockDescription(@"Return tag (String) property of MeshCollider")]
	[Obsolete()]
	public class MeshCollidertagGet: LogicBlock
	{
        public Variable MeshColliderIn;

		[Parameter(VariableType.Out, typeof(string), Name="tag")]
		public Variable tagOut;
		
		[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
		}



        [EntryTrigger]
		public void In()
		{
			var instance = MeshColliderIn.Value as MeshCollider;

			var isNotNull = instance != null;
			if (!isNotNull)
			{
				errorMessage.Value = "MeshCollider is NULL";
			    ActivateTrigger("Error");
			    return;
			}
			
			if (isNotNull)
			{
				tagOut.Value	= 	instance.tag;
				ActivateTrigger();
			}
		}
}

	/// <summary>
	/// Set block for the tag. The tag lives on the GameObject, so changing it through the collider
	/// changes it for every component on that object.
	/// </summary>
	[VisualLogicBlock("tag","UnityEngine/MeshCollider", ParentName="[Inherited] MeshCollider Set")]
	[VisualLogicBlockDescription(@"Sets tag (String) property of MeshCollider")]
	[Obsolete()]
	public class MeshCollidertagSet: LogicBlock
	{
        public Variable MeshColliderIn;

		[Parameter(VariableType.In, typeof(string), Name="tag")]
		public Variable tagIn;
		
		public Variable MeshColliderOut;

		[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
		}



        [EntryTrigger]
		public void In()
		{
			var instance = MeshColliderIn.Value as MeshCollider;

			var isNotNull = instance != null;
			if (!isNotNull)
			{
				errorMessage.Value = "MeshCollider is NULL";
			    ActivateTrigger("Error");
			    return;
			}
			
			if (isNotNull)
			{
				// The string cast accepts null and throws InvalidCastException for any non-string
				// value. Unity also throws if the tag is not defined in the project's tag list.
				instance.tag	=	(string)tagIn.Value;
				// Passes the same collider out so Set blocks can be chained on one object without
				// re-reading it.
				MeshColliderOut.Value	= 	instance;
				ActivateTrigger();
			}
		}
}

	/// <summary>
	/// Get block for the name. A component's name is its GameObject's name, so colliders on the
	/// same object report the same string.
	/// </summary>
	[VisualLogicBlock("name","UnityEngine/MeshCollider", ParentName="[Inherited] MeshCollider Get")]
	[VisualLogicBlockDescription(@"Return name (String) property of MeshCollider")]
	[Obsolete()]
	public class MeshCollidernameGet: LogicBlock
	{
        public Variable MeshColliderIn;

		[Parameter(VariableType.Out, typeof(string), Name="name")]
		public Variable nameOut;
		
		[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
		}



        [EntryTrigger]
		public void In()
		{
			var instance = MeshColliderIn.Value as MeshCollider;

			var isNotNull = instance != null;
			if (!isNotNull)
			{
				errorMessage.Value = "MeshCollider is NULL";
			    ActivateTrigger("Error");
			    return;
			}
			
			if (isNotNull)
			{
				nameOut.Value	= 	instance.name;
				ActivateTrigger();
			}
		}
}

	/// <summary>
	/// Set block for the name. Renaming through the collider renames its GameObject and every
	/// component on it.
	/// </summary>
	[VisualLogicBlock("name","UnityEngine/MeshCollider", ParentName="[Inherited] MeshCollider Set")]
	[VisualLogicBlockDescription(@"Sets name (String) property of MeshCollider")]
	[Obsolete()]
	public class MeshCollidernameSet: LogicBlock
	{
        public Variable MeshColliderIn;

		[Parameter(VariableType.In, typeof(string), Name="name")]
		public Variable nameIn;
		
		public Variable MeshColliderOut;

		[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
		}



        [EntryTrigger]
		public void In()
		{
			var instance = MeshColliderIn.Value as MeshCollider;

			var isNotNull = instance != null;
			if (!isNotNull)
			{
				errorMessage.Value = "MeshCollider is NULL";
			    ActivateTrigger("Error");
			    return;
			}
			
			if (isNotNull)
			{
				// Same cast rule as the tag setter: null passes through, and a non-string value
				// throws before anything is written.
				instance.name	=	(string)nameIn.Value;
				MeshColliderOut.Value	= 	instance;
				ActivateTrigger();
			}
		}
}

	/// <summary>
	/// Get block for hideFlags. Unlike tag and name, hideFlags belongs to the collider object
	/// itself, so each component on a GameObject keeps its own value.
	/// </summary>
	[VisualLogicBlock("hideFlags","UnityEngine/MeshCollider", ParentName="[Inherited] MeshCollider Get")]
	[VisualLogicBlockDescription(@"Return hideFlags (HideFlags) property of MeshCollider")]
	[Obsolete()]
	public class MeshColliderhideFlagsGet: LogicBlock
	{
        public Variable MeshColliderIn;

		[Parameter(VariableType.Out, typeof(HideFlags), Name="hideFlags")]
		public Variable hideflagsOut;
		
		[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
		}



        [EntryTrigger]
		public void In()
		{
			var instance = MeshColliderIn.Value as MeshCollider;

			var isNotNull = instance != null;
			if (!isNotNull)
			{
				errorMessage.Value = "MeshCollider is NULL";
			    ActivateTrigger("Error");
			    return;
			}
			
			if (isNotNull)
			{
				hideflagsOut.Value	= 	instance.hideFlags;
				ActivateTrigger();
			}
		}
}

	/// <summary>
	/// Set block for hideFlags. Only the collider's own flags change; the GameObject and its other
	/// components keep theirs.
	/// </summary>
	[VisualLogicBlock("hideFlags","UnityEngine/MeshCollider", ParentName="[Inherited] MeshCollider Set")]
	[VisualLogicBlockDescription(@"Sets hideFlags (HideFlags) property of MeshCollider")]
	[Obsolete()]
	public class MeshColliderhideFlagsSet: LogicBlock
	{
        public Variable MeshColliderIn;

		[Parameter(VariableType.In, typeof(HideFlags), Name="hideFlags")]
		public Variable hideFlagsIn;
		
		public Variable MeshColliderOut;

		[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
		}



        [EntryTrigger]
		public void In()
		{
			var instance = MeshColliderIn.Value as MeshCollider;

			var isNotNull = instance != null;
			if (!isNotNull)
			{
				errorMessage.Value = "MeshCollider is NULL";
			    ActivateTrigger("Error");
			    return;
			}
			
			if (isNotNull)
			{
				// The cast unboxes, so the input must hold a HideFlags value. Flags combine
				// bitwise, so HideInHierarchy | NotEditable arrives as one value and is stored as
				// one value.
				instance.hideFlags	=	(HideFlags)hideFlagsIn.Value;
				MeshColliderOut.Value	= 	instance;
				ActivateTrigger();
			}
		}
}

	/// <summary>
	/// Returns the point on the collider's axis-aligned bounding box nearest the given position.
	/// For example, with bounds from (0,0,0) to (2,2,2), the position (5,1,1) gives (2,1,1), and a
	/// position already inside the box comes back unchanged.
	/// </summary>
	[VisualLogicBlock("ClosestPointOnBounds","UnityEngine/MeshCollider", ParentName="[Inherited] MeshCollider Do")]
	[VisualLogicBlockDescription(@"MeshCollider.ClosestPointOnBounds()

Input parameters:
 - MeshCollider Instance (MeshCollider)
 - position (Vector3)

Output parameters:
 - position (Vector3)
 - result (Vector3)
")]
	public class MeshColliderClosestPointOnBoundsDo: LogicBlock
	{
        public Variable MeshColliderIn;
		
		[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		
		[Parameter(VariableType.In, typeof(Vector3), Name="position")]
		public Variable positionIn;
		
		[Parameter(VariableType.Out, typeof(Vector3), Name="position")]
		public Variable positionOut;
		
		[Parameter(VariableType.Out, typeof(Vector3), Name="result")]
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
		}



        [EntryTrigger]
		public void In()
		{
			var instance = MeshColliderIn.Value as MeshCollider;
			if (instance == null) 
			{
				// Method blocks use this wording, while the property blocks above say
				// "MeshCollider is NULL".
				errorMessage.Value = "MeshCollider Instance is NULL";
				ActivateTrigger("Error");
			    return;
			}

			// The cast unboxes positionIn, so it must hold a Vector3; the point is computed before
			// any output is written.
			result.Value = instance.ClosestPointOnBounds((Vector3)positionIn.Value);
			// Echoes the input so downstream blocks can read the query position alongside the
			// result.
			positionOut.Value = positionIn.Value;
			
			ActivateTrigger();
		}}

	/// <summary>
	/// Casts a ray against this collider only, ignoring every other collider in the scene. Instead
	/// of Exit and Error, the outcome picks the trigger: a hit takes the no-argument trigger and a
	/// miss fires "FALSE".
	/// </summary>
	[VisualLogicBlock("Raycast","UnityEngine/MeshCollider", ParentName="[Inherited] MeshCollider Do")]
	[VisualLogicBlockDescription(@"MeshCollider.Raycast()

Input parameters:
 - MeshCollider Instance (MeshCollider)
 - ray (Ray)
 - distance (Single)

Output parameters:
 - ray (Ray)
 - hitInfo (RaycastHit)
 - distance (Single)
 - result (Boolean)
")]
	public class MeshColliderRaycastDo: LogicBlock
	{
        public Variable MeshColliderIn;
		
		[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		
		[Parameter(VariableType.In, typeof(Ray), Name="ray")]
		public Variable rayIn;
		
		[Parameter(VariableType.Out, typeof(Ray), Name="ray")]
		public Variable rayOut;
		
		[Parameter(VariableType.Out, typeof(RaycastHit), Name="hitInfo")]
		public Variable hitInfoOut;
		
		[Parameter(VariableType.In, typeof(float), Name="distance")]
		public Variable distanceIn;
		
		[Parameter(VariableType.Out, typeof(float), Name="distance")]
		public Variable distanceOut;
		
		[Parameter(VariableType.Out, typeof(bool), Name="result")]
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			// Only TRUE and FALSE are registered here, so this block has no Error output to route
			// failures to.
			RegisterOutputTrigger("TRUE");
            RegisterOutputTrigger("FALSE");
		}



        [EntryTrigger]
		public void In()
		{
			// The direct cast rather than `as` means the input must already hold a MeshCollider
			// when In() runs.
			var instance = (MeshCollider)MeshColliderIn.Value;

			RaycastHit _hitInfo;
			// distance caps how far along the ray a hit is reported. With a ray from the origin
			// and distance 10, a surface 12 units away gives false.
			var _result	= instance.Raycast((Ray)rayIn.Value, out _hitInfo, (float)distanceIn.Value);
			rayOut.Value = rayIn.Value;
			// hitInfo is written on both branches, so it is set even when the ray misses.
			hitInfoOut.Value	=	_hitInfo;
			distanceOut.Value = distanceIn.Value;
			result.Value	=	_result;
			
			// Branches on the value just stored in result, which equals _result, so the trigger
			// always agrees with the result output.
			if ((bool)result.Value)
			{
				ActivateTrigger();
			}else{
				ActivateTrigger("FALSE");
			}
		}}

	/// <summary>
	/// Looks up a component of the given Type on the collider's GameObject. Unity returns null when
	/// there is none, and that null is passed out through the normal trigger rather than Error.
	/// </summary>
	[VisualLogicBlock("GetComponent","UnityEngine/MeshCollider", ParentName="[Inherited] MeshCollider Do")]
	[VisualLogicBlockDescription(@"MeshCollider.GetComponent()

Input parameters:
 - MeshCollider Instance (MeshCollider)
 - type (Type)

Output parameters:
 - type (Type)
 - result (Component)
")]
	[Obsolete()]
	public class MeshColliderGetComponentDo: LogicBlock
	{
        public Variable MeshColliderIn;
		
		[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		
		[Parameter(VariableType.In, typeof(Type), Name="type")]
		public Variable typeIn;
		
		[Parameter(VariableType.Out, typeof(Type), Name="type")]
		public Variable typeOut;
		
		[Parameter(VariableType.Out, typeof(Component), Name="result")]
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
		}



        [EntryTrigger]
		public void In()
		{
			var instance = MeshColliderIn.Value as MeshCollider;
			if (instance == null) 
			{
				errorMessage.Value = "MeshCollider Instance is NULL";
				ActivateTrigger("Error");
			    return;
			}

			// The Type cast accepts null and throws InvalidCastException if typeIn holds anything
			// other than a Type.
			result.Value = instance.GetComponent((Type)typeIn.Value);
			typeOut.Value = typeIn.Value;
			
			ActivateTrigger();
		}	}

	/// <summary>
	/// Same lookup as the Type-based block, but the component type is given by its name as a
	/// string. A name that matches nothing yields a null result, not the Error trigger.
	/// </summary>
	[VisualLogicBlock("GetComponent","UnityEngine/MeshCollider", ParentName="[Inherited] MeshCollider Do")]
	[VisualLogicBlockDescription(@"MeshCollider.GetComponent()

Input parameters:
 - MeshCollider Instance (MeshCollider)
 - type (String)

Output parameters:
 - type (String)
 - result (Component)
")]
	[Obsolete()]
	public class MeshColliderGetComponentDo1: LogicBlock
	{
        public Variable MeshColliderIn;
		
		[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		
		[Parameter(VariableType.In, typeof(string), Name="type")]
		public Variable typeIn;
		
		[Parameter(VariableType.Out, typeof(string), Name="type")]
		public Variable typeOut;
		
		[Parameter(VariableType.Out, typeof(Component), Name="result")]
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
		}



        [EntryTrigger]
		public void In()
		{
			var instance = MeshColliderIn.Value as MeshCollider;
			if (instance == null) 
			{
				errorMessage.Value = "MeshCollider Instance is NULL";
				ActivateTrigger("Error");
			    return;
			}

			result.Value = instance.GetComponent((string)typeIn.Value);
			typeOut.Value = typeIn.Value;
			
			ActivateTrigger();
		}	}

	/// <summary>
	/// Searches the collider's GameObject first and then its children, returning the first
	/// component of type t. By default, Unity skips inactive children in this search.
	/// </summary>
	[VisualLogicBlock("GetComponentInChildren","UnityEngine/MeshCollider", ParentName="[Inherited] MeshCollider Do")]
	[VisualLogicBlockDescription(@"MeshCollider.GetComponentInChildren()

Input parameters:
 - MeshCollider Instance (MeshCollider)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component)
")]
	[Obsolete()]
	public class MeshColliderGetComponentInChildrenDo: LogicBlock
	{
        public Variable MeshColliderIn;
		
		[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		
		[Parameter(VariableType.In, typeof(Type), Name="t")]
		public Variable tIn;
		
		[Parameter(VariableType.Out, typeof(Type), Name="t")]
		public Variable tOut;
		
		[Parameter(VariableType.Out, typeof(Component), Name="result")]
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
		}



        [EntryTrigger]
		public void In()
		{
			var instance = MeshColliderIn.Value as MeshCollider;
			if (instance == null) 
			{
				errorMessage.Value = "MeshCollider Instance is NULL";
				ActivateTrigger("Error");
			    return;
			}

			result.Value = instance.GetComponentInChildren((Type)tIn.Value);
			tOut.Value = tIn.Value;
			
			ActivateTrigger();
		}	}

	/// <summary>
	/// Collects every component of type t on the GameObject and its descendants into an array. When
	/// nothing matches, the array is empty rather than null. Inactive children are left out.
	/// </summary>
	[VisualLogicBlock("GetComponentsInChildren","UnityEngine/MeshCollider", ParentName="[Inherited] MeshCollider Do")]
	[VisualLogicBlockDescription(@"MeshCollider.GetComponentsInChildren()

Input parameters:
 - MeshCollider Instance (MeshCollider)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component[])
")]
	[Obsolete()]
	public class MeshColliderGetComponentsInChildrenDo: LogicBlock
	{
        public Variable MeshColliderIn;
		
		[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		
		[Parameter(VariableType.In, typeof(Type), Name="t")]
		public Variable tIn;
		
		[Parameter(VariableType.Out, typeof(Type), Name="t")]
		public Variable tOut;
		
		[Parameter(VariableType.Out, typeof(Component[]), Name="result")]
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
		}



        [EntryTrigger]
		public void In()
		{
			var instance = MeshColliderIn.Value as MeshCollider;
			if (instance == null) 
			{
				errorMessage.Value = "MeshCollider Instance is NULL";
				ActivateTrigger("Error");
			    return;
			}

			// The array is created by this call, so a downstream block that edits it does not
			// affect the hierarchy.
			result.Value = instance.GetComponentsInChildren((Type)tIn.Value);
			tOut.Value = tIn.Value;
			
			ActivateTrigger();
		}	}

	/// <summary>
	/// Like the one-argument GetComponentsInChildren block, but includeInactive chooses whether
	/// components on inactive children are also collected. For example, true adds a matching
	/// collider on a disabled child that false would omit.
	/// </summary>
	[VisualLogicBlock("GetComponentsInChildren","UnityEngine/MeshCollider", ParentName="[Inherited] MeshCollider Do")]
	[VisualLogicBlockDescription(@"MeshCollider.GetComponentsInChildren()

Input parameters:
 - MeshCollider Instance (MeshCollider)
 - t (Type)
 - includeInactive (Boolean)

Output parameters:
 - t (Type)
 - includeInactive (Boolean)
 - result (Component[])
")]
	[Obsolete()]
	public class MeshColliderGetComponentsInChildrenDo1: LogicBlock
	{
        public Variable MeshColliderIn;
		
		[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		
		[Parameter(VariableType.In, typeof(Type), Name="t")]
		public Variable tIn;
		
		[Parameter(VariableType.Out, typeof(Type), Name="t")]
		public Variable tOut;
		
		[Parameter(VariableType.In, typeof(bool), Name="includeInactive")]
		public Variable includeInactiveIn;
		
		[Parameter(VariableType.Out, typeof(bool), Name="includeInactive")]
		public Variable includeInactiveOut;
		
		[Parameter(VariableType.Out, typeof(Component[]), Name="result")]
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
		}



        [EntryTrigger]
		public void In()
		{
			var instance = MeshColliderIn.Value as MeshCollider;
			if (instance == null) 
			{
				errorMessage.Value = "MeshCollider Instance is NULL";
				ActivateTrigger("Error");
			    return;
			}

			// Both inputs are cast before the call: tIn must hold a Type or null, and
			// includeInactiveIn must hold a bool, or the cast throws before any output is written.
			result.Value = instance.GetComponentsInChildren((Type)tIn.Value, (bool)includeInactiveIn.Value);
			tOut.Value = tIn.Value;
			// Both arguments are echoed after the call so their outputs match what was actually
			// passed to Unity.
			includeInactiveOut.Value = includeInactiveIn.Value;
			
			ActivateTrigger();
		}	}

}
