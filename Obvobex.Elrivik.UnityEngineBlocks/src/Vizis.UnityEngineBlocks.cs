/*
 * Wraps single UnityEngine calls on MeshRenderer and MeshCollider as visual logic blocks. Each
 * class is a LogicBlock whose attributes place it under a menu path and describe it, and whose
 * public Variable fields carry its inputs and outputs. On setup each block registers the output
 * triggers Exit and Error in OnInitializeDefaultData. At run time the In entry trigger casts the
 * instance input with as, sends a missing or mistyped instance to the named Error trigger with a
 * text message, and otherwise performs one property read, property write or method call. Results
 * are written to the output Variables before the parameterless ActivateTrigger call, and no block
 * keeps any state apart from its Variables.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	// ===================================================================
	// MeshRenderer.BroadcastMessage(MeshRenderer Instance)
	// ===================================================================
	/// <summary>
	/// MeshRenderer.BroadcastMessage()
	/// 
	/// Input parameters:
	///  - MeshRenderer Instance (MeshRenderer)
	///  - methodName (String)
	///  - options (SendMessageOptions)
	/// 
	/// Output parameters:
	///  - methodName (String)
	///  - options (SendMessageOptions)
	/// </summary>
	[VisualLogicBlockAttribute("BroadcastMessage", "UnityEngine/MeshRenderer", ParentName = "[Inherited] MeshRenderer Do")]
	[VisualLogicBlockDescriptionAttribute(@"MeshRenderer.BroadcastMessage()

Input parameters:
 - MeshRenderer Instance (MeshRenderer)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
	[Obsolete]
	public class MeshRendererBroadcastMessageDo3
		: LogicBlock
	{
		/// <summary>
		/// Holds the renderer the message is broadcast from. In reads it with an as cast, so a
		/// value of any other type is handled the same as no value.
		/// </summary>
		public Variable MeshRendererIn;
		
		/// <summary>
		/// Written only on the failure path and not cleared on success, so after a successful call
		/// it still holds the text of the most recent failure, if there was one.
		/// </summary>
		[Parameter(VariableType.Output, typeof(String), Name="Error Message")]
		public Variable errorMessage;
		
		/// <summary>
		/// Cast with (String) in In. A null value passes through as null, while a value of another
		/// type throws InvalidCastException out of In instead of raising Error.
		/// </summary>
		[Parameter(VariableType.Input, typeof(String), Name="methodName")]
			public Variable methodNameIn;
		
		/// <summary>
		/// Copies methodNameIn unchanged after the broadcast, so later blocks can reuse the same
		/// name without wiring it again.
		/// </summary>
		[Parameter(VariableType.Output, typeof(String), Name="methodName")]
		public Variable methodNameOut;
		
		/// <summary>
		/// Unboxed with an explicit cast in In, so this must hold a SendMessageOptions value. Null
		/// raises NullReferenceException and another type raises InvalidCastException, and neither
		/// reaches the Error trigger.
		/// </summary>
		[Parameter(VariableType.Input, typeof(SendMessageOptions), Name="options")]
		public Variable optionsIn;
		
		[Parameter(VariableType.Output, typeof(SendMessageOptions), Name="options")]
		public Variable optionsOut;
		
		/// <summary>
		/// Receives the renderer itself after a successful broadcast, so the instance can be passed
		/// on to further blocks.
		/// </summary>
		public Variable result;
		
		/// <summary>
		/// Registers the two outputs by name. Error is raised explicitly when the instance is
		/// missing, while success goes through the parameterless ActivateTrigger.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			// The as cast yields null both for a null input and for a value that is not a
			// MeshRenderer. The test below uses UnityEngine.Object's overloaded equality, so a
			// destroyed renderer also counts as null and goes to Error.
			MeshRenderer MeshRendererInInstance = MeshRendererIn.Value as MeshRenderer;
			if (MeshRendererInInstance == null)
			{
				errorMessage.Value = @"MeshRenderer Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// BroadcastMessage calls the named method on every MonoBehaviour on this renderer's
			// GameObject and on all its children. With RequireReceiver, Unity logs an error when
			// no component has that method; with DontRequireReceiver it stays silent.
			MeshRendererInInstance.BroadcastMessage((String)methodNameIn.Value, (SendMessageOptions)optionsIn.Value);
			// Outputs are filled before ActivateTrigger, so they already hold this call's values
			// when the trigger is raised.
			methodNameOut.Value = methodNameIn.Value;
			optionsOut.Value = optionsIn.Value;
			result.Value = MeshRendererInInstance;
			ActivateTrigger();
		}
	}
	
	// ===================================================================
	// MeshRenderer.GetInstanceID(MeshRenderer Instance)
	// ===================================================================
	/// <summary>
	/// MeshRenderer.GetInstanceID()
	/// 
	/// Input parameters:
	///  - MeshRenderer Instance (MeshRenderer)
	/// 
	/// Output parameters:
	///  - result (Int32)
	/// </summary>
	[VisualLogicBlockDescriptionAttribute(@"MeshRenderer.GetInstanceID()

Input parameters:
 - MeshRenderer Instance (MeshRenderer)

Output parameters:
 - result (Int32)
")]
	[VisualLogicBlockAttribute("GetInstanceID", "UnityEngine/MeshRenderer", ParentName = "[Inherited] MeshRenderer Do")]
	[Obsolete]
	public class MeshRendererGetInstanceIDDo
		: LogicBlock
	{
		/// <summary>
		/// The renderer whose ID is read. A destroyed renderer compares equal to null under Unity's
		/// operator and is routed to Error.
		/// </summary>
		public Variable MeshRendererIn;
		
		[Parameter(VariableType.Output, typeof(String), Name="Error Message")]
		public Variable errorMessage;
		
		/// <summary>
		/// Written only on success. On the Error path it keeps whatever value it held before.
		/// </summary>
		[Parameter(VariableType.Output, typeof(Int32), Name="result")]
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			// The as cast turns a wrong-typed input into null, so that case gets the same error
			// text as an empty input.
			MeshRenderer MeshRendererInInstance = MeshRendererIn.Value as MeshRenderer;
			if (MeshRendererInInstance == null)
			{
				errorMessage.Value = @"MeshRenderer Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// GetInstanceID returns the same int for the same live object on every call, and a
			// different one for each other object. The number can differ between runs, so it is
			// not a stable key to save.
			result.Value = MeshRendererInInstance.GetInstanceID();
			ActivateTrigger();
		}
	}
	
	// ===================================================================
	// MeshCollider sharedMesh Get
	// ===================================================================
	/// <summary>
	/// Return sharedMesh (Mesh) property of MeshCollider
	/// </summary>
	[VisualLogicBlockAttribute("sharedMesh", "UnityEngine/MeshCollider", ParentName = "MeshCollider Get")]
	[VisualLogicBlockDescriptionAttribute(@"Return sharedMesh (Mesh) property of MeshCollider")]
	public class MeshCollidersharedMeshGet
		: LogicBlock
	{
		/// <summary>
		/// The collider to read from. It is not changed by this block.
		/// </summary>
		public Variable MeshColliderIn;
		/// <summary>
		/// Receives the collider's sharedMesh, which can be null when no mesh is assigned; that
		/// null still leaves through the success trigger.
		/// </summary>
		public Variable sharedmeshOut;
		[Parameter(VariableType.Output, typeof(String), Name="Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			// Reading the Variable once and testing the result means a wrong type and a null both
			// produce the message below.
			MeshCollider MeshColliderInInstance = MeshColliderIn.Value as MeshCollider;
			bool isNotNull = MeshColliderInInstance != null;
			if (!isNotNull)
			{
				errorMessage.Value = "MeshCollider is NULL";
				ActivateTrigger( "Error" );
				return;
			}
			else
			{
				if (isNotNull) {
					// sharedMesh is the Mesh the collider builds its collision shape from. It is
					// read as a reference, so it is the same Mesh object the collider holds, not a
					// copy.
					sharedmeshOut.Value = MeshColliderInInstance.sharedMesh;
					ActivateTrigger();
				}
				else {
				}
			}
		}
	}
	
	// ===================================================================
	// MeshCollider sharedMesh Set
	// ===================================================================
	/// <summary>
	/// Sets sharedMesh (Mesh) property of MeshCollider
	/// </summary>
	[VisualLogicBlockAttribute("sharedMesh", "UnityEngine/MeshCollider", ParentName = "MeshCollider Set")]
	[VisualLogicBlockDescriptionAttribute(@"Sets sharedMesh (Mesh) property of MeshCollider")]
	public class MeshCollidersharedMeshSet
		: LogicBlock
	{
		/// <summary>
		/// The collider to change. The same object is returned through MeshColliderOut after the
		/// change.
		/// </summary>
		public Variable MeshColliderIn;
		/// <summary>
		/// Cast with (Mesh), so null is accepted and clears the collider's mesh. A value of another
		/// type throws InvalidCastException out of In.
		/// </summary>
		public Variable sharedMeshIn;
		/// <summary>
		/// Lets Set blocks be chained on one collider without wiring the original input again.
		/// </summary>
		public Variable MeshColliderOut;
		[Parameter(VariableType.Output, typeof(String), Name="Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			MeshCollider MeshColliderInInstance = MeshColliderIn.Value as MeshCollider;
			// Unity's overloaded != is used here, so a collider whose GameObject was destroyed
			// fails this test and goes to Error.
			bool isNotNull = MeshColliderInInstance != null;
			if (!isNotNull)
			{
				errorMessage.Value = "MeshCollider is NULL";
				ActivateTrigger( "Error" );
				return;
			}
			else
			{
				if (isNotNull) {
					// The property is assigned before the output is filled, so anything started by
					// the trigger sees the collider with its new mesh.
					MeshColliderInInstance.sharedMesh = (Mesh)sharedMeshIn.Value;
					MeshColliderOut.Value = MeshColliderInInstance;
					ActivateTrigger();
				}
				else {
				}
			}
		}
	}
	
	// ===================================================================
	// MeshCollider convex Get
	// ===================================================================
	/// <summary>
	/// Return convex (Boolean) property of MeshCollider
	/// </summary>
	[VisualLogicBlockAttribute("convex", "UnityEngine/MeshCollider", ParentName = "MeshCollider Get")]
	[VisualLogicBlockDescriptionAttribute(@"Return convex (Boolean) property of MeshCollider")]
	public class MeshColliderconvexGet
		: LogicBlock
	{
		public Variable MeshColliderIn;
		/// <summary>
		/// Receives a bool once the collider has been found.
		/// </summary>
		public Variable convexOut;
		[Parameter(VariableType.Output, typeof(String), Name="Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			MeshCollider MeshColliderInInstance = MeshColliderIn.Value as MeshCollider;
			bool isNotNull = MeshColliderInInstance != null;
			if (!isNotNull)
			{
				errorMessage.Value = "MeshCollider is NULL";
				ActivateTrigger( "Error" );
				return;
			}
			else
			{
				if (isNotNull) {
					// convex tells whether Unity collides with the convex hull of sharedMesh
					// instead of its exact triangles.
					convexOut.Value = MeshColliderInInstance.convex;
					ActivateTrigger();
				}
				else {
				}
			}
		}
	}
	
	// ===================================================================
	// MeshCollider convex Set
	// ===================================================================
	/// <summary>
	/// Sets convex (Boolean) property of MeshCollider
	/// </summary>
	[VisualLogicBlockDescriptionAttribute(@"Sets convex (Boolean) property of MeshCollider")]
	[VisualLogicBlockAttribute("convex", "UnityEngine/MeshCollider", ParentName = "MeshCollider Set")]
	public class MeshColliderconvexSet
		: LogicBlock
	{
		public Variable MeshColliderIn;
		/// <summary>
		/// Unboxed with (bool) in In, so it must hold a bool. Null raises NullReferenceException
		/// rather than raising Error.
		/// </summary>
		public Variable convexIn;
		public Variable MeshColliderOut;
		[Parameter(VariableType.Output, typeof(String), Name="Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			MeshCollider MeshColliderInInstance = MeshColliderIn.Value as MeshCollider;
			bool isNotNull = MeshColliderInInstance != null;
			if (!isNotNull)
			{
				errorMessage.Value = "MeshCollider is NULL";
				ActivateTrigger( "Error" );
				return;
			}
			else
			{
				if (isNotNull) {
					// Switching to convex makes Unity use a hull built from sharedMesh, so the
					// collision shape can become larger than the visible mesh.
					MeshColliderInInstance.convex = (bool)convexIn.Value;
					// Output is set only after the assignment succeeds, so a failed cast leaves
					// MeshColliderOut unchanged.
					MeshColliderOut.Value = MeshColliderInInstance;
					ActivateTrigger();
				}
				else {
				}
			}
		}
	}
	
	// ===================================================================
	// MeshCollider smoothSphereCollisions Get
	// ===================================================================
	/// <summary>
	/// Return smoothSphereCollisions (Boolean) property of MeshCollider
	/// </summary>
	[VisualLogicBlockDescriptionAttribute(@"Return smoothSphereCollisions (Boolean) property of MeshCollider")]
	[VisualLogicBlockAttribute("smoothSphereCollisions", "UnityEngine/MeshCollider", ParentName = "MeshCollider Get")]
	public class MeshCollidersmoothSphereCollisionsGet
		: LogicBlock
	{
		public Variable MeshColliderIn;
		/// <summary>
		/// Receives the smoothSphereCollisions flag of the collider as a bool.
		/// </summary>
		public Variable smoothspherecollisionsOut;
		[Parameter(VariableType.Output, typeof(String), Name="Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			MeshCollider MeshColliderInInstance = MeshColliderIn.Value as MeshCollider;
			bool isNotNull = MeshColliderInInstance != null;
			if (!isNotNull)
			{
				errorMessage.Value = "MeshCollider is NULL";
				ActivateTrigger( "Error" );
				return;
			}
			else
			{
				if (isNotNull) {
					// A plain property read; the collider is not modified.
					smoothspherecollisionsOut.Value = MeshColliderInInstance.smoothSphereCollisions;
					ActivateTrigger();
				}
				else {
				}
			}
		}
	}
	
	// ===================================================================
	// MeshCollider smoothSphereCollisions Set
	// ===================================================================
	/// <summary>
	/// Sets smoothSphereCollisions (Boolean) property of MeshCollider
	/// </summary>
	[VisualLogicBlockAttribute("smoothSphereCollisions", "UnityEngine/MeshCollider", ParentName = "MeshCollider Set")]
	[VisualLogicBlockDescriptionAttribute(@"Sets smoothSphereCollisions (Boolean) property of MeshCollider")]
	public class MeshCollidersmoothSphereCollisionsSet
		: LogicBlock
	{
		public Variable MeshColliderIn;
		/// <summary>
		/// Must hold a bool, because the (bool) unboxing cast below throws on null or on any other
		/// type.
		/// </summary>
		public Variable smoothSphereCollisionsIn;
		public Variable MeshColliderOut;
		[Parameter(VariableType.Output, typeof(String), Name="Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			MeshCollider MeshColliderInInstance = MeshColliderIn.Value as MeshCollider;
			bool isNotNull = MeshColliderInInstance != null;
			if (!isNotNull)
			{
				errorMessage.Value = "MeshCollider is NULL";
				ActivateTrigger( "Error" );
				return;
			}
			else
			{
				if (isNotNull) {
					// Writes the flag straight onto the collider; the input value is not checked
					// beforehand.
					MeshColliderInInstance.smoothSphereCollisions = (bool)smoothSphereCollisionsIn.Value;
					MeshColliderOut.Value = MeshColliderInInstance;
					ActivateTrigger();
				}
				else {
				}
			}
		}
	}
	
	// ===================================================================
	// MeshCollider enabled Get
	// ===================================================================
	/// <summary>
	/// Return enabled (Boolean) property of MeshCollider
	/// </summary>
	[VisualLogicBlockDescriptionAttribute(@"Return enabled (Boolean) property of MeshCollider")]
	[VisualLogicBlockAttribute("enabled", "UnityEngine/MeshCollider", ParentName = "[Inherited] MeshCollider Get")]
	public class MeshColliderenabledGet
		: LogicBlock
	{
		public Variable MeshColliderIn;
		/// <summary>
		/// Receives enabled, which MeshCollider inherits from Collider.
		/// </summary>
		[Parameter(VariableType.Output, typeof(Boolean), Name="enabled")]
		public Variable enabledOut;
		[Parameter(VariableType.Output, typeof(String), Name="Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			MeshCollider MeshColliderInInstance = MeshColliderIn.Value as MeshCollider;
			bool isNotNull = MeshColliderInInstance != null;
			if (!isNotNull)
			{
				errorMessage.Value = "MeshCollider is NULL";
				ActivateTrigger( "Error" );
				return;
			}
			else
			{
				if (isNotNull) {
					// A disabled collider stays on its GameObject but takes no part in collisions,
					// so false here does not mean the component is gone.
					enabledOut.Value = MeshColliderInInstance.enabled;
					ActivateTrigger();
				}
				else {
				}
			}
		}
	}
	
	// ===================================================================
	// MeshCollider enabled Set
	// ===================================================================
	/// <summary>
	/// Sets enabled (Boolean) property of MeshCollider
	/// </summary>
	[VisualLogicBlockAttribute("enabled", "UnityEngine/MeshCollider", ParentName = "[Inherited] MeshCollider Set")]
	[VisualLogicBlockDescriptionAttribute(@"Sets enabled (Boolean) property of MeshCollider")]
	public class MeshColliderenabledSet
		: LogicBlock
	{
		public Variable MeshColliderIn;
		/// <summary>
		/// Unboxed with (bool), so an unset Variable holding null throws NullReferenceException
		/// instead of raising Error.
		/// </summary>
		[Parameter(VariableType.Input, typeof(Boolean), Name="enabled")]
		public Variable enabledIn;
		public Variable MeshColliderOut;
		[Parameter(VariableType.Output, typeof(String), Name="Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			MeshCollider MeshColliderInInstance = MeshColliderIn.Value as MeshCollider;
			bool isNotNull = MeshColliderInInstance != null;
			if (!isNotNull)
			{
				errorMessage.Value = "MeshCollider is NULL";
				ActivateTrigger( "Error" );
				return;
			}
			else
			{
				if (isNotNull) {
					// Setting enabled to false removes the collider from collision checks without
					// destroying it; setting it to true brings it back.
					MeshColliderInInstance.enabled = (bool)enabledIn.Value;
					MeshColliderOut.Value = MeshColliderInInstance;
					ActivateTrigger();
				}
				else {
				}
			}
		}
	}
	
	// ===================================================================
	// MeshCollider attachedRigidbody Get
	// ===================================================================
	/// <summary>
	/// Return attachedRigidbody (Rigidbody) property of MeshCollider
	/// </summary>
	[VisualLogicBlockAttribute("attachedRigidbody", "UnityEngine/MeshCollider", ParentName = "[Inherited] MeshCollider Get")]
	[VisualLogicBlockDescriptionAttribute(@"Return attachedRigidbody (Rigidbody) property of MeshCollider")]
	public class MeshColliderattachedRigidbodyGet
		: LogicBlock
	{
		public Variable MeshColliderIn;
		/// <summary>
		/// Null when no Rigidbody is attached to the collider's GameObject or any of its parents.
		/// </summary>
		[Parameter(VariableType.Output, typeof(Rigidbody), Name="attachedRigidbody")]
		public Variable attachedrigidbodyOut;
		[Parameter(VariableType.Output, typeof(String), Name="Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			MeshCollider MeshColliderInInstance = MeshColliderIn.Value as MeshCollider;
			bool isNotNull = MeshColliderInInstance != null;
			if (!isNotNull)
			{
				errorMessage.Value = "MeshCollider is NULL";
				ActivateTrigger( "Error" );
				return;
			}
			else
			{
				if (isNotNull) {
					// A null attachedRigidbody is a normal result: it goes out through the success
					// trigger, and Error is used only for a missing collider.
					attachedrigidbodyOut.Value = MeshColliderInInstance.attachedRigidbody;
					ActivateTrigger();
				}
				else {
				}
			}
		}
	}
	
	// ===================================================================
	// MeshCollider isTrigger Get
	// ===================================================================
	/// <summary>
	/// Return isTrigger (Boolean) property of MeshCollider
	/// </summary>
	[VisualLogicBlockDescriptionAttribute(@"Return isTrigger (Boolean) property of MeshCollider")]
	[VisualLogicBlockAttribute("isTrigger", "UnityEngine/MeshCollider", ParentName = "[Inherited] MeshCollider Get")]
	public class MeshColliderisTriggerGet
		: LogicBlock
	{
		public Variable MeshColliderIn;
		/// <summary>
		/// Receives the isTrigger flag of the collider.
		/// </summary>
		[Parameter(VariableType.Output, typeof(Boolean), Name="isTrigger")]
		public Variable istriggerOut;
		[Parameter(VariableType.Output, typeof(String), Name="Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			MeshCollider MeshColliderInInstance = MeshColliderIn.Value as MeshCollider;
			bool isNotNull = MeshColliderInInstance != null;
			if (!isNotNull)
			{
				errorMessage.Value = "MeshCollider is NULL";
				ActivateTrigger( "Error" );
				return;
			}
			else
			{
				if (isNotNull) {
					// When isTrigger is true, the collider produces trigger events and other
					// bodies pass through it instead of being stopped.
					istriggerOut.Value = MeshColliderInInstance.isTrigger;
					ActivateTrigger();
				}
				else {
				}
			}
		}
	}
	
	// ===================================================================
	// MeshCollider isTrigger Set
	// ===================================================================
	/// <summary>
	/// Sets isTrigger (Boolean) property of MeshCollider
	/// </summary>
	[VisualLogicBlockAttribute("isTrigger", "UnityEngine/MeshCollider", ParentName = "[Inherited] MeshCollider Set")]
	[VisualLogicBlockDescriptionAttribute(@"Sets isTrigger (Boolean) property of MeshCollider")]
	public class MeshColliderisTriggerSet
		: LogicBlock
	{
		public Variable MeshColliderIn;
		/// <summary>
		/// Must hold a bool; the explicit unboxing cast throws on null or on any other type.
		/// </summary>
		[Parameter(VariableType.Input, typeof(Boolean), Name="isTrigger")]
		public Variable isTriggerIn;
		public Variable MeshColliderOut;
		[Parameter(VariableType.Output, typeof(String), Name="Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			MeshCollider MeshColliderInInstance = MeshColliderIn.Value as MeshCollider;
			bool isNotNull = MeshColliderInInstance != null;
			if (!isNotNull)
			{
				errorMessage.Value = "MeshCollider is NULL";
				ActivateTrigger( "Error" );
				return;
			}
			else
			{
				if (isNotNull) {
					// Writing isTrigger changes how every later contact with this collider is
					// handled, both contacts with static colliders and contacts with moving
					// bodies.
					MeshColliderInInstance.isTrigger = (bool)isTriggerIn.Value;
					MeshColliderOut.Value = MeshColliderInInstance;
					ActivateTrigger();
				}
				else {
				}
			}
		}
	}
	
	// ===================================================================
	// MeshCollider material Get
	// ===================================================================
	/// <summary>
	/// Return material (PhysicMaterial) property of MeshCollider
	/// </summary>
	[VisualLogicBlockDescriptionAttribute(@"Return material (PhysicMaterial) property of MeshCollider")]
	[VisualLogicBlockAttribute("material", "UnityEngine/MeshCollider", ParentName = "[Inherited] MeshCollider Get")]
	public class MeshCollidermaterialGet
		: LogicBlock
	{
		public Variable MeshColliderIn;
		/// <summary>
		/// Receives the collider's PhysicMaterial, which may be null when none is set.
		/// </summary>
		[Parameter(VariableType.Output, typeof(PhysicMaterial), Name="material")]
		public Variable materialOut;
		[Parameter(VariableType.Output, typeof(String), Name="Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			MeshCollider MeshColliderInInstance = MeshColliderIn.Value as MeshCollider;
			bool isNotNull = MeshColliderInInstance != null;
			if (!isNotNull)
			{
				errorMessage.Value = "MeshCollider is NULL";
				ActivateTrigger( "Error" );
				return;
			}
			else
			{
				if (isNotNull) {
					// In Unity, reading Collider.material gives this collider its own instance of
					// the shared physic material. This Get can therefore change which material
					// object the collider holds, unlike the sharedMaterial Get.
					materialOut.Value = MeshColliderInInstance.material;
					ActivateTrigger();
				}
				else {
				}
			}
		}
	}
	
	// ===================================================================
	// MeshCollider material Set
	// ===================================================================
	/// <summary>
	/// Sets material (PhysicMaterial) property of MeshCollider
	/// </summary>
	[VisualLogicBlockAttribute("material", "UnityEngine/MeshCollider", ParentName = "[Inherited] MeshCollider Set")]
	[VisualLogicBlockDescriptionAttribute(@"Sets material (PhysicMaterial) property of MeshCollider")]
	public class MeshCollidermaterialSet
		: LogicBlock
	{
		public Variable MeshColliderIn;
		/// <summary>
		/// Cast with (PhysicMaterial), so null is accepted and a value of another type throws
		/// InvalidCastException out of In.
		/// </summary>
		[Parameter(VariableType.Input, typeof(PhysicMaterial), Name="material")]
		public Variable materialIn;
		public Variable MeshColliderOut;
		[Parameter(VariableType.Output, typeof(String), Name="Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			MeshCollider MeshColliderInInstance = MeshColliderIn.Value as MeshCollider;
			bool isNotNull = MeshColliderInInstance != null;
			if (!isNotNull)
			{
				errorMessage.Value = "MeshCollider is NULL";
				ActivateTrigger( "Error" );
				return;
			}
			else
			{
				if (isNotNull) {
					// Assigns the given material to this collider; the friction and bounciness
					// values come from that PhysicMaterial object.
					MeshColliderInInstance.material = (PhysicMaterial)materialIn.Value;
					MeshColliderOut.Value = MeshColliderInInstance;
					ActivateTrigger();
				}
				else {
				}
			}
		}
	}
	
	// ===================================================================
	// MeshCollider sharedMaterial Get
	// ===================================================================
	/// <summary>
	/// Return sharedMaterial (PhysicMaterial) property of MeshCollider
	/// </summary>
	[VisualLogicBlockDescriptionAttribute(@"Return sharedMaterial (PhysicMaterial) property of MeshCollider")]
	[VisualLogicBlockAttribute("sharedMaterial", "UnityEngine/MeshCollider", ParentName = "[Inherited] MeshCollider Get")]
	public class MeshCollidersharedMaterialGet
		: LogicBlock
	{
		public Variable MeshColliderIn;
		/// <summary>
		/// Receives the shared PhysicMaterial reference, not a per-collider instance.
		/// </summary>
		[Parameter(VariableType.Output, typeof(PhysicMaterial), Name="sharedMaterial")]
		public Variable sharedmaterialOut;
		[Parameter(VariableType.Output, typeof(String), Name="Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			MeshCollider MeshColliderInInstance = MeshColliderIn.Value as MeshCollider;
			bool isNotNull = MeshColliderInInstance != null;
			if (!isNotNull)
			{
				errorMessage.Value = "MeshCollider is NULL";
				ActivateTrigger( "Error" );
				return;
			}
			else
			{
				if (isNotNull) {
					// Reading sharedMaterial does not create an instance. Edits made through this
					// reference reach every collider that uses the same material.
					sharedmaterialOut.Value = MeshColliderInInstance.sharedMaterial;
					ActivateTrigger();
				}
				else {
				}
			}
		}
	}
	
	// ===================================================================
	// MeshCollider sharedMaterial Set
	// ===================================================================
	/// <summary>
	/// Sets sharedMaterial (PhysicMaterial) property of MeshCollider
	/// </summary>
	[VisualLogicBlockDescriptionAttribute(@"Sets sharedMaterial (PhysicMaterial) property of MeshCollider")]
	[VisualLogicBlockAttribute("sharedMaterial", "UnityEngine/MeshCollider", ParentName = "[Inherited] MeshCollider Set")]
	public class MeshCollidersharedMaterialSet
		: LogicBlock
	{
		public Variable MeshColliderIn;
		/// <summary>
		/// The PhysicMaterial to share. Null is accepted by the cast and leaves the collider
		/// without a material.
		/// </summary>
		[Parameter(VariableType.Input, typeof(PhysicMaterial), Name="sharedMaterial")]
		public Variable sharedMaterialIn;
		public Variable MeshColliderOut;
		[Parameter(VariableType.Output, typeof(String), Name="Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			MeshCollider MeshColliderInInstance = MeshColliderIn.Value as MeshCollider;
			bool isNotNull = MeshColliderInInstance != null;
			if (!isNotNull)
			{
				errorMessage.Value = "MeshCollider is NULL";
				ActivateTrigger( "Error" );
				return;
			}
			else
			{
				if (isNotNull) {
					// The material is stored by reference, so later edits to it affect every
					// collider that was given it.
					MeshColliderInInstance.sharedMaterial = (PhysicMaterial)sharedMaterialIn.Value;
					// Returns the same collider, updated, for chaining into further Set blocks.
					MeshColliderOut.Value = MeshColliderInInstance;
					ActivateTrigger();
				}
				else {
				}
			}
		}
	}
	
}
