/*
 * Exposes methods that a Unity WheelCollider inherits from Component as visual logic blocks, with
 * one obsolete-marked class for each method overload. Each block declares its inputs and outputs
 * as public Variable fields tagged with ParameterAttribute, registers its output triggers in
 * OnInitializeDefaultData, and does its work in In, the method tagged as the entry trigger. In
 * reads the WheelCollider from the instance input and calls the Unity method with the cast input
 * values. It stores any return value in result, copies each input argument to its matching output,
 * and then activates a trigger. Every block except CompareTag routes a missing instance to the
 * Error trigger with a message, while CompareTag branches between TRUE and FALSE on the boolean it
 * gets back.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	//
	// Visual Logic Do Block for GetComponent
	//
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("WheelCollider.GetComponent()\r\n\r\nInput parameters:\r\n - WheelCollider Instance (WheelCollider)\r\n - type (String)\r\n\r\nOutput parameters:\r\n - type (String)\r\n - result (Component)\r\n")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("GetComponent", "UnityEngine/WheelCollider", ParentName="[Inherited] WheelCollider Do")]
	[ObsoleteAttribute()]
	public class WheelColliderGetComponentDo1 : Obvobex.Elrivik.Runtime.LogicBlock 
	{
		/// <summary>
		/// The object the Unity call runs on. In reads it with an as-cast, so a null value, a value
		/// of another type, or a destroyed WheelCollider all end on the Error path instead of
		/// throwing.
		/// </summary>
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Input, typeof(UnityEngine.WheelCollider), Name = "WheelCollider Instance")]
		public Obvobex.Elrivik.Runtime.Variable WheelColliderIn;
		/// <summary>
		/// Assigned only on the missing-instance path in In, so a successful run leaves whatever
		/// message an earlier failed run wrote.
		/// </summary>
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(String), Name = "Error Message")]
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
		/// <summary>
		/// The component type given by name, which selects the string overload of GetComponent
		/// instead of the Type overload the other blocks use.
		/// </summary>
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Input, typeof(String), Name = "type")]
		public Obvobex.Elrivik.Runtime.Variable typeIn;
		/// <summary>
		/// Echo of typeIn, so the name stays available downstream next to the result.
		/// </summary>
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(String), Name = "type")]
		public Obvobex.Elrivik.Runtime.Variable typeOut;
		/// <summary>
		/// Receives the matching component on the same game object, or null when none with that
		/// type name is attached.
		/// </summary>
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(UnityEngine.Component), Name = "result")]
		public Obvobex.Elrivik.Runtime.Variable result;
		/// <summary>
		/// Registers the two triggers In can activate; the named Error trigger is used only when
		/// the instance is missing.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
			this.RegisterOutputTrigger("Error");

		}


		/// <summary>
		/// Either sets errorMessage and fires Error, or calls GetComponent, writes result and the
		/// echoed name, and activates the trigger.
		/// </summary>
		[Obvobex.Elrivik.Runtime.EntryTriggerAttribute()]
		public void In()
		{
			UnityEngine.WheelCollider objWheelCollider = this.WheelColliderIn.Value as UnityEngine.WheelCollider;
			// Unity overloads == for its objects, so this test also catches an instance whose
			// underlying object has been destroyed.
			if(objWheelCollider == null)
			{
				errorMessage.Value = "WheelCollider Instance is NULL";
				ActivateTrigger("Error");
				// Returning here leaves result and typeOut holding their values from any earlier
				// run.
				return;
				
			}

			// The input is cast to string, so a value of another type throws InvalidCastException
			// here, before any output is written.
			this.result.Value = objWheelCollider.GetComponent((string)this.typeIn.Value);
			this.typeOut.Value = this.typeIn.Value;
			// Outputs are assigned before the trigger is activated, so they already hold this
			// run's values when it fires.
			ActivateTrigger();
		}

	}


	//
	// Visual Logic Do Block for GetComponentInChildren
	//
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("WheelCollider.GetComponentInChildren()\r\n\r\nInput parameters:\r\n - WheelCollider Instance (WheelCollider)\r\n - t (Type)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - result (Component)\r\n")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("GetComponentInChildren", "UnityEngine/WheelCollider", ParentName="[Inherited] WheelCollider Do")]
	[ObsoleteAttribute()]
	public class WheelColliderGetComponentInChildrenDo : Obvobex.Elrivik.Runtime.LogicBlock 
	{
		/// <summary>
		/// Same instance input as the other blocks. A missing or destroyed instance goes to Error.
		/// </summary>
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Input, typeof(UnityEngine.WheelCollider), Name = "WheelCollider Instance")]
		public Obvobex.Elrivik.Runtime.Variable WheelColliderIn;
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(String), Name = "Error Message")]
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
		/// <summary>
		/// A System.Type rather than a name, cast to Type in In, so the lookup matches by type,
		/// including derived types.
		/// </summary>
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Input, typeof(System.Type), Name = "t")]
		public Obvobex.Elrivik.Runtime.Variable tIn;
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(System.Type), Name = "t")]
		public Obvobex.Elrivik.Runtime.Variable tOut;
		/// <summary>
		/// The first match found on the game object itself or among its descendants, or null when
		/// there is none.
		/// </summary>
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(UnityEngine.Component), Name = "result")]
		public Obvobex.Elrivik.Runtime.Variable result;
		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
			this.RegisterOutputTrigger("Error");

		}


		/// <summary>
		/// Follows the same pattern as the other blocks: null check, one Unity call, result, echo,
		/// then the trigger.
		/// </summary>
		[Obvobex.Elrivik.Runtime.EntryTriggerAttribute()]
		public void In()
		{
			UnityEngine.WheelCollider objWheelCollider = this.WheelColliderIn.Value as UnityEngine.WheelCollider;
			if(objWheelCollider == null)
			{
				errorMessage.Value = "WheelCollider Instance is NULL";
				ActivateTrigger("Error");
				return;
				
			}

			// Unity checks the wheel's own game object before its children and skips inactive
			// children in this overload. For example, with t set to typeof(Rigidbody) and a
			// Rigidbody on the wheel's own object, that one is returned even when a child also has
			// one.
			this.result.Value = objWheelCollider.GetComponentInChildren((Type)this.tIn.Value);
			// The echo is written after the call, so if the call throws, tOut keeps its previous
			// value.
			this.tOut.Value = this.tIn.Value;
			ActivateTrigger();
		}

	}


	//
	// Visual Logic Do Block for GetComponentsInChildren
	//
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("WheelCollider.GetComponentsInChildren()\r\n\r\nInput parameters:\r\n - WheelCollider Instance (WheelCollider)\r\n - t (Type)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - result (Component[])\r\n")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("GetComponentsInChildren", "UnityEngine/WheelCollider", ParentName="[Inherited] WheelCollider Do")]
	[ObsoleteAttribute()]
	public class WheelColliderGetComponentsInChildrenDo : Obvobex.Elrivik.Runtime.LogicBlock 
	{
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Input, typeof(UnityEngine.WheelCollider), Name = "WheelCollider Instance")]
		public Obvobex.Elrivik.Runtime.Variable WheelColliderIn;
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(String), Name = "Error Message")]
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Input, typeof(System.Type), Name = "t")]
		public Obvobex.Elrivik.Runtime.Variable tIn;
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(System.Type), Name = "t")]
		public Obvobex.Elrivik.Runtime.Variable tOut;
		/// <summary>
		/// An array holding every match on the object and its descendants. Unity returns an empty
		/// array, not null, when nothing matches.
		/// </summary>
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(UnityEngine.Component[]), Name = "result")]
		public Obvobex.Elrivik.Runtime.Variable result;
		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
			this.RegisterOutputTrigger("Error");

		}


		/// <summary>
		/// Same flow as the single-result variant, differing only in the array-valued output.
		/// </summary>
		[Obvobex.Elrivik.Runtime.EntryTriggerAttribute()]
		public void In()
		{
			UnityEngine.WheelCollider objWheelCollider = this.WheelColliderIn.Value as UnityEngine.WheelCollider;
			if(objWheelCollider == null)
			{
				errorMessage.Value = "WheelCollider Instance is NULL";
				ActivateTrigger("Error");
				return;
				
			}

			// This one-argument overload leaves out components on inactive game objects. The next
			// block takes includeInactive to change that.
			this.result.Value = objWheelCollider.GetComponentsInChildren((Type)this.tIn.Value);
			this.tOut.Value = this.tIn.Value;
			ActivateTrigger();
		}

	}


	//
	// Visual Logic Do Block for GetComponentsInChildren
	//
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("WheelCollider.GetComponentsInChildren()\r\n\r\nInput parameters:\r\n - WheelCollider Instance (WheelCollider)\r\n - t (Type)\r\n - includeInactive (Boolean)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - includeInactive (Boolean)\r\n - result (Component[])\r\n")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("GetComponentsInChildren", "UnityEngine/WheelCollider", ParentName="[Inherited] WheelCollider Do")]
	[ObsoleteAttribute()]
	public class WheelColliderGetComponentsInChildrenDo1 : Obvobex.Elrivik.Runtime.LogicBlock 
	{
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Input, typeof(UnityEngine.WheelCollider), Name = "WheelCollider Instance")]
		public Obvobex.Elrivik.Runtime.Variable WheelColliderIn;
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(String), Name = "Error Message")]
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Input, typeof(System.Type), Name = "t")]
		public Obvobex.Elrivik.Runtime.Variable tIn;
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(System.Type), Name = "t")]
		public Obvobex.Elrivik.Runtime.Variable tOut;
		/// <summary>
		/// Unboxed to bool in In. If this input holds null, the unboxing throws
		/// NullReferenceException before the Unity call runs.
		/// </summary>
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Input, typeof(Boolean), Name = "includeInactive")]
		public Obvobex.Elrivik.Runtime.Variable includeInactiveIn;
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(Boolean), Name = "includeInactive")]
		public Obvobex.Elrivik.Runtime.Variable includeInactiveOut;
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(UnityEngine.Component[]), Name = "result")]
		public Obvobex.Elrivik.Runtime.Variable result;
		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
			this.RegisterOutputTrigger("Error");

		}


		/// <summary>
		/// Differs from the block above only in passing and echoing the includeInactive flag.
		/// </summary>
		[Obvobex.Elrivik.Runtime.EntryTriggerAttribute()]
		public void In()
		{
			UnityEngine.WheelCollider objWheelCollider = this.WheelColliderIn.Value as UnityEngine.WheelCollider;
			if(objWheelCollider == null)
			{
				errorMessage.Value = "WheelCollider Instance is NULL";
				ActivateTrigger("Error");
				return;
				
			}

			// For example, a child that is disabled in the hierarchy contributes its components
			// only when includeInactive is true.
			this.result.Value = objWheelCollider.GetComponentsInChildren((Type)this.tIn.Value, (Boolean)this.includeInactiveIn.Value);
			this.tOut.Value = this.tIn.Value;
			// Both echoes are written only after the call succeeds, so neither changes when it
			// throws.
			this.includeInactiveOut.Value = this.includeInactiveIn.Value;
			ActivateTrigger();
		}

	}


	//
	// Visual Logic Do Block for GetComponentInParent
	//
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("WheelCollider.GetComponentInParent()\r\n\r\nInput parameters:\r\n - WheelCollider Instance (WheelCollider)\r\n - t (Type)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - result (Component)\r\n")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("GetComponentInParent", "UnityEngine/WheelCollider", ParentName="[Inherited] WheelCollider Do")]
	[ObsoleteAttribute()]
	public class WheelColliderGetComponentInParentDo : Obvobex.Elrivik.Runtime.LogicBlock 
	{
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Input, typeof(UnityEngine.WheelCollider), Name = "WheelCollider Instance")]
		public Obvobex.Elrivik.Runtime.Variable WheelColliderIn;
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(String), Name = "Error Message")]
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Input, typeof(System.Type), Name = "t")]
		public Obvobex.Elrivik.Runtime.Variable tIn;
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(System.Type), Name = "t")]
		public Obvobex.Elrivik.Runtime.Variable tOut;
		/// <summary>
		/// The match on the game object itself or on its nearest ancestor that has one, or null
		/// when none is found.
		/// </summary>
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(UnityEngine.Component), Name = "result")]
		public Obvobex.Elrivik.Runtime.Variable result;
		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
			this.RegisterOutputTrigger("Error");

		}


		/// <summary>
		/// Same flow as the other blocks, but the search runs up the hierarchy instead of down.
		/// </summary>
		[Obvobex.Elrivik.Runtime.EntryTriggerAttribute()]
		public void In()
		{
			UnityEngine.WheelCollider objWheelCollider = this.WheelColliderIn.Value as UnityEngine.WheelCollider;
			if(objWheelCollider == null)
			{
				errorMessage.Value = "WheelCollider Instance is NULL";
				ActivateTrigger("Error");
				return;
				
			}

			// The search looks at the wheel's own object first, then each parent upward, and stops
			// at the first match.
			this.result.Value = objWheelCollider.GetComponentInParent((Type)this.tIn.Value);
			this.tOut.Value = this.tIn.Value;
			ActivateTrigger();
		}

	}


	//
	// Visual Logic Do Block for GetComponentsInParent
	//
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("WheelCollider.GetComponentsInParent()\r\n\r\nInput parameters:\r\n - WheelCollider Instance (WheelCollider)\r\n - t (Type)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - result (Component[])\r\n")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("GetComponentsInParent", "UnityEngine/WheelCollider", ParentName="[Inherited] WheelCollider Do")]
	[ObsoleteAttribute()]
	public class WheelColliderGetComponentsInParentDo : Obvobex.Elrivik.Runtime.LogicBlock 
	{
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Input, typeof(UnityEngine.WheelCollider), Name = "WheelCollider Instance")]
		public Obvobex.Elrivik.Runtime.Variable WheelColliderIn;
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(String), Name = "Error Message")]
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Input, typeof(System.Type), Name = "t")]
		public Obvobex.Elrivik.Runtime.Variable tIn;
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(System.Type), Name = "t")]
		public Obvobex.Elrivik.Runtime.Variable tOut;
		/// <summary>
		/// An array of all matches on the object and on every ancestor, empty when none is found.
		/// </summary>
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(UnityEngine.Component[]), Name = "result")]
		public Obvobex.Elrivik.Runtime.Variable result;
		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
			this.RegisterOutputTrigger("Error");

		}


		[Obvobex.Elrivik.Runtime.EntryTriggerAttribute()]
		public void In()
		{
			UnityEngine.WheelCollider objWheelCollider = this.WheelColliderIn.Value as UnityEngine.WheelCollider;
			if(objWheelCollider == null)
			{
				errorMessage.Value = "WheelCollider Instance is NULL";
				ActivateTrigger("Error");
				return;
				
			}

			// Without an includeInactive argument, Unity leaves out components on inactive objects
			// in the parent chain.
			this.result.Value = objWheelCollider.GetComponentsInParent((Type)this.tIn.Value);
			this.tOut.Value = this.tIn.Value;
			ActivateTrigger();
		}

	}


	//
	// Visual Logic Do Block for GetComponentsInParent
	//
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("WheelCollider.GetComponentsInParent()\r\n\r\nInput parameters:\r\n - WheelCollider Instance (WheelCollider)\r\n - t (Type)\r\n - includeInactive (Boolean)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - includeInactive (Boolean)\r\n - result (Component[])\r\n")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("GetComponentsInParent", "UnityEngine/WheelCollider", ParentName="[Inherited] WheelCollider Do")]
	[ObsoleteAttribute()]
	public class WheelColliderGetComponentsInParentDo1 : Obvobex.Elrivik.Runtime.LogicBlock 
	{
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Input, typeof(UnityEngine.WheelCollider), Name = "WheelCollider Instance")]
		public Obvobex.Elrivik.Runtime.Variable WheelColliderIn;
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(String), Name = "Error Message")]
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Input, typeof(System.Type), Name = "t")]
		public Obvobex.Elrivik.Runtime.Variable tIn;
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(System.Type), Name = "t")]
		public Obvobex.Elrivik.Runtime.Variable tOut;
		/// <summary>
		/// Unboxed in In just like the flag in the children variant, so a null value here throws
		/// before the search.
		/// </summary>
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Input, typeof(Boolean), Name = "includeInactive")]
		public Obvobex.Elrivik.Runtime.Variable includeInactiveIn;
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(Boolean), Name = "includeInactive")]
		public Obvobex.Elrivik.Runtime.Variable includeInactiveOut;
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(UnityEngine.Component[]), Name = "result")]
		public Obvobex.Elrivik.Runtime.Variable result;
		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
			this.RegisterOutputTrigger("Error");

		}


		/// <summary>
		/// Same as the block above plus the includeInactive flag, which is passed through and
		/// echoed.
		/// </summary>
		[Obvobex.Elrivik.Runtime.EntryTriggerAttribute()]
		public void In()
		{
			UnityEngine.WheelCollider objWheelCollider = this.WheelColliderIn.Value as UnityEngine.WheelCollider;
			if(objWheelCollider == null)
			{
				errorMessage.Value = "WheelCollider Instance is NULL";
				ActivateTrigger("Error");
				return;
				
			}

			// With includeInactive true, components on inactive ancestors are included in the
			// array as well.
			this.result.Value = objWheelCollider.GetComponentsInParent((Type)this.tIn.Value, (Boolean)this.includeInactiveIn.Value);
			this.tOut.Value = this.tIn.Value;
			this.includeInactiveOut.Value = this.includeInactiveIn.Value;
			ActivateTrigger();
		}

	}


	//
	// Visual Logic Do Block for GetComponents
	//
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("WheelCollider.GetComponents()\r\n\r\nInput parameters:\r\n - WheelCollider Instance (WheelCollider)\r\n - type (Type)\r\n\r\nOutput parameters:\r\n - type (Type)\r\n - result (Component[])\r\n")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("GetComponents", "UnityEngine/WheelCollider", ParentName="[Inherited] WheelCollider Do")]
	[ObsoleteAttribute()]
	public class WheelColliderGetComponentsDo : Obvobex.Elrivik.Runtime.LogicBlock 
	{
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Input, typeof(UnityEngine.WheelCollider), Name = "WheelCollider Instance")]
		public Obvobex.Elrivik.Runtime.Variable WheelColliderIn;
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(String), Name = "Error Message")]
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Input, typeof(System.Type), Name = "type")]
		public Obvobex.Elrivik.Runtime.Variable typeIn;
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(System.Type), Name = "type")]
		public Obvobex.Elrivik.Runtime.Variable typeOut;
		/// <summary>
		/// Matches come only from the wheel's own game object, not from its children or parents.
		/// </summary>
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(UnityEngine.Component[]), Name = "result")]
		public Obvobex.Elrivik.Runtime.Variable result;
		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
			this.RegisterOutputTrigger("Error");

		}


		[Obvobex.Elrivik.Runtime.EntryTriggerAttribute()]
		public void In()
		{
			UnityEngine.WheelCollider objWheelCollider = this.WheelColliderIn.Value as UnityEngine.WheelCollider;
			if(objWheelCollider == null)
			{
				errorMessage.Value = "WheelCollider Instance is NULL";
				ActivateTrigger("Error");
				return;
				
			}

			// The Type overload allocates and returns a new array on each run.
			this.result.Value = objWheelCollider.GetComponents((Type)this.typeIn.Value);
			this.typeOut.Value = this.typeIn.Value;
			ActivateTrigger();
		}

	}


	//
	// Visual Logic Do Block for GetComponents
	//
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("WheelCollider.GetComponents()\r\n\r\nInput parameters:\r\n - WheelCollider Instance (WheelCollider)\r\n - type (Type)\r\n - results (List`1)\r\n\r\nOutput parameters:\r\n - type (Type)\r\n - results (List<Component>)\r\n")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("GetComponents", "UnityEngine/WheelCollider", ParentName="[Inherited] WheelCollider Do")]
	[ObsoleteAttribute()]
	public class WheelColliderGetComponentsDo1 : Obvobex.Elrivik.Runtime.LogicBlock 
	{
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Input, typeof(UnityEngine.WheelCollider), Name = "WheelCollider Instance")]
		public Obvobex.Elrivik.Runtime.Variable WheelColliderIn;
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(String), Name = "Error Message")]
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Input, typeof(System.Type), Name = "type")]
		public Obvobex.Elrivik.Runtime.Variable typeIn;
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(System.Type), Name = "type")]
		public Obvobex.Elrivik.Runtime.Variable typeOut;
		/// <summary>
		/// A caller-owned list that Unity fills. It is read from this input and handed back out
		/// through resultsOut as the same reference.
		/// </summary>
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Input, typeof(System.Collections.Generic.List<UnityEngine.Component>), Name = "results")]
		public Obvobex.Elrivik.Runtime.Variable resultsIn;
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(System.Collections.Generic.List<UnityEngine.Component>), Name = "results")]
		public Obvobex.Elrivik.Runtime.Variable resultsOut;
		/// <summary>
		/// Despite the name result, this output carries the WheelCollider instance itself, because
		/// the list overload returns nothing.
		/// </summary>
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(UnityEngine.WheelCollider), Name = "WheelCollider")]
		public Obvobex.Elrivik.Runtime.Variable result;
		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
			this.RegisterOutputTrigger("Error");

		}


		/// <summary>
		/// Unlike the array variant, it writes no component collection of its own. The components
		/// reach the graph through the list passed in.
		/// </summary>
		[Obvobex.Elrivik.Runtime.EntryTriggerAttribute()]
		public void In()
		{
			UnityEngine.WheelCollider objWheelCollider = this.WheelColliderIn.Value as UnityEngine.WheelCollider;
			if(objWheelCollider == null)
			{
				errorMessage.Value = "WheelCollider Instance is NULL";
				ActivateTrigger("Error");
				return;
				
			}

			// The list overload returns void and writes into the supplied list. A value of another
			// type in resultsIn throws InvalidCastException at the cast.
			objWheelCollider.GetComponents((Type)this.typeIn.Value, (List<Component>)this.resultsIn.Value);
			this.typeOut.Value = this.typeIn.Value;
			// Copies the reference, not the contents, so resultsOut and resultsIn point to the one
			// list Unity has just filled.
			this.resultsOut.Value = this.resultsIn.Value;
			// Setting the instance as an output lets a later block reuse it without wiring the
			// original input again.
			this.result.Value = objWheelCollider;
			ActivateTrigger();
		}

	}


	//
	// Visual Logic Do Block for CompareTag
	//
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("WheelCollider.CompareTag()\r\n\r\nInput parameters:\r\n - WheelCollider Instance (WheelCollider)\r\n - tag (String)\r\n\r\nOutput parameters:\r\n - tag (String)\r\n - result (Boolean)\r\n")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("CompareTag", "UnityEngine/WheelCollider", ParentName="[Inherited] WheelCollider Do")]
	[ObsoleteAttribute()]
	public class WheelColliderCompareTagDo : Obvobex.Elrivik.Runtime.LogicBlock 
	{
		/// <summary>
		/// This input's display name is WheelCollider, where the other blocks use WheelCollider
		/// Instance.
		/// </summary>
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Input, typeof(UnityEngine.WheelCollider), Name = "WheelCollider")]
		public Obvobex.Elrivik.Runtime.Variable WheelColliderIn;
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(String), Name = "Error Message")]
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Input, typeof(String), Name = "tag")]
		public Obvobex.Elrivik.Runtime.Variable tagIn;
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(String), Name = "tag")]
		public Obvobex.Elrivik.Runtime.Variable tagOut;
		/// <summary>
		/// Holds the comparison outcome, and In also reads it back to choose which trigger fires.
		/// </summary>
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(Boolean), Name = "result")]
		public Obvobex.Elrivik.Runtime.Variable result;
		/// <summary>
		/// Registers TRUE and FALSE instead of Exit and Error, so this block has no error trigger.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("TRUE");
			this.RegisterOutputTrigger("FALSE");


		}


		/// <summary>
		/// No null or type check happens before the call, unlike every other block here.
		/// </summary>
		[Obvobex.Elrivik.Runtime.EntryTriggerAttribute()]
		public void In()
		{
			// A direct cast is used, so a value of another type throws InvalidCastException. A
			// null input reaches the next line as a null reference and throws
			// NullReferenceException. Either way the failure surfaces as an exception from In
			// rather than through a trigger.
			UnityEngine.WheelCollider objWheelCollider = (UnityEngine.WheelCollider)this.WheelColliderIn.Value;
			// The tag is cast to string, and its echo is written only after the comparison
			// returns.
			this.result.Value = objWheelCollider.CompareTag((string)this.tagIn.Value);
			this.tagOut.Value = this.tagIn.Value;
			// Unboxes the bool just stored in result, so the branch always agrees with the output
			// value.
			if((Boolean)this.result.Value)
			{
			    // The true branch uses the parameterless overload, while the false branch below
			    // names FALSE explicitly.
			    ActivateTrigger();
			}
			else
			{
			    // Reached whenever CompareTag returned false.
			    ActivateTrigger("FALSE");
			}
		}

	}


	//
	// Visual Logic Do Block for SendMessageUpwards
	//
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("WheelCollider.SendMessageUpwards()\r\n\r\nInput parameters:\r\n - WheelCollider Instance (WheelCollider)\r\n - methodName (String)\r\n - value (Object)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - value (System.Object)\r\n - options (SendMessageOptions)\r\n")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("SendMessageUpwards", "UnityEngine/WheelCollider", ParentName="[Inherited] WheelCollider Do")]
	[ObsoleteAttribute()]
	public class WheelColliderSendMessageUpwardsDo : Obvobex.Elrivik.Runtime.LogicBlock 
	{
		/// <summary>
		/// Missing or destroyed instances are reported through Error, and nothing is sent.
		/// </summary>
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Input, typeof(UnityEngine.WheelCollider), Name = "WheelCollider Instance")]
		public Obvobex.Elrivik.Runtime.Variable WheelColliderIn;
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(String), Name = "Error Message")]
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
		/// <summary>
		/// Name of the method Unity looks up on each receiving script, cast to string in In.
		/// </summary>
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Input, typeof(String), Name = "methodName")]
		public Obvobex.Elrivik.Runtime.Variable methodNameIn;
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(String), Name = "methodName")]
		public Obvobex.Elrivik.Runtime.Variable methodNameOut;
		/// <summary>
		/// Passed to the receiving method as is, with no cast, so any object or null is allowed.
		/// </summary>
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Input, typeof(System.Object), Name = "value")]
		public Obvobex.Elrivik.Runtime.Variable valueIn;
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(System.Object), Name = "value")]
		public Obvobex.Elrivik.Runtime.Variable valueOut;
		/// <summary>
		/// Unboxed in In, so a null value throws NullReferenceException before the message is sent.
		/// </summary>
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Input, typeof(UnityEngine.SendMessageOptions), Name = "options")]
		public Obvobex.Elrivik.Runtime.Variable optionsIn;
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(UnityEngine.SendMessageOptions), Name = "options")]
		public Obvobex.Elrivik.Runtime.Variable optionsOut;
		/// <summary>
		/// Outputs the instance itself, because SendMessageUpwards returns nothing.
		/// </summary>
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(UnityEngine.WheelCollider), Name = "WheelCollider")]
		public Obvobex.Elrivik.Runtime.Variable result;
		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
			this.RegisterOutputTrigger("Error");

		}


		/// <summary>
		/// Sends the message, echoes all three arguments, exposes the instance and activates the
		/// trigger.
		/// </summary>
		[Obvobex.Elrivik.Runtime.EntryTriggerAttribute()]
		public void In()
		{
			UnityEngine.WheelCollider objWheelCollider = this.WheelColliderIn.Value as UnityEngine.WheelCollider;
			if(objWheelCollider == null)
			{
				errorMessage.Value = "WheelCollider Instance is NULL";
				ActivateTrigger("Error");
				return;
				
			}

			// Unity calls the named method on every MonoBehaviour on this game object and then on
			// each ancestor. The receivers run synchronously inside this call, before any output
			// below is updated. With RequireReceiver, Unity reports an error when no receiver
			// exists; with DontRequireReceiver it does not.
			objWheelCollider.SendMessageUpwards((string)this.methodNameIn.Value, this.valueIn.Value, (SendMessageOptions)this.optionsIn.Value);
			this.methodNameOut.Value = this.methodNameIn.Value;
			this.valueOut.Value = this.valueIn.Value;
			// All echoes and the instance output are set before the trigger, so the receiving
			// blocks see this run's values.
			this.optionsOut.Value = this.optionsIn.Value;
			this.result.Value = objWheelCollider;
			ActivateTrigger();
		}

	}


}
