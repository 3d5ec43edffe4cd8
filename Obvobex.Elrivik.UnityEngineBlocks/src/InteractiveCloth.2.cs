/*
 * Exposes members of UnityEngine.InteractiveCloth as visual logic blocks, one LogicBlock subclass
 * per property setter or method overload, with overloads split into numbered variants that differ
 * only in how many arguments they pass. Every block registers the output triggers "Exit" and
 * "Error" at initialization, and its In entry point then picks one of them. In reads the cloth
 * from a Variable with an `as` cast; a null or non-cloth value writes a message to errorMessage
 * and fires "Error". Otherwise In casts the other inputs, makes the Unity call, mirrors the inputs
 * to outputs, writes the result and fires the parameterless trigger. All data moves through public
 * Variable fields, and the blocks share no state with each other.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnitySystem = System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Setter block for the hideFlags property that InteractiveCloth inherits; it is marked
	/// obsolete, as are the GetComponent-style blocks further down.
	/// </summary>
	[VisualLogicBlock( "hideFlags", "UnityEngine/InteractiveCloth", ParentName="[Inherited] InteractiveCloth Set")]
	[VisualLogicBlockDescription( "Sets hideFlags (HideFlags) property of InteractiveCloth")]
	[System.Obsolete]
	public class InteractiveClothhideFlagsSet : LogicBlock
	{
		/// <summary>
		/// Expected to hold a UnityEngine.InteractiveCloth; In treats any other value, including
		/// null, as missing.
		/// </summary>
		public Variable InteractiveClothIn;
		[Parameter(VariableType.Input, typeof(UnityEngine.HideFlags), Name="hideFlags")]
		public Variable hideFlagsIn;
		/// <summary>
		/// Receives the same cloth after the property is set, so later blocks can chain on the
		/// changed object.
		/// </summary>
		public Variable InteractiveClothOut;
		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		
		/// <summary>
		/// Declares the two outputs that In activates: "Error" for a missing cloth, and the default
		/// trigger on success.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger( "Exit" );
			RegisterOutputTrigger( "Error" );
		}
		
		[EntryTrigger]
		public void In()
		{
			// With `as`, a wrong type gives null instead of throwing; for example, a Transform in
			// InteractiveClothIn gives null and takes the error path below.
			UnityEngine.InteractiveCloth interactiveCloth = InteractiveClothIn.Value as UnityEngine.InteractiveCloth;
			bool isNotNull = interactiveCloth != null;
			// Returning right after firing "Error" leaves hideFlagsIn unread and
			// InteractiveClothOut unchanged.
			if(!isNotNull)
			{
				errorMessage.Value = "InteractiveCloth is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			if(isNotNull)
			{
				// hideFlagsIn must hold a boxed HideFlags value (or a type that unboxes to it),
				// because this direct cast runs before anything else is written.
				interactiveCloth.hideFlags = (UnityEngine.HideFlags)hideFlagsIn.Value;
				InteractiveClothOut.Value = interactiveCloth;
				// Fires the success trigger only after both the property and the output are
				// written, so blocks that run from it see the updated cloth.
				ActivateTrigger();
			}
		}
	}
	
	/// <summary>
	/// Variant with four arguments, including a ForceMode; Do1 below is the same call without the
	/// mode.
	/// </summary>
	[VisualLogicBlock( "AddForceAtPosition", "UnityEngine/InteractiveCloth", ParentName="InteractiveCloth Do")]
	[VisualLogicBlockDescription( "InteractiveCloth.AddForceAtPosition()\r\n\r\nInput parameters:\r\n - InteractiveCloth Instance (InteractiveCloth)\r\n - force (Vector3)\r\n - position (Vector3)\r\n - radius (Single)\r\n - mode (ForceMode)\r\n\r\nOutput parameters:\r\n - force (Vector3)\r\n - position (Vector3)\r\n - radius (Single)\r\n - mode (ForceMode)\r\n")]
	public class InteractiveClothAddForceAtPositionDo : LogicBlock
	{
		public Variable InteractiveClothIn;
		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		public Variable forceIn;
		public Variable forceOut;
		[Parameter(VariableType.Input, typeof(UnityEngine.Vector3), Name="position")]
		public Variable positionIn;
		[Parameter(VariableType.Output, typeof(UnityEngine.Vector3), Name="position")]
		public Variable positionOut;
		[Parameter(VariableType.Input, typeof(float), Name="radius")]
		public Variable radiusIn;
		[Parameter(VariableType.Output, typeof(float), Name="radius")]
		public Variable radiusOut;
		public Variable modeIn;
		public Variable modeOut;
		/// <summary>
		/// Set to the cloth instance itself, not to a value returned by AddForceAtPosition.
		/// </summary>
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger( "Exit" );
			RegisterOutputTrigger( "Error" );
		}
		
		[EntryTrigger]
		public void In()
		{
			// A null or wrongly typed cloth input ends the call here with the "Error" trigger, and
			// none of the force inputs are read.
			UnityEngine.InteractiveCloth interactiveCloth = InteractiveClothIn.Value as UnityEngine.InteractiveCloth;
			if(interactiveCloth == null)
			{
				errorMessage.Value = "InteractiveCloth Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			// Each input is cast directly to the Unity parameter type, so all four must already
			// hold values of those types; a failed cast throws before any output below is written.
			interactiveCloth.AddForceAtPosition(
			(UnityEngine.Vector3)forceIn.Value,
			(UnityEngine.Vector3)positionIn.Value,
			(float)radiusIn.Value,
			(UnityEngine.ForceMode)modeIn.Value);
			
			// The pass-through outputs copy the input objects unchanged, after the call, so
			// downstream blocks read the same force, position, radius and mode that were applied.
			forceOut.Value = forceIn.Value;
			positionOut.Value = positionIn.Value;
			radiusOut.Value = radiusIn.Value;
			modeOut.Value = modeIn.Value;
			result.Value = interactiveCloth;
			
			// Activated only after every output is set.
			ActivateTrigger();
		}
	}
	
	/// <summary>
	/// Three-argument overload: it passes no ForceMode, so it has no mode inputs or outputs and
	/// leaves the mode to Unity's own overload.
	/// </summary>
	[VisualLogicBlock( "AddForceAtPosition", "UnityEngine/InteractiveCloth", ParentName="InteractiveCloth Do")]
	[VisualLogicBlockDescription( "InteractiveCloth.AddForceAtPosition()\r\n\r\nInput parameters:\r\n - InteractiveCloth Instance (InteractiveCloth)\r\n - force (Vector3)\r\n - position (Vector3)\r\n - radius (Single)\r\n\r\nOutput parameters:\r\n - force (Vector3)\r\n - position (Vector3)\r\n - radius (Single)\r\n")]
	public class InteractiveClothAddForceAtPositionDo1 : LogicBlock
	{
		public Variable InteractiveClothIn;
		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		public Variable forceIn;
		public Variable forceOut;
		[Parameter(VariableType.Input, typeof(UnityEngine.Vector3), Name="position")]
		public Variable positionIn;
		[Parameter(VariableType.Output, typeof(UnityEngine.Vector3), Name="position")]
		public Variable positionOut;
		[Parameter(VariableType.Input, typeof(float), Name="radius")]
		public Variable radiusIn;
		[Parameter(VariableType.Output, typeof(float), Name="radius")]
		public Variable radiusOut;
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger( "Exit" );
			RegisterOutputTrigger( "Error" );
		}
		
		[EntryTrigger]
		public void In()
		{
			UnityEngine.InteractiveCloth interactiveCloth = InteractiveClothIn.Value as UnityEngine.InteractiveCloth;
			if(interactiveCloth == null)
			{
				errorMessage.Value = "InteractiveCloth Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			// Matches the Do variant except that the call ends after radius.
			interactiveCloth.AddForceAtPosition(
			(UnityEngine.Vector3)forceIn.Value,
			(UnityEngine.Vector3)positionIn.Value,
			(float)radiusIn.Value);
			
			forceOut.Value = forceIn.Value;
			positionOut.Value = positionIn.Value;
			radiusOut.Value = radiusIn.Value;
			// Like the other action blocks, it exposes the cloth as the result so blocks can be
			// chained.
			result.Value = interactiveCloth;
			
			ActivateTrigger();
		}
	}
	
	/// <summary>
	/// Widest AttachToCollider variant, with the collider, tearable and twoWayInteraction
	/// arguments; Do1 and Do2 drop the trailing arguments one at a time.
	/// </summary>
	[VisualLogicBlock( "AttachToCollider", "UnityEngine/InteractiveCloth", ParentName="InteractiveCloth Do")]
	[VisualLogicBlockDescription( "InteractiveCloth.AttachToCollider()\r\n\r\nInput parameters:\r\n - InteractiveCloth Instance (InteractiveCloth)\r\n - collider (Collider)\r\n - tearable (Boolean)\r\n - twoWayInteraction (Boolean)\r\n\r\nOutput parameters:\r\n - collider (Collider)\r\n - tearable (Boolean)\r\n - twoWayInteraction (Boolean)\r\n")]
	public class InteractiveClothAttachToColliderDo : LogicBlock
	{
		public Variable InteractiveClothIn;
		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		public Variable colliderIn;
		[Parameter(VariableType.Output, typeof(UnityEngine.Collider), Name="collider")]
		public Variable colliderOut;
		public Variable tearableIn;
		public Variable tearableOut;
		public Variable twoWayInteractionIn;
		public Variable twoWayInteractionOut;
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger( "Exit" );
			RegisterOutputTrigger( "Error" );
		}
		
		[EntryTrigger]
		public void In()
		{
			UnityEngine.InteractiveCloth interactiveCloth = InteractiveClothIn.Value as UnityEngine.InteractiveCloth;
			if(interactiveCloth == null)
			{
				errorMessage.Value = "InteractiveCloth Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			// The two bool inputs are unboxed directly; a null or non-bool value makes the cast
			// throw before any output is set.
			interactiveCloth.AttachToCollider(
			(UnityEngine.Collider)colliderIn.Value,
			(bool)tearableIn.Value,
			(bool)twoWayInteractionIn.Value);
			
			// All three arguments are echoed in the order they were passed, followed by the cloth
			// as the result.
			colliderOut.Value = colliderIn.Value;
			tearableOut.Value = tearableIn.Value;
			twoWayInteractionOut.Value = twoWayInteractionIn.Value;
			result.Value = interactiveCloth;
			
			ActivateTrigger();
		}
	}
	
	/// <summary>
	/// Two-argument AttachToCollider, without twoWayInteraction.
	/// </summary>
	[VisualLogicBlock( "AttachToCollider", "UnityEngine/InteractiveCloth", ParentName="InteractiveCloth Do")]
	[VisualLogicBlockDescription( "InteractiveCloth.AttachToCollider()\r\n\r\nInput parameters:\r\n - InteractiveCloth Instance (InteractiveCloth)\r\n - collider (Collider)\r\n - tearable (Boolean)\r\n\r\nOutput parameters:\r\n - collider (Collider)\r\n - tearable (Boolean)\r\n")]
	public class InteractiveClothAttachToColliderDo1 : LogicBlock
	{
		public Variable InteractiveClothIn;
		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		public Variable colliderIn;
		[Parameter(VariableType.Output, typeof(UnityEngine.Collider), Name="collider")]
		public Variable colliderOut;
		public Variable tearableIn;
		public Variable tearableOut;
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger( "Exit" );
			RegisterOutputTrigger( "Error" );
		}
		
		[EntryTrigger]
		public void In()
		{
			UnityEngine.InteractiveCloth interactiveCloth = InteractiveClothIn.Value as UnityEngine.InteractiveCloth;
			if(interactiveCloth == null)
			{
				errorMessage.Value = "InteractiveCloth Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			// Only the collider and tearable flag are passed; whatever Unity uses for the missing
			// argument is not set here.
			interactiveCloth.AttachToCollider(
			(UnityEngine.Collider)colliderIn.Value,
			(bool)tearableIn.Value);
			
			colliderOut.Value = colliderIn.Value;
			tearableOut.Value = tearableIn.Value;
			result.Value = interactiveCloth;
			
			ActivateTrigger();
		}
	}
	
	/// <summary>
	/// One-argument AttachToCollider, which takes only the collider.
	/// </summary>
	[VisualLogicBlock( "AttachToCollider", "UnityEngine/InteractiveCloth", ParentName="InteractiveCloth Do")]
	[VisualLogicBlockDescription( "InteractiveCloth.AttachToCollider()\r\n\r\nInput parameters:\r\n - InteractiveCloth Instance (InteractiveCloth)\r\n - collider (Collider)\r\n\r\nOutput parameters:\r\n - collider (Collider)\r\n")]
	public class InteractiveClothAttachToColliderDo2 : LogicBlock
	{
		public Variable InteractiveClothIn;
		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		public Variable colliderIn;
		[Parameter(VariableType.Output, typeof(UnityEngine.Collider), Name="collider")]
		public Variable colliderOut;
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger( "Exit" );
			RegisterOutputTrigger( "Error" );
		}
		
		[EntryTrigger]
		public void In()
		{
			UnityEngine.InteractiveCloth interactiveCloth = InteractiveClothIn.Value as UnityEngine.InteractiveCloth;
			if(interactiveCloth == null)
			{
				errorMessage.Value = "InteractiveCloth Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			// The collider is cast with a reference cast, so a null collider input passes through
			// to Unity as null rather than failing the cast.
			interactiveCloth.AttachToCollider(
			(UnityEngine.Collider)colliderIn.Value);
			
			colliderOut.Value = colliderIn.Value;
			result.Value = interactiveCloth;
			
			ActivateTrigger();
		}
	}
	
	/// <summary>
	/// Wraps DetachFromCollider, the counterpart of the AttachToCollider blocks, with the same
	/// single collider input and echo.
	/// </summary>
	[VisualLogicBlock( "DetachFromCollider", "UnityEngine/InteractiveCloth", ParentName="InteractiveCloth Do")]
	[VisualLogicBlockDescription( "InteractiveCloth.DetachFromCollider()\r\n\r\nInput parameters:\r\n - InteractiveCloth Instance (InteractiveCloth)\r\n - collider (Collider)\r\n\r\nOutput parameters:\r\n - collider (Collider)\r\n")]
	public class InteractiveClothDetachFromColliderDo : LogicBlock
	{
		public Variable InteractiveClothIn;
		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		public Variable colliderIn;
		[Parameter(VariableType.Output, typeof(UnityEngine.Collider), Name="collider")]
		public Variable colliderOut;
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger( "Exit" );
			RegisterOutputTrigger( "Error" );
		}
		
		[EntryTrigger]
		public void In()
		{
			UnityEngine.InteractiveCloth interactiveCloth = InteractiveClothIn.Value as UnityEngine.InteractiveCloth;
			if(interactiveCloth == null)
			{
				errorMessage.Value = "InteractiveCloth Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			// Detaches the cloth from the given collider; the block's outputs do not show whether
			// the cloth was attached to it before.
			interactiveCloth.DetachFromCollider(
			(UnityEngine.Collider)colliderIn.Value);
			
			colliderOut.Value = colliderIn.Value;
			result.Value = interactiveCloth;
			
			ActivateTrigger();
		}
	}
	
	/// <summary>
	/// Component lookup by System.Type on the cloth's GameObject; the result is a Component, not
	/// the cloth.
	/// </summary>
	[VisualLogicBlock( "GetComponent", "UnityEngine/InteractiveCloth", ParentName="[Inherited] InteractiveCloth Do")]
	[VisualLogicBlockDescription( "InteractiveCloth.GetComponent()\r\n\r\nInput parameters:\r\n - InteractiveCloth Instance (InteractiveCloth)\r\n - type (Type)\r\n\r\nOutput parameters:\r\n - type (Type)\r\n - result (Component)\r\n")]
	[System.Obsolete]
	public class InteractiveClothGetComponentDo : LogicBlock
	{
		public Variable InteractiveClothIn;
		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.Input, typeof(System.Type), Name="type")]
		public Variable typeIn;
		[Parameter(VariableType.Output, typeof(System.Type), Name="type")]
		public Variable typeOut;
		[Parameter(VariableType.Output, typeof(UnityEngine.Component), Name="result")]
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger( "Exit" );
			RegisterOutputTrigger( "Error" );
		}
		
		[EntryTrigger]
		public void In()
		{
			UnityEngine.InteractiveCloth interactiveCloth = InteractiveClothIn.Value as UnityEngine.InteractiveCloth;
			if(interactiveCloth == null)
			{
				errorMessage.Value = "InteractiveCloth Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			// If no component of that type exists, Unity returns null and the block still fires
			// the success trigger, so a missing component cannot be told apart from success by the
			// trigger alone.
			result.Value = interactiveCloth.GetComponent((System.Type)typeIn.Value);
			// The type is echoed after the lookup, so a downstream block can read both the query
			// and its answer.
			typeOut.Value = typeIn.Value;
			
			ActivateTrigger();
		}
	}
	
	/// <summary>
	/// Same lookup as InteractiveClothGetComponentDo, but with the component type given as a string
	/// name.
	/// </summary>
	[VisualLogicBlock( "GetComponent", "UnityEngine/InteractiveCloth", ParentName="[Inherited] InteractiveCloth Do")]
	[VisualLogicBlockDescription( "InteractiveCloth.GetComponent()\r\n\r\nInput parameters:\r\n - InteractiveCloth Instance (InteractiveCloth)\r\n - type (String)\r\n\r\nOutput parameters:\r\n - type (String)\r\n - result (Component)\r\n")]
	[System.Obsolete]
	public class InteractiveClothGetComponentDo1 : LogicBlock
	{
		public Variable InteractiveClothIn;
		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.Input, typeof(string), Name="type")]
		public Variable typeIn;
		[Parameter(VariableType.Output, typeof(string), Name="type")]
		public Variable typeOut;
		[Parameter(VariableType.Output, typeof(UnityEngine.Component), Name="result")]
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger( "Exit" );
			RegisterOutputTrigger( "Error" );
		}
		
		[EntryTrigger]
		public void In()
		{
			UnityEngine.InteractiveCloth interactiveCloth = InteractiveClothIn.Value as UnityEngine.InteractiveCloth;
			if(interactiveCloth == null)
			{
				errorMessage.Value = "InteractiveCloth Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			// The name is matched by Unity; for example, typeIn "Rigidbody" on an object with no
			// Rigidbody sets result to null and still takes the success path.
			result.Value = interactiveCloth.GetComponent((string)typeIn.Value);
			typeOut.Value = typeIn.Value;
			
			ActivateTrigger();
		}
	}
	
	/// <summary>
	/// Returns the first component of type t found on the cloth's object or its children.
	/// </summary>
	[VisualLogicBlock( "GetComponentInChildren", "UnityEngine/InteractiveCloth", ParentName="[Inherited] InteractiveCloth Do")]
	[VisualLogicBlockDescription( "InteractiveCloth.GetComponentInChildren()\r\n\r\nInput parameters:\r\n - InteractiveCloth Instance (InteractiveCloth)\r\n - t (Type)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - result (Component)\r\n")]
	[System.Obsolete]
	public class InteractiveClothGetComponentInChildrenDo : LogicBlock
	{
		public Variable InteractiveClothIn;
		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.Input, typeof(System.Type), Name="t")]
		public Variable tIn;
		[Parameter(VariableType.Output, typeof(System.Type), Name="t")]
		public Variable tOut;
		[Parameter(VariableType.Output, typeof(UnityEngine.Component), Name="result")]
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger( "Exit" );
			RegisterOutputTrigger( "Error" );
		}
		
		[EntryTrigger]
		public void In()
		{
			UnityEngine.InteractiveCloth interactiveCloth = InteractiveClothIn.Value as UnityEngine.InteractiveCloth;
			if(interactiveCloth == null)
			{
				errorMessage.Value = "InteractiveCloth Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			// The Type input is cast directly; a null type is passed on to Unity, and what happens
			// then is up to Unity.
			result.Value = interactiveCloth.GetComponentInChildren((System.Type)tIn.Value);
			tOut.Value = tIn.Value;
			
			ActivateTrigger();
		}
	}
	
	/// <summary>
	/// Returns an array of every component of type t on the object and its children, using Unity's
	/// default for inactive objects.
	/// </summary>
	[VisualLogicBlock( "GetComponentsInChildren", "UnityEngine/InteractiveCloth", ParentName="[Inherited] InteractiveCloth Do")]
	[VisualLogicBlockDescription( "InteractiveCloth.GetComponentsInChildren()\r\n\r\nInput parameters:\r\n - InteractiveCloth Instance (InteractiveCloth)\r\n - t (Type)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - result (Component[])\r\n")]
	[System.Obsolete]
	public class InteractiveClothGetComponentsInChildrenDo : LogicBlock
	{
		public Variable InteractiveClothIn;
		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.Input, typeof(System.Type), Name="t")]
		public Variable tIn;
		[Parameter(VariableType.Output, typeof(System.Type), Name="t")]
		public Variable tOut;
		[Parameter(VariableType.Output, typeof(UnityEngine.Component[]), Name="result")]
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger( "Exit" );
			RegisterOutputTrigger( "Error" );
		}
		
		[EntryTrigger]
		public void In()
		{
			UnityEngine.InteractiveCloth interactiveCloth = InteractiveClothIn.Value as UnityEngine.InteractiveCloth;
			if(interactiveCloth == null)
			{
				errorMessage.Value = "InteractiveCloth Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			// The result is a Component[] array, matching the output parameter type declared
			// above; an empty array means nothing matched, and the trigger is still the success
			// one.
			result.Value = interactiveCloth.GetComponentsInChildren((System.Type)tIn.Value);
			tOut.Value = tIn.Value;
			
			ActivateTrigger();
		}
	}
	
	/// <summary>
	/// Two-argument variant that lets the graph choose whether components on inactive child objects
	/// are included.
	/// </summary>
	[VisualLogicBlock( "GetComponentsInChildren", "UnityEngine/InteractiveCloth", ParentName="[Inherited] InteractiveCloth Do")]
	[VisualLogicBlockDescription( "InteractiveCloth.GetComponentsInChildren()\r\n\r\nInput parameters:\r\n - InteractiveCloth Instance (InteractiveCloth)\r\n - t (Type)\r\n - includeInactive (Boolean)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - includeInactive (Boolean)\r\n - result (Component[])\r\n")]
	[System.Obsolete]
	public class InteractiveClothGetComponentsInChildrenDo1 : LogicBlock
	{
		public Variable InteractiveClothIn;
		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.Input, typeof(System.Type), Name="t")]
		public Variable tIn;
		[Parameter(VariableType.Output, typeof(System.Type), Name="t")]
		public Variable tOut;
		[Parameter(VariableType.Input, typeof(bool), Name="includeInactive")]
		public Variable includeInactiveIn;
		[Parameter(VariableType.Output, typeof(bool), Name="includeInactive")]
		public Variable includeInactiveOut;
		[Parameter(VariableType.Output, typeof(UnityEngine.Component[]), Name="result")]
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger( "Exit" );
			RegisterOutputTrigger( "Error" );
		}
		
		[EntryTrigger]
		public void In()
		{
			UnityEngine.InteractiveCloth interactiveCloth = InteractiveClothIn.Value as UnityEngine.InteractiveCloth;
			if(interactiveCloth == null)
			{
				errorMessage.Value = "InteractiveCloth Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			// includeInactive must hold a bool; true adds components on deactivated GameObjects to
			// the returned array.
			result.Value = interactiveCloth.GetComponentsInChildren((System.Type)tIn.Value,
			(bool)includeInactiveIn.Value);
			
			// Both inputs are echoed only after the array has been stored in result, so the
			// success trigger sees all three outputs filled.
			tOut.Value = tIn.Value;
			includeInactiveOut.Value = includeInactiveIn.Value;
			
			ActivateTrigger();
		}
	}
}
