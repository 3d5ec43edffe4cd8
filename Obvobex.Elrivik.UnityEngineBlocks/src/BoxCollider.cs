/*
 * Exposes properties of a Unity BoxCollider as visual-logic blocks, one class per property and
 * direction, each filed under UnityEngine/BoxCollider in a Get or Set group. Every block follows
 * the same flow: the graph calls the entry method In, which casts BoxColliderIn with as, writes a
 * message and fires the Error trigger when that gives null, and otherwise reads or writes one
 * property before firing the parameterless ActivateTrigger. Get blocks copy the property into an
 * output variable. Set blocks write an input value into the collider and pass the same collider
 * out, so further blocks can act on it.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
/// <summary>
/// Reads BoxCollider.center, the box centre measured in the collider's local space, into centerOut.
/// </summary>
[VisualLogicBlockDescription("Return center (Vector3) property of BoxCollider")]
[VisualLogicBlock("center","UnityEngine/BoxCollider",ParentName="BoxCollider Get")]
public class BoxCollidercenterGet : LogicBlock
{
	// In parameters
	public Variable BoxColliderIn;

	// Out parameters
	[Parameter(VariableType.Out,  typeof(UnityEngine.Vector3), Name = "center")]
	public Variable centerOut;
	/// <summary>
	/// Only the failure path writes this, so after a successful call it still holds whatever an
	/// earlier failed call left in it.
	/// </summary>
	[Parameter(VariableType.Out,  typeof(System.String), Name = "Error Message")]
	public Variable errorMessage;


	/// <summary>
	/// Registers the Exit and Error outputs; In fires Error by name and otherwise calls
	/// ActivateTrigger without a name.
	/// </summary>
	public override void OnInitializeDefaultData()
	{
		RegisterOutputTrigger("Exit");
		RegisterOutputTrigger("Error");
	}
	
	/// <summary>
	/// The as cast turns both an unset input and a value of another type, such as a SphereCollider,
	/// into null, so both end on the Error trigger instead of throwing.
	/// </summary>
	[EntryTrigger]
	public void In()
	{
		// Get input
		BoxCollider BoxColliderInValue = BoxColliderIn.Value as BoxCollider;

		// Conditions
		if(BoxColliderInValue == null) {
			errorMessage.Value = "BoxCollider is NULL";
			ActivateTrigger("Error");
			return;
		} else {
			// Calculation
			// Output
			centerOut.Value = BoxColliderInValue.center;
			ActivateTrigger();
		}
	}
}
/// <summary>
/// Writes centerIn into the collider's center and forwards the collider through BoxColliderOut; the
/// collider is a reference, so later blocks see the changed object, not a copy.
/// </summary>
[VisualLogicBlockDescription("Sets center (Vector3) property of BoxCollider")]
[VisualLogicBlock("center","UnityEngine/BoxCollider",ParentName="BoxCollider Set")]
public class BoxCollidercenterSet : LogicBlock
{
	// In parameters
	public Variable BoxColliderIn;
	[Parameter(VariableType.In, typeof(UnityEngine.Vector3), Name = "center")]
	public Variable centerIn;

	// Out parameters
	public Variable BoxColliderOut;
	[Parameter(VariableType.Out,  typeof(System.String), Name = "Error Message")]
	public Variable errorMessage;


	public override void OnInitializeDefaultData()
	{
		RegisterOutputTrigger("Exit");
		RegisterOutputTrigger("Error");
	}
	
	/// <summary>
	/// The Vector3 input is unboxed with a direct cast after the null check, so a missing or
	/// non-Vector3 centerIn throws at that point rather than reaching the Error trigger, and the
	/// collider keeps its old center.
	/// </summary>
	[EntryTrigger]
	public void In()
	{
		// Get input
		BoxCollider BoxColliderInValue = BoxColliderIn.Value as BoxCollider;

		// Conditions
		if(BoxColliderInValue == null) {
			errorMessage.Value = "BoxCollider is NULL";
			ActivateTrigger("Error");
			return;
		} else {
			// Calculation
			BoxColliderInValue.center = (UnityEngine.Vector3)centerIn.Value;

			// Output
			BoxColliderOut.Value = BoxColliderInValue;
			// Fires only after the property write and BoxColliderOut are both set, so blocks on
			// the success path read the updated collider.
			ActivateTrigger();
		}
	}
}
/// <summary>
/// Reads BoxCollider.size, the box extents along local x, y and z (a default box reads (1,1,1)),
/// into sizeOut.
/// </summary>
[VisualLogicBlockDescription("Return size (Vector3) property of BoxCollider")]
[VisualLogicBlock("size","UnityEngine/BoxCollider",ParentName="BoxCollider Get")]
public class BoxCollidersizeGet : LogicBlock
{
	// In parameters
	public Variable BoxColliderIn;

	// Out parameters
	[Parameter(VariableType.Out,  typeof(UnityEngine.Vector3), Name = "size")]
	public Variable sizeOut;
	[Parameter(VariableType.Out,  typeof(System.String), Name = "Error Message")]
	public Variable errorMessage;


	public override void OnInitializeDefaultData()
	{
		RegisterOutputTrigger("Exit");
		RegisterOutputTrigger("Error");
	}
	
	[EntryTrigger]
	public void In()
	{
		// Get input
		BoxCollider BoxColliderInValue = BoxColliderIn.Value as BoxCollider;

		// Conditions
		if(BoxColliderInValue == null) {
			errorMessage.Value = "BoxCollider is NULL";
			ActivateTrigger("Error");
			return;
		} else {
			// Calculation
			// Output
			sizeOut.Value = BoxColliderInValue.size;
			ActivateTrigger();
		}
	}
}
/// <summary>
/// Same flow as the center setter, but it writes size; the box in the world is this local size
/// scaled by the transform, so size (2,1,1) under scale (1,3,1) covers 2 by 3 by 1.
/// </summary>
[VisualLogicBlockDescription("Sets size (Vector3) property of BoxCollider")]
[VisualLogicBlock("size","UnityEngine/BoxCollider",ParentName="BoxCollider Set")]
public class BoxCollidersizeSet : LogicBlock
{
	// In parameters
	public Variable BoxColliderIn;
	[Parameter(VariableType.In, typeof(UnityEngine.Vector3), Name = "size")]
	public Variable sizeIn;

	// Out parameters
	public Variable BoxColliderOut;
	[Parameter(VariableType.Out,  typeof(System.String), Name = "Error Message")]
	public Variable errorMessage;


	public override void OnInitializeDefaultData()
	{
		RegisterOutputTrigger("Exit");
		RegisterOutputTrigger("Error");
	}
	
	/// <summary>
	/// As with center, sizeIn is unboxed with a direct cast, so only a boxed Vector3 gets through;
	/// a null input throws before the assignment.
	/// </summary>
	[EntryTrigger]
	public void In()
	{
		// Get input
		BoxCollider BoxColliderInValue = BoxColliderIn.Value as BoxCollider;

		// Conditions
		if(BoxColliderInValue == null) {
			errorMessage.Value = "BoxCollider is NULL";
			ActivateTrigger("Error");
			return;
		} else {
			// Calculation
			BoxColliderInValue.size = (UnityEngine.Vector3)sizeIn.Value;

			// Output
			BoxColliderOut.Value = BoxColliderInValue;
			ActivateTrigger();
		}
	}
}
/// <summary>
/// Reads the collider's enabled flag; a disabled collider takes no part in collisions or trigger
/// events. The menu group marks the property as inherited rather than declared on BoxCollider.
/// </summary>
[VisualLogicBlockDescription("Return enabled (Boolean) property of BoxCollider")]
[VisualLogicBlock("enabled","UnityEngine/BoxCollider",ParentName="[Inherited] BoxCollider Get")]
public class BoxColliderenabledGet : LogicBlock
{
	// In parameters
	public Variable BoxColliderIn;

	// Out parameters
	[Parameter(VariableType.Out,  typeof(System.Boolean), Name = "enabled")]
	public Variable enabledOut;
	[Parameter(VariableType.Out,  typeof(System.String), Name = "Error Message")]
	public Variable errorMessage;


	public override void OnInitializeDefaultData()
	{
		RegisterOutputTrigger("Exit");
		RegisterOutputTrigger("Error");
	}
	
	[EntryTrigger]
	public void In()
	{
		// Get input
		BoxCollider BoxColliderInValue = BoxColliderIn.Value as BoxCollider;

		// Conditions
		if(BoxColliderInValue == null) {
			errorMessage.Value = "BoxCollider is NULL";
			ActivateTrigger("Error");
			return;
		} else {
			// Calculation
			// Output
			enabledOut.Value = BoxColliderInValue.enabled;
			ActivateTrigger();
		}
	}
}
/// <summary>
/// The (bool) cast unboxes enabledIn, so the input must hold a boxed Boolean; null or another type
/// throws instead of taking the Error path.
/// </summary>
[VisualLogicBlockDescription("Sets enabled (Boolean) property of BoxCollider")]
[VisualLogicBlock("enabled","UnityEngine/BoxCollider",ParentName="[Inherited] BoxCollider Set")]
public class BoxColliderenabledSet : LogicBlock
{
	// In parameters
	public Variable BoxColliderIn;
	[Parameter(VariableType.In, typeof(System.Boolean), Name = "enabled")]
	public Variable enabledIn;

	// Out parameters
	public Variable BoxColliderOut;
	[Parameter(VariableType.Out,  typeof(System.String), Name = "Error Message")]
	public Variable errorMessage;


	public override void OnInitializeDefaultData()
	{
		RegisterOutputTrigger("Exit");
		RegisterOutputTrigger("Error");
	}
	
	[EntryTrigger]
	public void In()
	{
		// Get input
		BoxCollider BoxColliderInValue = BoxColliderIn.Value as BoxCollider;

		// Conditions
		if(BoxColliderInValue == null) {
			errorMessage.Value = "BoxCollider is NULL";
			ActivateTrigger("Error");
			return;
		} else {
			// Calculation
			BoxColliderInValue.enabled = (bool)enabledIn.Value;

			// Output
			BoxColliderOut.Value = BoxColliderInValue;
			ActivateTrigger();
		}
	}
}
/// <summary>
/// A collider with no Rigidbody on its object or its parents yields null here, and that null goes
/// to the output while the success trigger still fires, so downstream blocks must handle it.
/// </summary>
[VisualLogicBlockDescription("Return attachedRigidbody (Rigidbody) property of BoxCollider")]
[VisualLogicBlock("attachedRigidbody","UnityEngine/BoxCollider",ParentName="[Inherited] BoxCollider Get")]
public class BoxColliderattachedRigidbodyGet : LogicBlock
{
	// In parameters
	public Variable BoxColliderIn;

	// Out parameters
	[Parameter(VariableType.Out,  typeof(UnityEngine.Rigidbody), Name = "attachedRigidbody")]
	public Variable attachedrigidbodyOut;
	[Parameter(VariableType.Out,  typeof(System.String), Name = "Error Message")]
	public Variable errorMessage;


	public override void OnInitializeDefaultData()
	{
		RegisterOutputTrigger("Exit");
		RegisterOutputTrigger("Error");
	}
	
	[EntryTrigger]
	public void In()
	{
		// Get input
		BoxCollider BoxColliderInValue = BoxColliderIn.Value as BoxCollider;

		// Conditions
		if(BoxColliderInValue == null) {
			errorMessage.Value = "BoxCollider is NULL";
			ActivateTrigger("Error");
			return;
		} else {
			// Calculation
			// Output
			attachedrigidbodyOut.Value = BoxColliderInValue.attachedRigidbody;
			ActivateTrigger();
		}
	}
}
/// <summary>
/// Reads isTrigger; when true the collider reports overlaps as trigger events instead of blocking
/// other colliders.
/// </summary>
[VisualLogicBlockDescription("Return isTrigger (Boolean) property of BoxCollider")]
[VisualLogicBlock("isTrigger","UnityEngine/BoxCollider",ParentName="[Inherited] BoxCollider Get")]
public class BoxColliderisTriggerGet : LogicBlock
{
	// In parameters
	public Variable BoxColliderIn;

	// Out parameters
	[Parameter(VariableType.Out,  typeof(System.Boolean), Name = "isTrigger")]
	public Variable istriggerOut;
	[Parameter(VariableType.Out,  typeof(System.String), Name = "Error Message")]
	public Variable errorMessage;


	public override void OnInitializeDefaultData()
	{
		RegisterOutputTrigger("Exit");
		RegisterOutputTrigger("Error");
	}
	
	[EntryTrigger]
	public void In()
	{
		// Get input
		BoxCollider BoxColliderInValue = BoxColliderIn.Value as BoxCollider;

		// Conditions
		if(BoxColliderInValue == null) {
			errorMessage.Value = "BoxCollider is NULL";
			ActivateTrigger("Error");
			return;
		} else {
			// Calculation
			// Output
			istriggerOut.Value = BoxColliderInValue.isTrigger;
			ActivateTrigger();
		}
	}
}
/// <summary>
/// Writes isTriggerIn after unboxing it as bool and hands the same collider on through
/// BoxColliderOut.
/// </summary>
[VisualLogicBlockDescription("Sets isTrigger (Boolean) property of BoxCollider")]
[VisualLogicBlock("isTrigger","UnityEngine/BoxCollider",ParentName="[Inherited] BoxCollider Set")]
public class BoxColliderisTriggerSet : LogicBlock
{
	// In parameters
	public Variable BoxColliderIn;
	[Parameter(VariableType.In, typeof(System.Boolean), Name = "isTrigger")]
	public Variable isTriggerIn;

	// Out parameters
	public Variable BoxColliderOut;
	[Parameter(VariableType.Out,  typeof(System.String), Name = "Error Message")]
	public Variable errorMessage;


	public override void OnInitializeDefaultData()
	{
		RegisterOutputTrigger("Exit");
		RegisterOutputTrigger("Error");
	}
	
	[EntryTrigger]
	public void In()
	{
		// Get input
		BoxCollider BoxColliderInValue = BoxColliderIn.Value as BoxCollider;

		// Conditions
		if(BoxColliderInValue == null) {
			errorMessage.Value = "BoxCollider is NULL";
			ActivateTrigger("Error");
			return;
		} else {
			// Calculation
			BoxColliderInValue.isTrigger = (bool)isTriggerIn.Value;

			// Output
			BoxColliderOut.Value = BoxColliderInValue;
			ActivateTrigger();
		}
	}
}
/// <summary>
/// Reads Collider.material, which in Unity returns a material instance owned by this collider,
/// creating a copy of the shared one when first read, unlike the sharedMaterial read by the block
/// below.
/// </summary>
[VisualLogicBlockDescription("Return material (PhysicMaterial) property of BoxCollider")]
[VisualLogicBlock("material","UnityEngine/BoxCollider",ParentName="[Inherited] BoxCollider Get")]
public class BoxCollidermaterialGet : LogicBlock
{
	// In parameters
	public Variable BoxColliderIn;

	// Out parameters
	[Parameter(VariableType.Out,  typeof(UnityEngine.PhysicMaterial), Name = "material")]
	public Variable materialOut;
	[Parameter(VariableType.Out,  typeof(System.String), Name = "Error Message")]
	public Variable errorMessage;


	public override void OnInitializeDefaultData()
	{
		RegisterOutputTrigger("Exit");
		RegisterOutputTrigger("Error");
	}
	
	[EntryTrigger]
	public void In()
	{
		// Get input
		BoxCollider BoxColliderInValue = BoxColliderIn.Value as BoxCollider;

		// Conditions
		if(BoxColliderInValue == null) {
			errorMessage.Value = "BoxCollider is NULL";
			ActivateTrigger("Error");
			return;
		} else {
			// Calculation
			// Output
			materialOut.Value = BoxColliderInValue.material;
			ActivateTrigger();
		}
	}
}
/// <summary>
/// The reference cast lets a null materialIn through and assigns it, while a value of another type
/// throws InvalidCastException; like the other setters it outputs the same collider.
/// </summary>
[VisualLogicBlockDescription("Sets material (PhysicMaterial) property of BoxCollider")]
[VisualLogicBlock("material","UnityEngine/BoxCollider",ParentName="[Inherited] BoxCollider Set")]
public class BoxCollidermaterialSet : LogicBlock
{
	// In parameters
	public Variable BoxColliderIn;
	[Parameter(VariableType.In, typeof(UnityEngine.PhysicMaterial), Name = "material")]
	public Variable materialIn;

	// Out parameters
	public Variable BoxColliderOut;
	[Parameter(VariableType.Out,  typeof(System.String), Name = "Error Message")]
	public Variable errorMessage;


	public override void OnInitializeDefaultData()
	{
		RegisterOutputTrigger("Exit");
		RegisterOutputTrigger("Error");
	}
	
	[EntryTrigger]
	public void In()
	{
		// Get input
		BoxCollider BoxColliderInValue = BoxColliderIn.Value as BoxCollider;

		// Conditions
		if(BoxColliderInValue == null) {
			errorMessage.Value = "BoxCollider is NULL";
			ActivateTrigger("Error");
			return;
		} else {
			// Calculation
			BoxColliderInValue.material = (UnityEngine.PhysicMaterial)materialIn.Value;

			// Output
			BoxColliderOut.Value = BoxColliderInValue;
			ActivateTrigger();
		}
	}
}
/// <summary>
/// Reads sharedMaterial, the PhysicMaterial asset that other colliders may also use, so changes
/// made to the returned object affect every collider that shares it.
/// </summary>
[VisualLogicBlockDescription("Return sharedMaterial (PhysicMaterial) property of BoxCollider")]
[VisualLogicBlock("sharedMaterial","UnityEngine/BoxCollider",ParentName="[Inherited] BoxCollider Get")]
public class BoxCollidersharedMaterialGet : LogicBlock
{
	// In parameters
	public Variable BoxColliderIn;

	// Out parameters
	[Parameter(VariableType.Out,  typeof(UnityEngine.PhysicMaterial), Name = "sharedMaterial")]
	public Variable sharedmaterialOut;
	[Parameter(VariableType.Out,  typeof(System.String), Name = "Error Message")]
	public Variable errorMessage;


	public override void OnInitializeDefaultData()
	{
		RegisterOutputTrigger("Exit");
		RegisterOutputTrigger("Error");
	}
	
	[EntryTrigger]
	public void In()
	{
		// Get input
		BoxCollider BoxColliderInValue = BoxColliderIn.Value as BoxCollider;

		// Conditions
		if(BoxColliderInValue == null) {
			errorMessage.Value = "BoxCollider is NULL";
			ActivateTrigger("Error");
			return;
		} else {
			// Calculation
			// Output
			sharedmaterialOut.Value = BoxColliderInValue.sharedMaterial;
			ActivateTrigger();
		}
	}
}
}
