/*
 * Wraps Unity's component lookup calls as visual logic blocks, one class per overload:
 * GetComponent by Type or by type name, GetComponentInChildren, and GetComponentsInChildren with
 * and without an includeInactive flag. Every block registers an Exit and an Error trigger. Its In
 * entry reads the component input and, when that is missing, sets a message and fires Error.
 * Otherwise it calls Unity, writes the result and copies each argument to a matching output. All
 * outputs are assigned before ActivateTrigger is called, so they already hold the new values when
 * the trigger is raised.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Looks up one component by System.Type on the input component's GameObject; the result is
	/// null when no such component is attached, yet the block still takes the normal trigger.
	/// </summary>
	[VisualLogicBlockDescription(@"Component.GetComponent()

Input parameters:
 - Component Instance (Component)
 - type (Type)

Output parameters:
 - type (Type)
 - result (Component)
")]
	[VisualLogicBlock("GetComponent",
		"UnityEngine/Component",
		ParentName = "Component Do")]
	[Obsolete]
	public class ComponentGetComponentDo : LogicBlock
	{
		/// <summary>
		/// Read with an as-cast in In, so a value that is not a Component is treated the same as
		/// null and routed to Error.
		/// </summary>
		public Variable ComponentIn;

		[Parameter(Obvobex.Elrivik.Runtime.VariableType.OUTPUT,
			typeof(string),
			Name = "Error Message")]
		public Variable errorMessage;

		[Parameter(Obvobex.Elrivik.Runtime.VariableType.INPUT,
			typeof(System.Type),
			Name = "type")]
		public Variable typeIn;

		[Parameter(Obvobex.Elrivik.Runtime.VariableType.OUTPUT,
			typeof(System.Type),
			Name = "type")]
		public Variable typeOut;

		[Parameter(Obvobex.Elrivik.Runtime.VariableType.OUTPUT,
			typeof(UnityEngine.Component),
			Name = "result")]
		public Variable result;
		/// <summary>
		/// In fires Error by name on a missing component and otherwise calls ActivateTrigger with
		/// no name.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			Component Instance = this.ComponentIn.Value as Component;
			// Component compares through UnityEngine.Object's equality, so a destroyed component
			// also counts as null here and takes the Error path instead of reaching the Unity
			// call.
			if (Instance == null)
			{
				errorMessage.Value = "Component Instance is NULL";
				ActivateTrigger("Error");
				// Returning here leaves result and typeOut at whatever values they held before.
				return;
			}
			// Only the component input is checked; typeIn is cast as it stands, so it must hold a
			// System.Type or null for the cast to succeed.
			this.result.Value = Instance.GetComponent((System.Type)this.typeIn.Value);
			// Passes the requested type through unchanged: a typeIn of Rigidbody yields a typeOut
			// of Rigidbody whether or not one was found.
			this.typeOut.Value = this.typeIn.Value;
			ActivateTrigger();
		}
	}

	/// <summary>
	/// Same flow as the Type variant, but Unity resolves the component from a type name string; a
	/// name that matches no attached component gives a null result.
	/// </summary>
	[VisualLogicBlockDescription(@"Component.GetComponent()

Input parameters:
 - Component Instance (Component)
 - type (String)

Output parameters:
 - type (String)
 - result (Component)
")]
	[VisualLogicBlock("GetComponent",
		"UnityEngine/Component",
		ParentName = "Component Do")]
	[Obsolete]
	public class ComponentGetComponentDo1 : LogicBlock
	{
		public Variable ComponentIn;

		[Parameter(Obvobex.Elrivik.Runtime.VariableType.OUTPUT,
			typeof(string),
			Name = "Error Message")]
		public Variable errorMessage;

		[Parameter(Obvobex.Elrivik.Runtime.VariableType.INPUT,
			typeof(string),
			Name = "type")]
		public Variable typeIn;

		[Parameter(Obvobex.Elrivik.Runtime.VariableType.OUTPUT,
			typeof(string),
			Name = "type")]
		public Variable typeOut;

		[Parameter(Obvobex.Elrivik.Runtime.VariableType.OUTPUT,
			typeof(UnityEngine.Component),
			Name = "result")]
		public Variable result;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			Component Instance = this.ComponentIn.Value as Component;
			if (Instance == null)
			{
				errorMessage.Value = "Component Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// The string cast requires typeIn to hold a string or null.
			this.result.Value = Instance.GetComponent((string)this.typeIn.Value);
			this.typeOut.Value = this.typeIn.Value;
			ActivateTrigger();
		}
	}

	/// <summary>
	/// Searches the component's own GameObject and then its children, returning the first component
	/// of the given type.
	/// </summary>
	[VisualLogicBlockDescription(@"Component.GetComponentInChildren()

Input parameters:
 - Component Instance (Component)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component)
")]
	[VisualLogicBlock("GetComponentInChildren",
		"UnityEngine/Component",
		ParentName = "Component Do")]
	[Obsolete]
	public class ComponentGetComponentInChildrenDo : LogicBlock
	{
		public Variable ComponentIn;

		[Parameter(Obvobex.Elrivik.Runtime.VariableType.OUTPUT,
			typeof(string),
			Name = "Error Message")]
		public Variable errorMessage;

		[Parameter(Obvobex.Elrivik.Runtime.VariableType.INPUT,
			typeof(System.Type),
			Name = "t")]
		public Variable tIn;

		[Parameter(Obvobex.Elrivik.Runtime.VariableType.OUTPUT,
			typeof(System.Type),
			Name = "t")]
		public Variable tOut;

		[Parameter(Obvobex.Elrivik.Runtime.VariableType.OUTPUT,
			typeof(UnityEngine.Component),
			Name = "result")]
		public Variable result;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			Component Instance = this.ComponentIn.Value as Component;
			if (Instance == null)
			{
				errorMessage.Value = "Component Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// A null result means nothing in the searched hierarchy matched; tOut still echoes the
			// requested type.
			this.result.Value = Instance.GetComponentInChildren((System.Type)this.tIn.Value);
			this.tOut.Value = this.tIn.Value;
			ActivateTrigger();
		}
	}

	/// <summary>
	/// Collects every matching component on the GameObject and its children into a Component array,
	/// which is empty rather than null when nothing matches.
	/// </summary>
	[VisualLogicBlockDescription(@"Component.GetComponentsInChildren()

Input parameters:
 - Component Instance (Component)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component[])
")]
	[VisualLogicBlock("GetComponentsInChildren",
		"UnityEngine/Component",
		ParentName = "Component Do")]
	[Obsolete]
	public class ComponentGetComponentsInChildrenDo : LogicBlock
	{
		public Variable ComponentIn;

		[Parameter(Obvobex.Elrivik.Runtime.VariableType.OUTPUT,
			typeof(string),
			Name = "Error Message")]
		public Variable errorMessage;

		[Parameter(Obvobex.Elrivik.Runtime.VariableType.INPUT,
			typeof(System.Type),
			Name = "t")]
		public Variable tIn;

		[Parameter(Obvobex.Elrivik.Runtime.VariableType.OUTPUT,
			typeof(System.Type),
			Name = "t")]
		public Variable tOut;

		[Parameter(Obvobex.Elrivik.Runtime.VariableType.OUTPUT,
			typeof(UnityEngine.Component[]),
			Name = "result")]
		public Variable result;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			Component Instance = this.ComponentIn.Value as Component;
			if (Instance == null)
			{
				errorMessage.Value = "Component Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			this.result.Value = Instance.GetComponentsInChildren((System.Type)this.tIn.Value);
			this.tOut.Value = this.tIn.Value;
			ActivateTrigger();
		}
	}

	/// <summary>
	/// Overload that adds includeInactive; when it is true, components on inactive child
	/// GameObjects are collected as well.
	/// </summary>
	[VisualLogicBlockDescription(@"Component.GetComponentsInChildren()

Input parameters:
 - Component Instance (Component)
 - t (Type)
 - includeInactive (Boolean)

Output parameters:
 - t (Type)
 - includeInactive (Boolean)
 - result (Component[])
")]
	[VisualLogicBlock("GetComponentsInChildren",
		"UnityEngine/Component",
		ParentName = "Component Do")]
	[Obsolete]
	public class ComponentGetComponentsInChildrenDo1 : LogicBlock
	{
		public Variable ComponentIn;

		[Parameter(Obvobex.Elrivik.Runtime.VariableType.OUTPUT,
			typeof(string),
			Name = "Error Message")]
		public Variable errorMessage;

		[Parameter(Obvobex.Elrivik.Runtime.VariableType.INPUT,
			typeof(System.Type),
			Name = "t")]
		public Variable tIn;

		[Parameter(Obvobex.Elrivik.Runtime.VariableType.OUTPUT,
			typeof(System.Type),
			Name = "t")]
		public Variable tOut;

		[Parameter(Obvobex.Elrivik.Runtime.VariableType.INPUT,
			typeof(bool),
			Name = "includeInactive")]
		public Variable includeInactiveIn;

		[Parameter(Obvobex.Elrivik.Runtime.VariableType.OUTPUT,
			typeof(bool),
			Name = "includeInactive")]
		public Variable includeInactiveOut;

		[Parameter(Obvobex.Elrivik.Runtime.VariableType.OUTPUT,
			typeof(UnityEngine.Component[]),
			Name = "result")]
		public Variable result;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			Component Instance = this.ComponentIn.Value as Component;
			if (Instance == null)
			{
				errorMessage.Value = "Component Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// Both casts run before the call, so includeInactiveIn must hold a bool and tIn a
			// System.Type or null; result is written only after the call returns.
			this.result.Value = Instance.GetComponentsInChildren((System.Type)this.tIn.Value, (bool)this.includeInactiveIn.Value);
			this.tOut.Value = this.tIn.Value;
			// The flag is echoed alongside the type, so downstream blocks see exactly the
			// arguments that produced the result.
			this.includeInactiveOut.Value = this.includeInactiveIn.Value;
			ActivateTrigger();
		}
	}
}
