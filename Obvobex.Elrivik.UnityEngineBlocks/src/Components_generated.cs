/*
 * Exposes individual BoxCollider properties and methods as visual logic blocks, one class per
 * getter, setter or call, each listed under the UnityEngine/BoxCollider category by its
 * VisualLogicBlock attribute. Every block except Raycast reads its target from BoxColliderIn with
 * an as-cast. On a null result it writes an error message, fires the Error trigger and returns.
 * Otherwise it reads or writes the Unity member, copies results and echoed inputs into its output
 * variables, and fires the default trigger. Raycast instead casts directly and registers TRUE and
 * FALSE. The blocks share no state: OnInitializeDefaultData registers the trigger names, and each
 * In call then runs on its own.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks 
{
	/// <summary>
	/// Unlike most blocks in this file, this one carries no Obsolete attribute. Otherwise it
	/// follows the shared getter pattern of guarding the input, reading one property and firing the
	/// default trigger.
	/// </summary>
	[VisualLogicBlock("particleSystem", "UnityEngine/BoxCollider", ParentName = "[Inherited] BoxCollider Get")]
	[VisualLogicBlockDescription("Return particleSystem (ParticleSystem) property of BoxCollider")]
	public class BoxColliderparticleSystemGet : LogicBlock
	{
		/// <summary>
		/// Holds the collider to read from. Any value that is not a BoxCollider, including null, is
		/// treated as missing by the as-cast in In.
		/// </summary>
		public Variable BoxColliderIn;
		
		/// <summary>
		/// Receives the particleSystem value on success. It is left as it was when the Error path
		/// is taken.
		/// </summary>
		[Parameter(VariableType.Out, typeof(ParticleSystem), Name = "particleSystem")]
		public Variable particlesystemOut;
		
		[Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
		public Variable errorMessage;

		/// <summary>
		/// Declares the two exits this block can fire. In names Error explicitly, so that string
		/// must stay identical in both places.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
			this.RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			// The as-cast yields null both for a null input and for another type, such as a
			// SphereCollider, so both reach the Error branch. Because the variable is typed
			// Component, UnityEngine.Object's equality operator also treats a destroyed collider
			// as null here.
			Component component = BoxColliderIn.Value as UnityEngine.BoxCollider;
			if(component == null)
			{
				// The message is written before the trigger fires, so blocks wired to Error can
				// already read it.
				errorMessage.Value = "BoxCollider is NULL";
				this.ActivateTrigger("Error");
				return;
			}
			
			particlesystemOut.Value = component.particleSystem;
			// The parameterless call is the success path. Only the failure path names its trigger.
			this.ActivateTrigger();
		}
	}
	
	/// <summary>
	/// The Obsolete attribute marks the class but does not change how In runs.
	/// </summary>
	[VisualLogicBlock("gameObject", "UnityEngine/BoxCollider", ParentName = "[Inherited] BoxCollider Get")]
	[VisualLogicBlockDescription("Return gameObject (GameObject) property of BoxCollider")]
	[System.Obsolete]
	public class BoxCollidergameObjectGet : LogicBlock
	{
		public Variable BoxColliderIn;
		
		[Parameter(VariableType.Out, typeof(GameObject), Name = "gameObject")]
		public Variable gameobjectOut;
		
		[Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
			this.RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			Component component = BoxColliderIn.Value as UnityEngine.BoxCollider;
			if(component == null)
			{
				errorMessage.Value = "BoxCollider is NULL";
				this.ActivateTrigger("Error");
				return;
			}
			
			// gameObject is the GameObject this collider is attached to.
			gameobjectOut.Value = component.gameObject;
			this.ActivateTrigger();
		}
	}
	
	[VisualLogicBlock("tag", "UnityEngine/BoxCollider", ParentName = "[Inherited] BoxCollider Get")]
	[VisualLogicBlockDescription("Return tag (String) property of BoxCollider")]
	[System.Obsolete]
	public class BoxCollidertagGet : LogicBlock
	{
		public Variable BoxColliderIn;
		
		[Parameter(VariableType.Out, typeof(String), Name = "tag")]
		public Variable tagOut;
		
		[Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
			this.RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			Component component = BoxColliderIn.Value as UnityEngine.BoxCollider;
			if(component == null)
			{
				errorMessage.Value = "BoxCollider is NULL";
				this.ActivateTrigger("Error");
				return;
			}
			
			// tag is read from the owning GameObject, so every component on that object reports
			// the same value.
			tagOut.Value = component.tag;
			this.ActivateTrigger();
		}
	}
	
	[VisualLogicBlock("tag", "UnityEngine/BoxCollider", ParentName = "[Inherited] BoxCollider Set")]
	[VisualLogicBlockDescription("Sets tag (String) property of BoxCollider")]
	[System.Obsolete]
	public class BoxCollidertagSet : LogicBlock
	{
		public Variable BoxColliderIn;
		
		[Parameter(VariableType.In, typeof(String), Name = "tag")]
		public Variable tagIn;
		
		/// <summary>
		/// Receives the same collider instance after the write, so a graph can chain further blocks
		/// on it without rewiring the input.
		/// </summary>
		public Variable BoxColliderOut;
		
		[Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
			this.RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			Component component = BoxColliderIn.Value as UnityEngine.BoxCollider;
			if(component == null)
			{
				errorMessage.Value = "BoxCollider is NULL";
				this.ActivateTrigger("Error");
				return;
			}
			
			// The (String) cast keeps null as null but throws InvalidCastException if the input
			// holds any other type, so the value wired to tag must already be a string. The write
			// happens before BoxColliderOut is set, so an exception leaves the output unchanged.
			component.tag = (String)(tagIn.Value);
			BoxColliderOut.Value = component;
			this.ActivateTrigger();
		}
	}
	
	[VisualLogicBlock("name", "UnityEngine/BoxCollider", ParentName = "[Inherited] BoxCollider Get")]
	[VisualLogicBlockDescription("Return name (String) property of BoxCollider")]
	[System.Obsolete]
	public class BoxCollidernameGet : LogicBlock
	{
		public Variable BoxColliderIn;
		
		[Parameter(VariableType.Out, typeof(String), Name = "name")]
		public Variable nameOut;
		
		[Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
			this.RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			Component component = BoxColliderIn.Value as UnityEngine.BoxCollider;
			if(component == null)
			{
				errorMessage.Value = "BoxCollider is NULL";
				this.ActivateTrigger("Error");
				return;
			}
			
			// Component.name returns the owning GameObject's name, so two components on one object
			// report the same string.
			nameOut.Value = component.name;
			this.ActivateTrigger();
		}
	}
	
	[VisualLogicBlock("name", "UnityEngine/BoxCollider", ParentName = "[Inherited] BoxCollider Set")]
	[VisualLogicBlockDescription("Sets name (String) property of BoxCollider")]
	[System.Obsolete]
	public class BoxCollidernameSet : LogicBlock
	{
		public Variable BoxColliderIn;
		
		[Parameter(VariableType.In, typeof(String), Name = "name")]
		public Variable nameIn;
		
		public Variable BoxColliderOut;
		
		[Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
			this.RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			Component component = BoxColliderIn.Value as UnityEngine.BoxCollider;
			if(component == null)
			{
				errorMessage.Value = "BoxCollider is NULL";
				this.ActivateTrigger("Error");
				return;
			}
			
			// Writing name renames the GameObject itself, so every component on it reports the new
			// name afterwards.
			component.name = (String)(nameIn.Value);
			BoxColliderOut.Value = component;
			this.ActivateTrigger();
		}
	}
	
	[VisualLogicBlock("hideFlags", "UnityEngine/BoxCollider", ParentName = "[Inherited] BoxCollider Get")]
	[VisualLogicBlockDescription("Return hideFlags (HideFlags) property of BoxCollider")]
	[System.Obsolete]
	public class BoxColliderhideFlagsGet : LogicBlock
	{
		public Variable BoxColliderIn;
		
		[Parameter(VariableType.Out, typeof(HideFlags), Name = "hideFlags")]
		public Variable hideflagsOut;
		
		[Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
			this.RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			Component component = BoxColliderIn.Value as UnityEngine.BoxCollider;
			if(component == null)
			{
				errorMessage.Value = "BoxCollider is NULL";
				this.ActivateTrigger("Error");
				return;
			}
			
			// The HideFlags enum value is stored boxed in the output variable.
			hideflagsOut.Value = component.hideFlags;
			this.ActivateTrigger();
		}
	}
	
	[VisualLogicBlock("hideFlags", "UnityEngine/BoxCollider", ParentName = "[Inherited] BoxCollider Set")]
	[VisualLogicBlockDescription("Sets hideFlags (HideFlags) property of BoxCollider")]
	[System.Obsolete]
	public class BoxColliderhideFlagsSet : LogicBlock
	{
		public Variable BoxColliderIn;
		
		[Parameter(VariableType.In, typeof(HideFlags), Name = "hideFlags")]
		public Variable hideFlagsIn;
		
		public Variable BoxColliderOut;
		
		[Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
			this.RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			Component component = BoxColliderIn.Value as UnityEngine.BoxCollider;
			if(component == null)
			{
				errorMessage.Value = "BoxCollider is NULL";
				this.ActivateTrigger("Error");
				return;
			}
			
			// Unboxing requires the input to hold a boxed HideFlags. A null input throws because
			// HideFlags is a value type, and that exception does not go through the Error trigger.
			component.hideFlags = (HideFlags)(hideFlagsIn.Value);
			BoxColliderOut.Value = component;
			this.ActivateTrigger();
		}
	}
	
	/// <summary>
	/// Wraps Collider.ClosestPointOnBounds. For bounds centred at the origin with extents 1,
	/// position (3, 0, 0) yields (1, 0, 0), while a point already inside the bounds comes back
	/// unchanged.
	/// </summary>
	[VisualLogicBlock("ClosestPointOnBounds", "UnityEngine/BoxCollider", ParentName = "[Inherited] BoxCollider Do")]
	[VisualLogicBlockDescription("BoxCollider.ClosestPointOnBounds()\r\n\r\nInput parameters:\r\n - BoxCollider Instance (BoxCollider)\r\n - position (Vector3)\r\n\r\nOutput parameters:\r\n - position (Vector3)\r\n - result (Vector3)\r\n")]
	public class BoxColliderClosestPointOnBoundsDo : LogicBlock
	{
		public Variable BoxColliderIn;
		
		[Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
		public Variable errorMessage;
		
		[Parameter(VariableType.In, typeof(Vector3), Name = "position")]
		public Variable positionIn;
		
		/// <summary>
		/// This output shares the name position with the input port, and VariableType separates the
		/// two.
		/// </summary>
		[Parameter(VariableType.Out, typeof(Vector3), Name = "position")]
		public Variable positionOut;
		
		[Parameter(VariableType.Out, typeof(Vector3), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
			this.RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			// Typed as Collider because ClosestPointOnBounds is declared there. The as-cast still
			// limits accepted input to BoxCollider.
			Collider collider = BoxColliderIn.Value as UnityEngine.BoxCollider;
			
			if (collider == null) {
				errorMessage.Value = "BoxCollider Instance is NULL";
				this.ActivateTrigger("Error");
				return;
			}
			
			// Vector3 is a struct, so unboxing a null position throws instead of reaching the
			// Error trigger.
			result.Value = collider.ClosestPointOnBounds((Vector3)(positionIn.Value));
			// Echoes the input unchanged so downstream blocks can reuse the same position.
			positionOut.Value = positionIn.Value;
			
			this.ActivateTrigger();
		}
	}
	
	/// <summary>
	/// Reports the hit test both through the result variable and by choosing which trigger fires.
	/// </summary>
	[VisualLogicBlock("Raycast", "UnityEngine/BoxCollider", ParentName = "[Inherited] BoxCollider Do")]
	[VisualLogicBlockDescription("BoxCollider.Raycast()\r\n\r\nInput parameters:\r\n - BoxCollider Instance (BoxCollider)\r\n - ray (Ray)\r\n - distance (Single)\r\n\r\nOutput parameters:\r\n - ray (Ray)\r\n - hitInfo (RaycastHit)\r\n - distance (Single)\r\n - result (Boolean)\r\n")]
	public class BoxColliderRaycastDo : LogicBlock
	{
		public Variable BoxColliderIn;
		
		[Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
		public Variable errorMessage;
		
		[Parameter(VariableType.In, typeof(Ray), Name = "ray")]
		public Variable rayIn;
		
		[Parameter(VariableType.Out, typeof(Ray), Name = "ray")]
		public Variable rayOut;
		
		[Parameter(VariableType.Out, typeof(RaycastHit), Name = "hitInfo")]
		public Variable hitInfoOut;
		
		[Parameter(VariableType.In, typeof(Single), Name = "distance")]
		public Variable distanceIn;
		
		[Parameter(VariableType.Out, typeof(Single), Name = "distance")]
		public Variable distanceOut;
		
		[Parameter(VariableType.Out, typeof(Boolean), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			// Registers TRUE and FALSE rather than Exit and Error. In fires FALSE by name and uses
			// the parameterless call when the ray hits.
			this.RegisterOutputTrigger("TRUE");
			this.RegisterOutputTrigger("FALSE");
		}
		
		[EntryTrigger]
		public void In()
		{
			// This is a direct cast rather than an as-cast, so the input must hold a BoxCollider,
			// and this block has no error output or message.
			UnityEngine.BoxCollider component = (UnityEngine.BoxCollider)(BoxColliderIn.Value);
			
			RaycastHit hitInfo;
			// Collider.Raycast tests only this collider and ignores all others. Take a ray that
			// starts 5 units from a box face and points at it: with distance 10 it hits, and with
			// distance 3 it misses. Because hitInfo is an out argument, the call always assigns
			// it, so it is copied even on a miss.
			result.Value = component.Raycast((Ray)(rayIn.Value), out hitInfo, (Single)(distanceIn.Value));
			rayOut.Value = rayIn.Value;
			hitInfoOut.Value = hitInfo;
			// The ray and distance are echoed so later blocks can reuse the exact query that
			// produced hitInfo.
			distanceOut.Value = distanceIn.Value;
			
			// Branches on the stored result, which holds the same boolean the call returned.
			if ((Boolean)(result.Value))
				this.ActivateTrigger();
			else
				this.ActivateTrigger("FALSE");
		}
	}
	
	/// <summary>
	/// Looks up a component of the given Type on the collider's GameObject. The result is null when
	/// no such component is attached.
	/// </summary>
	[VisualLogicBlock("GetComponent", "UnityEngine/BoxCollider", ParentName = "[Inherited] BoxCollider Do")]
	[VisualLogicBlockDescription("BoxCollider.GetComponent()\r\n\r\nInput parameters:\r\n - BoxCollider Instance (BoxCollider)\r\n - type (Type)\r\n\r\nOutput parameters:\r\n - type (Type)\r\n - result (Component)\r\n")]
	[System.Obsolete]
	public class BoxColliderGetComponentDo : LogicBlock
	{
		public Variable BoxColliderIn;
		
		[Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
		public Variable errorMessage;
		
		[Parameter(VariableType.In, typeof(Type), Name = "type")]
		public Variable typeIn;
		
		[Parameter(VariableType.Out, typeof(Type), Name = "type")]
		public Variable typeOut;
		
		[Parameter(VariableType.Out, typeof(Component), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
			this.RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			Collider collider = BoxColliderIn.Value as UnityEngine.BoxCollider;
			
			if (collider == null) {
				errorMessage.Value = "BoxCollider Instance is NULL";
				this.ActivateTrigger("Error");
				return;
			}
			
			// The (Type) cast requires the input to hold a System.Type. A string name belongs in
			// the overload in the next block.
			result.Value = collider.GetComponent((Type)(typeIn.Value));
			typeOut.Value = typeIn.Value;
			
			this.ActivateTrigger();
		}
	}
	
	/// <summary>
	/// Same lookup as the Type overload, but the component is identified by its type name as a
	/// string.
	/// </summary>
	[VisualLogicBlock("GetComponent", "UnityEngine/BoxCollider", ParentName = "[Inherited] BoxCollider Do")]
	[VisualLogicBlockDescription("BoxCollider.GetComponent()\r\n\r\nInput parameters:\r\n - BoxCollider Instance (BoxCollider)\r\n - type (String)\r\n\r\nOutput parameters:\r\n - type (String)\r\n - result (Component)\r\n")]
	[System.Obsolete]
	public class BoxColliderGetComponentDo1 : LogicBlock
	{
		public Variable BoxColliderIn;
		
		[Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
		public Variable errorMessage;
		
		[Parameter(VariableType.In, typeof(String), Name = "type")]
		public Variable typeIn;
		
		[Parameter(VariableType.Out, typeof(String), Name = "type")]
		public Variable typeOut;
		
		[Parameter(VariableType.Out, typeof(Component), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
			this.RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			Collider collider = BoxColliderIn.Value as UnityEngine.BoxCollider;
			
			if (collider == null) {
				errorMessage.Value = "BoxCollider Instance is NULL";
				this.ActivateTrigger("Error");
				return;
			}
			
			// A name that matches no attached component gives a null result, which is still routed
			// through the success trigger.
			result.Value = collider.GetComponent((String)(typeIn.Value));
			typeOut.Value = typeIn.Value;
			
			this.ActivateTrigger();
		}
	}
	
	/// <summary>
	/// Searches the collider's own GameObject first and then its children, and returns the first
	/// match or null.
	/// </summary>
	[VisualLogicBlock("GetComponentInChildren", "UnityEngine/BoxCollider", ParentName = "[Inherited] BoxCollider Do")]
	[VisualLogicBlockDescription("BoxCollider.GetComponentInChildren()\r\n\r\nInput parameters:\r\n - BoxCollider Instance (BoxCollider)\r\n - t (Type)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - result (Component)\r\n")]
	[System.Obsolete]
	public class BoxColliderGetComponentInChildrenDo : LogicBlock
	{
		public Variable BoxColliderIn;
		
		[Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
		public Variable errorMessage;
		
		[Parameter(VariableType.In, typeof(Type), Name = "t")]
		public Variable tIn;
		
		[Parameter(VariableType.Out, typeof(Type), Name = "t")]
		public Variable tOut;
		
		[Parameter(VariableType.Out, typeof(Component), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
			this.RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			Collider collider = BoxColliderIn.Value as UnityEngine.BoxCollider;
			
			if (collider == null) {
				errorMessage.Value = "BoxCollider Instance is NULL";
				this.ActivateTrigger("Error");
				return;
			}
			
			// A null result is passed on as-is. The Error trigger only covers a missing collider,
			// not a failed search.
			result.Value = collider.GetComponentInChildren((Type)(tIn.Value));
			tOut.Value = tIn.Value;
			
			this.ActivateTrigger();
		}
	}
	
	/// <summary>
	/// Collects every matching component on the object and its descendants into one array.
	/// </summary>
	[VisualLogicBlock("GetComponentsInChildren", "UnityEngine/BoxCollider", ParentName = "[Inherited] BoxCollider Do")]
	[VisualLogicBlockDescription("BoxCollider.GetComponentsInChildren()\r\n\r\nInput parameters:\r\n - BoxCollider Instance (BoxCollider)\r\n - t (Type)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - result (Component[])\r\n")]
	[System.Obsolete]
	public class BoxColliderGetComponentsInChildrenDo : LogicBlock
	{
		public Variable BoxColliderIn;
		
		[Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
		public Variable errorMessage;
		
		[Parameter(VariableType.In, typeof(Type), Name = "t")]
		public Variable tIn;
		
		[Parameter(VariableType.Out, typeof(Type), Name = "t")]
		public Variable tOut;
		
		[Parameter(VariableType.Out, typeof(Component[]), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
			this.RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			Collider collider = BoxColliderIn.Value as UnityEngine.BoxCollider;
			
			if (collider == null) {
				errorMessage.Value = "BoxCollider Instance is NULL";
				this.ActivateTrigger("Error");
				return;
			}
			
			// When nothing matches, the result is an empty Component[] rather than null.
			// Downstream blocks can therefore check its length without a null test.
			result.Value = collider.GetComponentsInChildren((Type)(tIn.Value));
			// Echoes the searched type so later blocks can reuse it alongside the result.
			tOut.Value = tIn.Value;
			
			this.ActivateTrigger();
		}
	}
}
