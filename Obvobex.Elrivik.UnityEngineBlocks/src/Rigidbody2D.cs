/*
 * Wraps Rigidbody2D methods as visual logic blocks, one class per method overload. Each class
 * exposes its ports as Variable fields, declares its output triggers in OnInitializeDefaultData,
 * and does its work in the [EntryTrigger] method In. Most blocks read the rigidbody with an
 * as-cast and send a missing instance to the Error trigger with a message. Otherwise they call the
 * Unity method with arguments cast from the input Variables, store the return value in result,
 * copy each input to its paired output, and then fire the parameterless trigger. CompareTag
 * differs: it branches to TRUE or FALSE on the boolean result and has no null check. The blocks
 * share no state.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	#region Methods

	#region GetRelativePointVelocity

	// GetRelativePointVelocity(relativePoint)
	[VisualLogicBlock("GetRelativePointVelocity", "UnityEngine/Rigidbody2D", ParentName = "Rigidbody2D Do")]
	[VisualLogicBlockDescription(@"Rigidbody2D.GetRelativePointVelocity()

Input parameters:
 - Rigidbody2D Instance (Rigidbody2D)
 - relativePoint (Vector2)

Output parameters:
 - relativePoint (Vector2)
 - result (Vector2)
")]
	public class Rigidbody2DGetRelativePointVelocityDo : LogicBlock
	{
		/// <summary>
		/// Holds the Rigidbody2D the block acts on. In reads it with an as-cast, so a value of any
		/// other type is treated the same as null and takes the Error path.
		/// </summary>
		public Variable Rigidbody2DIn;
		
		/// <summary>
		/// Written only on the failure path, just before the Error trigger fires. In never clears
		/// it, so a successful run does not reset it.
		/// </summary>
		[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;

		
		/// <summary>
		/// Read as a boxed Vector2 and unboxed for the call. A null or differently typed value
		/// throws at the cast instead of reaching the Error trigger.
		/// </summary>
		public Variable relativePointIn;
		/// <summary>
		/// After the call, receives the same value held by relativePointIn, so the point can flow
		/// on to later blocks unchanged.
		/// </summary>
		public Variable relativePointOut;

		/// <summary>
		/// Receives the velocity that the rigidbody reports at relativePoint, boxed as a Vector2.
		/// </summary>
		[Parameter(VariableType.Out, typeof(UnityEngine.Vector2), Name="result")]
		public Variable result;

		/// <summary>
		/// Declares the Exit and Error outputs. In fires Error by name on failure and calls the
		/// parameterless ActivateTrigger on success.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		/// <summary>
		/// Runs once per activation in this order: validate the instance, call Unity, write the
		/// outputs, fire a trigger. Both paths through it fire exactly one trigger.
		/// </summary>
		[EntryTrigger]
		public void In()
		{
			// Rigidbody2D VL Type.
			UnityEngine.Rigidbody2D tmp_Rigidbody2DIn = Rigidbody2DIn.Value as UnityEngine.Rigidbody2D;
			
			// Rigidbody2D Instance is NULL.
			if (tmp_Rigidbody2DIn == null)
			{
				// The variable is typed as a Unity object, so Unity's overloaded == applies. A
				// destroyed Rigidbody2D therefore also lands here, not only a null or wrongly
				// typed input.
				errorMessage.Value = "Rigidbody2D Instance is NULL";
				ActivateTrigger("Error");
				// Returning here skips the Unity call, so result and the pass-through output keep
				// whatever values they held before.
				return;
			}
			
			

			
			// relativePoint (Vector2)
			// - Input 
			// Out relativePointArg = relativePointIn.Value
			// result (Vector2)
			// - Output 
			// Out resultArg = 
			result.Value = tmp_Rigidbody2DIn.GetRelativePointVelocity((UnityEngine.Vector2)relativePointIn.Value);
			
			
			// relativePointIn (Vector2)
			// - Input
			
			// relativePointOut(Vector2)
			// - Output*
			relativePointOut.Value = relativePointIn.Value;
			
			// Fired last, after result and the echoed input are written, so both are already set
			// when the trigger is activated.
			ActivateTrigger();
		}
	}

	#endregion

	#region GetComponent

    // [DEPRECATED] 
	// [DEPRECATED]
	// GetComponent(type)
	[Obsolete]
	[VisualLogicBlock("GetComponent", "UnityEngine/Rigidbody2D", ParentName = "[Inherited] Rigidbody2D Do")]
	[VisualLogicBlockDescription(@"Rigidbody2D.GetComponent()

Input parameters:
 - Rigidbody2D Instance (Rigidbody2D)
 - type (Type)

Output parameters:
 - type (Type)
 - result (Component)
")]
	public class Rigidbody2DGetComponentDo : LogicBlock
	{
		/// <summary>
		/// Same instance input as the other blocks; an empty or non-Rigidbody2D value stops In at
		/// the null check.
		/// </summary>
		public Variable Rigidbody2DIn;
		
		[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;

		
		/// <summary>
		/// Passed to GetComponent(Type) through a reference cast. That cast lets null through
		/// unchanged, and only a non-Type object makes it throw.
		/// </summary>
		[Parameter(VariableType.In, typeof(System.Type), Name="type")]
		public Variable typeIn;
		
		[Parameter(VariableType.Out, typeof(System.Type), Name="type")]
		public Variable typeOut;

		/// <summary>
		/// Holds the first component of the requested type on the rigidbody's GameObject, or null
		/// when there is none.
		/// </summary>
		[Parameter(VariableType.Out, typeof(UnityEngine.Component), Name="result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			// Exit and Error are registered in the same pair, in the same order, as in every block
			// here except CompareTag.
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			// Rigidbody2D VL Type.
			UnityEngine.Rigidbody2D tmp_Rigidbody2DIn = Rigidbody2DIn.Value as UnityEngine.Rigidbody2D;
			
			// Rigidbody2D Instance is NULL.
			if (tmp_Rigidbody2DIn == null)
			{
				errorMessage.Value = "Rigidbody2D Instance is NULL";
				ActivateTrigger("Error");
				// Ends the run before GetComponent is called, so typeOut is not updated on this
				// path.
				return;
			}
			
			

			
			// type (Type)
			// - Input 
			// Out typeArg = typeIn.Value
			// result (Component)
			// - Output 
			// Out resultArg = 
			result.Value = (tmp_Rigidbody2DIn.GetComponent((System.Type)typeIn.Value));
			
			
			// typeIn (Type)
			// - Input
			
			// typeOut(Type)
			// - Output*
			typeOut.Value = typeIn.Value;
			
			// Reached only after a non-null instance; result may still be null if nothing matched,
			// and that still leaves through this trigger, not Error.
			ActivateTrigger();
		}
	}

    // [DEPRECATED] 
	// [DEPRECATED]
	// GetComponent(type)
	[Obsolete]
	[VisualLogicBlock("GetComponent", "UnityEngine/Rigidbody2D", ParentName = "[Inherited] Rigidbody2D Do")]
	[VisualLogicBlockDescription(@"Rigidbody2D.GetComponent()

Input parameters:
 - Rigidbody2D Instance (Rigidbody2D)
 - type (String)

Output parameters:
 - type (String)
 - result (Component)
")]
	public class Rigidbody2DGetComponentDo1 : LogicBlock
	{
		public Variable Rigidbody2DIn;
		
		[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;

		
		/// <summary>
		/// Here the type is given by name as a string, so the call resolves to the
		/// GetComponent(string) overload rather than the Type one.
		/// </summary>
		[Parameter(VariableType.In, typeof(string), Name="type")]
		public Variable typeIn;
		
		/// <summary>
		/// Echoes the type-name string exactly as it was read, after the lookup.
		/// </summary>
		[Parameter(VariableType.Out, typeof(string), Name="type")]
		public Variable typeOut;

		/// <summary>
		/// Null when no component on the GameObject matches the given type name.
		/// </summary>
		[Parameter(VariableType.Out, typeof(UnityEngine.Component), Name="result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			// Rigidbody2D VL Type.
			UnityEngine.Rigidbody2D tmp_Rigidbody2DIn = Rigidbody2DIn.Value as UnityEngine.Rigidbody2D;
			
			// Rigidbody2D Instance is NULL.
			if (tmp_Rigidbody2DIn == null)
			{
				errorMessage.Value = "Rigidbody2D Instance is NULL";
				ActivateTrigger("Error");
				// The type name is not checked before this return; only the instance decides
				// whether the Error path is taken.
				return;
			}
			
			

			
			// type (String)
			// - Input 
			// Out typeArg = typeIn.Value
			// result (Component)
			// - Output 
			// Out resultArg = 
			result.Value = (tmp_Rigidbody2DIn.GetComponent((string)typeIn.Value));
			
			
			// typeIn (String)
			// - Input
			
			// typeOut(String)
			// - Output*
			typeOut.Value = typeIn.Value;
			
			// A failed name lookup still ends here with a null result, so downstream blocks must
			// test result themselves.
			ActivateTrigger();
		}
	}

	#endregion

	#region GetComponentInChildren

    // [DEPRECATED] 
	// [DEPRECATED]
	// GetComponentInChildren(t)
	[Obsolete]
	[VisualLogicBlock("GetComponentInChildren", "UnityEngine/Rigidbody2D", ParentName = "[Inherited] Rigidbody2D Do")]
	[VisualLogicBlockDescription(@"Rigidbody2D.GetComponentInChildren()

Input parameters:
 - Rigidbody2D Instance (Rigidbody2D)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component)
")]
	public class Rigidbody2DGetComponentInChildrenDo : LogicBlock
	{
		public Variable Rigidbody2DIn;
		
		[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;

		
		/// <summary>
		/// The type to search for, starting on the rigidbody's own GameObject and continuing
		/// through its children.
		/// </summary>
		[Parameter(VariableType.In, typeof(System.Type), Name="t")]
		public Variable tIn;
		
		[Parameter(VariableType.Out, typeof(System.Type), Name="t")]
		public Variable tOut;

		/// <summary>
		/// The first match found, or null. This overload has no includeInactive input, so the call
		/// uses Unity's single-argument form.
		/// </summary>
		[Parameter(VariableType.Out, typeof(UnityEngine.Component), Name="result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			// Rigidbody2D VL Type.
			UnityEngine.Rigidbody2D tmp_Rigidbody2DIn = Rigidbody2DIn.Value as UnityEngine.Rigidbody2D;
			
			// Rigidbody2D Instance is NULL.
			if (tmp_Rigidbody2DIn == null)
			{
				errorMessage.Value = "Rigidbody2D Instance is NULL";
				ActivateTrigger("Error");
				// On this path neither tOut nor result is written.
				return;
			}
			
			

			
			// t (Type)
			// - Input 
			// Out tArg = tIn.Value
			// result (Component)
			// - Output 
			// Out resultArg = 
			result.Value = (tmp_Rigidbody2DIn.GetComponentInChildren((System.Type)tIn.Value));
			
			
			// tIn (Type)
			// - Input
			
			// tOut(Type)
			// - Output*
			tOut.Value = tIn.Value;
			
			// Fires after tOut has received the same Type object as tIn.
			ActivateTrigger();
		}
	}

    // [DEPRECATED] 
	// [DEPRECATED]
	// GetComponentsInChildren(t)
	[Obsolete]
	[VisualLogicBlock("GetComponentsInChildren", "UnityEngine/Rigidbody2D", ParentName = "[Inherited] Rigidbody2D Do")]
	[VisualLogicBlockDescription(@"Rigidbody2D.GetComponentsInChildren()

Input parameters:
 - Rigidbody2D Instance (Rigidbody2D)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component[])
")]
	public class Rigidbody2DGetComponentsInChildrenDo : LogicBlock
	{
		public Variable Rigidbody2DIn;
		
		[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;

		
		/// <summary>
		/// Cast to Type and handed to GetComponentsInChildren; a null Type reaches the Unity call
		/// unchecked.
		/// </summary>
		[Parameter(VariableType.In, typeof(System.Type), Name="t")]
		public Variable tIn;
		
		[Parameter(VariableType.Out, typeof(System.Type), Name="t")]
		public Variable tOut;

		/// <summary>
		/// Receives the array Unity returns for every match; an empty array means no component
		/// matched.
		/// </summary>
		[Parameter(VariableType.Out, typeof(UnityEngine.Component[]), Name="result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			// Rigidbody2D VL Type.
			UnityEngine.Rigidbody2D tmp_Rigidbody2DIn = Rigidbody2DIn.Value as UnityEngine.Rigidbody2D;
			
			// Rigidbody2D Instance is NULL.
			if (tmp_Rigidbody2DIn == null)
			{
				errorMessage.Value = "Rigidbody2D Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			

			
			// t (Type)
			// - Input 
			// Out tArg = tIn.Value
			// result (Component[])
			// - Output 
			// Out resultArg = 
			result.Value = (tmp_Rigidbody2DIn.GetComponentsInChildren((System.Type)tIn.Value));
			
			
			// tIn (Type)
			// - Input
			
			// tOut(Type)
			// - Output*
			tOut.Value = tIn.Value;
			
			// An empty result array still ends here, not at Error.
			ActivateTrigger();
		}
	}

    // [DEPRECATED] 
	// [DEPRECATED]
	// GetComponentsInChildren(t, includeInactive)
	[Obsolete]
	[VisualLogicBlock("GetComponentsInChildren", "UnityEngine/Rigidbody2D", ParentName = "[Inherited] Rigidbody2D Do")]
	[VisualLogicBlockDescription(@"Rigidbody2D.GetComponentsInChildren()

Input parameters:
 - Rigidbody2D Instance (Rigidbody2D)
 - t (Type)
 - includeInactive (Boolean)

Output parameters:
 - t (Type)
 - includeInactive (Boolean)
 - result (Component[])
")]
	public class Rigidbody2DGetComponentsInChildrenDo1 : LogicBlock
	{
		public Variable Rigidbody2DIn;
		
		[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;

		
		[Parameter(VariableType.In, typeof(System.Type), Name="t")]
		public Variable tIn;
		
		[Parameter(VariableType.Out, typeof(System.Type), Name="t")]
		public Variable tOut;

		
		/// <summary>
		/// Unboxed to bool for the call, so it must hold a boxed bool; null throws. True makes
		/// Unity also collect components on inactive children.
		/// </summary>
		[Parameter(VariableType.In, typeof(bool), Name="includeInactive")]
		public Variable includeInactiveIn;
		
		/// <summary>
		/// Echoes the flag as read, so later blocks can reuse the same setting.
		/// </summary>
		[Parameter(VariableType.Out, typeof(bool), Name="includeInactive")]
		public Variable includeInactiveOut;

		/// <summary>
		/// Array of matches, including inactive children when includeInactive was true.
		/// </summary>
		[Parameter(VariableType.Out, typeof(UnityEngine.Component[]), Name="result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			// Rigidbody2D VL Type.
			UnityEngine.Rigidbody2D tmp_Rigidbody2DIn = Rigidbody2DIn.Value as UnityEngine.Rigidbody2D;
			
			// Rigidbody2D Instance is NULL.
			if (tmp_Rigidbody2DIn == null)
			{
				errorMessage.Value = "Rigidbody2D Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			

			
			// t (Type)
			// - Input 
			// Out tArg = tIn.Value
			// includeInactive (Boolean)
			// - Input 
			// Out includeInactiveArg = includeInactiveIn.Value
			// result (Component[])
			// - Output 
			// Out resultArg = 
			result.Value = (tmp_Rigidbody2DIn.GetComponentsInChildren((System.Type)tIn.Value, (bool)includeInactiveIn.Value));
			
			
			// tIn (Type)
			// - Input
			
			// tOut(Type)
			// - Output*
			tOut.Value = tIn.Value;
			
			// includeInactiveIn (Boolean)
			// - Input
			
			// includeInactiveOut(Boolean)
			// - Output*
			includeInactiveOut.Value = includeInactiveIn.Value;
			
			// Both echoes, tOut and includeInactiveOut, are written before this trigger fires.
			ActivateTrigger();
		}
	}

	#endregion

	#region GetComponentInParent

    // [DEPRECATED] 
	// [DEPRECATED]
	// GetComponentInParent(t)
	[Obsolete]
	[VisualLogicBlock("GetComponentInParent", "UnityEngine/Rigidbody2D", ParentName = "[Inherited] Rigidbody2D Do")]
	[VisualLogicBlockDescription(@"Rigidbody2D.GetComponentInParent()

Input parameters:
 - Rigidbody2D Instance (Rigidbody2D)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component)
")]
	public class Rigidbody2DGetComponentInParentDo : LogicBlock
	{
		public Variable Rigidbody2DIn;
		
		[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;

		
		/// <summary>
		/// The type searched for on the rigidbody's GameObject and then upward through its parents.
		/// </summary>
		[Parameter(VariableType.In, typeof(System.Type), Name="t")]
		public Variable tIn;
		
		[Parameter(VariableType.Out, typeof(System.Type), Name="t")]
		public Variable tOut;

		/// <summary>
		/// The first match on the way up, or null if the GameObject and all of its parents lack
		/// one.
		/// </summary>
		[Parameter(VariableType.Out, typeof(UnityEngine.Component), Name="result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			// Rigidbody2D VL Type.
			UnityEngine.Rigidbody2D tmp_Rigidbody2DIn = Rigidbody2DIn.Value as UnityEngine.Rigidbody2D;
			
			// Rigidbody2D Instance is NULL.
			if (tmp_Rigidbody2DIn == null)
			{
				errorMessage.Value = "Rigidbody2D Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			

			
			// t (Type)
			// - Input 
			// Out tArg = tIn.Value
			// result (Component)
			// - Output 
			// Out resultArg = 
			result.Value = (tmp_Rigidbody2DIn.GetComponentInParent((System.Type)tIn.Value));
			
			
			// tIn (Type)
			// - Input
			
			// tOut(Type)
			// - Output*
			tOut.Value = tIn.Value;
			
			// Runs after tOut is written; a null result is not treated as an error.
			ActivateTrigger();
		}
	}

	#endregion

	#region GetComponentsInParent

    // [DEPRECATED] 
	// [DEPRECATED]
	// GetComponentsInParent(t)
	[Obsolete]
	[VisualLogicBlock("GetComponentsInParent", "UnityEngine/Rigidbody2D", ParentName = "[Inherited] Rigidbody2D Do")]
	[VisualLogicBlockDescription(@"Rigidbody2D.GetComponentsInParent()

Input parameters:
 - Rigidbody2D Instance (Rigidbody2D)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component[])
")]
	public class Rigidbody2DGetComponentsInParentDo : LogicBlock
	{
		public Variable Rigidbody2DIn;
		
		[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;

		
		/// <summary>
		/// Same Type input as the single-result parent search; only the output shape differs.
		/// </summary>
		[Parameter(VariableType.In, typeof(System.Type), Name="t")]
		public Variable tIn;
		
		[Parameter(VariableType.Out, typeof(System.Type), Name="t")]
		public Variable tOut;

		/// <summary>
		/// All matches from the GameObject and its parents, as one array.
		/// </summary>
		[Parameter(VariableType.Out, typeof(UnityEngine.Component[]), Name="result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			// Rigidbody2D VL Type.
			UnityEngine.Rigidbody2D tmp_Rigidbody2DIn = Rigidbody2DIn.Value as UnityEngine.Rigidbody2D;
			
			// Rigidbody2D Instance is NULL.
			if (tmp_Rigidbody2DIn == null)
			{
				errorMessage.Value = "Rigidbody2D Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			

			
			// t (Type)
			// - Input 
			// Out tArg = tIn.Value
			// result (Component[])
			// - Output 
			// Out resultArg = 
			result.Value = (tmp_Rigidbody2DIn.GetComponentsInParent((System.Type)tIn.Value));
			
			
			// tIn (Type)
			// - Input
			
			// tOut(Type)
			// - Output*
			tOut.Value = tIn.Value;
			
			// An empty array still leaves through this trigger.
			ActivateTrigger();
		}
	}

    // [DEPRECATED] 
	// [DEPRECATED]
	// GetComponentsInParent(t, includeInactive)
	[Obsolete]
	[VisualLogicBlock("GetComponentsInParent", "UnityEngine/Rigidbody2D", ParentName = "[Inherited] Rigidbody2D Do")]
	[VisualLogicBlockDescription(@"Rigidbody2D.GetComponentsInParent()

Input parameters:
 - Rigidbody2D Instance (Rigidbody2D)
 - t (Type)
 - includeInactive (Boolean)

Output parameters:
 - t (Type)
 - includeInactive (Boolean)
 - result (Component[])
")]
	public class Rigidbody2DGetComponentsInParentDo1 : LogicBlock
	{
		public Variable Rigidbody2DIn;
		
		[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;

		
		[Parameter(VariableType.In, typeof(System.Type), Name="t")]
		public Variable tIn;
		
		[Parameter(VariableType.Out, typeof(System.Type), Name="t")]
		public Variable tOut;

		
		/// <summary>
		/// Must hold a boxed bool, because it is unboxed for the call. True widens the parent
		/// search to inactive GameObjects.
		/// </summary>
		[Parameter(VariableType.In, typeof(bool), Name="includeInactive")]
		public Variable includeInactiveIn;
		
		[Parameter(VariableType.Out, typeof(bool), Name="includeInactive")]
		public Variable includeInactiveOut;

		/// <summary>
		/// The array of matches that the two-argument GetComponentsInParent overload returns.
		/// </summary>
		[Parameter(VariableType.Out, typeof(UnityEngine.Component[]), Name="result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			// Rigidbody2D VL Type.
			UnityEngine.Rigidbody2D tmp_Rigidbody2DIn = Rigidbody2DIn.Value as UnityEngine.Rigidbody2D;
			
			// Rigidbody2D Instance is NULL.
			if (tmp_Rigidbody2DIn == null)
			{
				errorMessage.Value = "Rigidbody2D Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			

			
			// t (Type)
			// - Input 
			// Out tArg = tIn.Value
			// includeInactive (Boolean)
			// - Input 
			// Out includeInactiveArg = includeInactiveIn.Value
			// result (Component[])
			// - Output 
			// Out resultArg = 
			result.Value = (tmp_Rigidbody2DIn.GetComponentsInParent((System.Type)tIn.Value, (bool)includeInactiveIn.Value));
			
			
			// tIn (Type)
			// - Input
			
			// tOut(Type)
			// - Output*
			tOut.Value = tIn.Value;
			
			// includeInactiveIn (Boolean)
			// - Input
			
			// includeInactiveOut(Boolean)
			// - Output*
			includeInactiveOut.Value = includeInactiveIn.Value;
			
			// Follows both echo assignments, so every output is set before it fires.
			ActivateTrigger();
		}
	}

	#endregion

	#region GetComponents

	// GetComponents(type)
	[VisualLogicBlock("GetComponents", "UnityEngine/Rigidbody2D", ParentName = "[Inherited] Rigidbody2D Do")]
    // [DEPRECATED] 
	[Obsolete]
	[VisualLogicBlockDescription(@"Rigidbody2D.GetComponents()

Input parameters:
 - Rigidbody2D Instance (Rigidbody2D)
 - type (Type)

Output parameters:
 - type (Type)
 - result (Component[])
")]
	public class Rigidbody2DGetComponentsDo : LogicBlock
	{
		public Variable Rigidbody2DIn;
		
		[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;

		
		/// <summary>
		/// The type whose components are gathered from the rigidbody's own GameObject only; no
		/// parents or children are searched.
		/// </summary>
		[Parameter(VariableType.In, typeof(System.Type), Name="type")]
		public Variable typeIn;
		
		[Parameter(VariableType.Out, typeof(System.Type), Name="type")]
		public Variable typeOut;

		/// <summary>
		/// Array of every component of that type on the GameObject; empty when none match.
		/// </summary>
		[Parameter(VariableType.Out, typeof(UnityEngine.Component[]), Name="result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			// Rigidbody2D VL Type.
			UnityEngine.Rigidbody2D tmp_Rigidbody2DIn = Rigidbody2DIn.Value as UnityEngine.Rigidbody2D;
			
			// Rigidbody2D Instance is NULL.
			if (tmp_Rigidbody2DIn == null)
			{
				errorMessage.Value = "Rigidbody2D Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			

			
			// type (Type)
			// - Input 
			// Out typeArg = typeIn.Value
			// result (Component[])
			// - Output 
			// Out resultArg = 
			result.Value = (tmp_Rigidbody2DIn.GetComponents((System.Type)typeIn.Value));
			
			
			// typeIn (Type)
			// - Input
			
			// typeOut(Type)
			// - Output*
			typeOut.Value = typeIn.Value;
			
			// As in the other blocks, a null instance never reaches here because the earlier
			// return fires Error instead.
			ActivateTrigger();
		}
	}

    // [DEPRECATED] 
	// [DEPRECATED]
	// GetComponents(type, results)
	[Obsolete]
	[VisualLogicBlock("GetComponents", "UnityEngine/Rigidbody2D", ParentName = "[Inherited] Rigidbody2D Do")]
	[VisualLogicBlockDescription(@"Rigidbody2D.GetComponents()

Input parameters:
 - Rigidbody2D Instance (Rigidbody2D)
 - type (Type)
 - results (List`1)

Output parameters:
 - type (Type)
 - results (List<Component>)
")]
	public class Rigidbody2DGetComponentsDo1 : LogicBlock
	{
		public Variable Rigidbody2DIn;
		
		[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;

		
		[Parameter(VariableType.In, typeof(System.Type), Name="type")]
		public Variable typeIn;
		
		[Parameter(VariableType.Out, typeof(System.Type), Name="type")]
		public Variable typeOut;

		
		/// <summary>
		/// A list supplied by the caller that the call fills in place; the block never creates or
		/// replaces it.
		/// </summary>
		[Parameter(VariableType.In, typeof(System.Collections.Generic.List<UnityEngine.Component>), Name="results")]
		public Variable resultsIn;
		
		/// <summary>
		/// Gets the same list reference as resultsIn, now holding the matches, so downstream blocks
		/// read the components from here.
		/// </summary>
		[Parameter(VariableType.Out, typeof(System.Collections.Generic.List<UnityEngine.Component>), Name="results")]
		public Variable resultsOut;

		/// <summary>
		/// Has no Parameter attribute, unlike the ports above it. In sets it to the rigidbody
		/// instance, not to a lookup result.
		/// </summary>
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			// Rigidbody2D VL Type.
			UnityEngine.Rigidbody2D tmp_Rigidbody2DIn = Rigidbody2DIn.Value as UnityEngine.Rigidbody2D;
			
			// Rigidbody2D Instance is NULL.
			if (tmp_Rigidbody2DIn == null)
			{
				errorMessage.Value = "Rigidbody2D Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			

			// This overload returns nothing, so the matches land only in the list passed from
			// resultsIn. For example, with two matching components on the GameObject, the list
			// holds those two entries afterwards.
			tmp_Rigidbody2DIn.GetComponents((System.Type)(typeIn.Value), (System.Collections.Generic.List<UnityEngine.Component>)resultsIn.Value);
			
			
			// typeIn (Type)
			// - Input
			
			// typeOut(Type)
			// - Output*
			typeOut.Value = typeIn.Value;
			
			// resultsIn (List<Component>)
			// - Input
			
			// resultsOut(List<Component>)
			// - Output*
			resultsOut.Value = resultsIn.Value;
			
			// Written after both echoes; it holds the same Rigidbody2D that was read from
			// Rigidbody2DIn.
			result.Value = tmp_Rigidbody2DIn;
			
			// By this point resultsOut and resultsIn refer to one list, so a later change to
			// either one shows through both.
			ActivateTrigger();
		}
	}

	#endregion

	#region CompareTag

    // [DEPRECATED] 
	// [DEPRECATED]
	// CompareTag(tag)
	[Obsolete]
	[VisualLogicBlock("CompareTag", "UnityEngine/Rigidbody2D", ParentName = "[Inherited] Rigidbody2D Do")]
	[VisualLogicBlockDescription(@"Rigidbody2D.CompareTag()

Input parameters:
 - Rigidbody2D Instance (Rigidbody2D)
 - tag (String)

Output parameters:
 - tag (String)
 - result (Boolean)
")]
	public class Rigidbody2DCompareTagDo : LogicBlock
	{
		/// <summary>
		/// Cast directly in In, so this block has no Error path for a missing or mistyped instance.
		/// </summary>
		public Variable Rigidbody2DIn;
		
		[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;

		
		/// <summary>
		/// The tag name, handed straight to CompareTag without any check of its own.
		/// </summary>
		[Parameter(VariableType.In, typeof(string), Name="tag")]
		public Variable tagIn;
		
		[Parameter(VariableType.Out, typeof(string), Name="tag")]
		public Variable tagOut;

		/// <summary>
		/// A boxed bool that In reads back to choose between the TRUE and FALSE exits.
		/// </summary>
		[Parameter(VariableType.Out, typeof(bool), Name="result")]
		public Variable result;

		
		/// <summary>
		/// Registers TRUE and FALSE in place of the Exit and Error pair used by the other blocks.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}

		[EntryTrigger]
		public void In()
		{
			// A direct cast, not an as-cast. A value of another type throws InvalidCastException
			// here, and a null value passes the cast, then throws when CompareTag is called on it.
			UnityEngine.Rigidbody2D curRigidbody2D = (UnityEngine.Rigidbody2D)Rigidbody2DIn.Value;
			
			
			// The bool is boxed into result first and read back below, so result already holds the
			// answer whichever exit fires.
			result.Value = (curRigidbody2D.CompareTag((string)tagIn.Value));
			
			
			// tagIn (String)
			// - Input
			
			// tagOut(String)
			// - Output*
			tagOut.Value = tagIn.Value;
			
			// Unboxes the value stored above. A matching tag stores true and leads to the
			// parameterless trigger; any other tag stores false and leads to FALSE.
			if ((bool)result.Value)
			{
				// The true branch calls the parameterless ActivateTrigger, while the false branch
				// names its trigger explicitly.
				ActivateTrigger();
			}
			else
			{
				// Also reached on a mismatch, after tagOut has been written, so both exits see the
				// echoed tag.
				ActivateTrigger("FALSE");
			}
		}
	}

	#endregion
	

	#endregion
}
