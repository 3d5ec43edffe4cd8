/*
 * Wraps single members of Unity's LightProbeGroup as visual logic blocks: getters and setters for
 * name and hideFlags, and component lookups on the group's own GameObject, its children or its
 * parents. Each block registers two output triggers, "Exit" and "Error", in
 * OnInitializeDefaultData, and marks In as its entry with EntryTriggerAttribute. In reads the
 * LightProbeGroupIn variable with an as cast. A missing or wrongly typed object writes a message
 * to errorMessage and fires "Error". Otherwise the block reads or writes the member, fills its
 * outputs, copies each input argument to its matching output and calls ActivateTrigger with no
 * name. The blocks share no state; each works only on its own Variable fields.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Reads the group's name into a string output. Example: a group on a GameObject called
	/// "Probes" gives nameOut "Probes". A null input instead puts "LightProbeGroup is NULL" into
	/// errorMessage.
	/// </summary>
	[System.Obsolete]
	[VisualLogicBlockDescription(@"Return name (String) property of LightProbeGroup")]
	[VisualLogicBlock("name", "UnityEngine/LightProbeGroup", ParentName = "[Inherited] LightProbeGroup Get")]
	public class LightProbeGroupnameGet : LogicBlock
	{
		/// <summary>
		/// Input slot for the group to read. Unlike the other fields it has no ParameterAttribute,
		/// so its direction and type are not declared on it here.
		/// </summary>
		public Variable LightProbeGroupIn;
		[ParameterAttribute(VariableType.Output, typeof(System.String), Name = "name")]
		public Variable nameOut;
		[ParameterAttribute(VariableType.Output, typeof(System.String), Name = "Error Message")]
		public Variable errorMessage;

		/// <summary>
		/// Registers the two outputs that In can fire. The names must match the strings passed to
		/// ActivateTrigger, as "Error" does below.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
			
		}
		
		[EntryTriggerAttribute]
		public void In()
		{
			// The as cast turns both a null value and an object of any other type into null, so a
			// wrongly wired input takes the same error path as an empty one. Unity's overloaded !=
			// on the next line also treats a destroyed object as null.
			LightProbeGroup lightProbeGroup = LightProbeGroupIn.Value as UnityEngine.LightProbeGroup;
			bool isNotNull = lightProbeGroup != null;
			if (!isNotNull)
			{
				
				// errorMessage is written only on this path, so after a successful run it still
				// holds whatever text an earlier failure left there.
				errorMessage.Value = "LightProbeGroup is NULL";
				// The early return leaves nameOut untouched, so after an error it keeps the value
				// from the previous run.
				ActivateTrigger("Error");
				return;
			}
			
			// isNotNull is always true here because the false case returned above; this branch
			// is the only success path, so "Exit" fires only after the output is written.
			if (isNotNull)
			{
				
				// A component's name is the name of its GameObject, so every component on that
				// object reports the same string.
				nameOut.Value = lightProbeGroup.name;
				ActivateTrigger();
			}
		}
	}
	/// <summary>
	/// Writes a string into the group's name, which renames the owning GameObject. It then passes
	/// the same group out so later blocks can chain on it.
	/// </summary>
	[System.Obsolete]
	[VisualLogicBlockDescription(@"Sets name (String) property of LightProbeGroup")]
	[VisualLogicBlock("name", "UnityEngine/LightProbeGroup", ParentName = "[Inherited] LightProbeGroup Set")]
	public class LightProbeGroupnameSet : LogicBlock
	{
		public Variable LightProbeGroupIn;
		[ParameterAttribute(VariableType.Input, typeof(System.String), Name = "name")]
		public Variable nameIn;
		/// <summary>
		/// Receives the very reference read from LightProbeGroupIn, so blocks downstream act on the
		/// same renamed object.
		/// </summary>
		public Variable LightProbeGroupOut;
		[ParameterAttribute(VariableType.Output, typeof(System.String), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
			
		}
		
		[EntryTriggerAttribute]
		public void In()
		{
			LightProbeGroup lightProbeGroup = LightProbeGroupIn.Value as UnityEngine.LightProbeGroup;
			bool isNotNull = lightProbeGroup != null;
			if (!isNotNull)
			{
				
				errorMessage.Value = "LightProbeGroup is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			if (isNotNull)
			{
				
				// The explicit cast lets a null string through. A value of another type throws
				// InvalidCastException before the name or the output is touched.
				lightProbeGroup.name = (System.String)nameIn.Value;
				// The output is set only after the write, so blocks wired to it see the group
				// already renamed.
				LightProbeGroupOut.Value = lightProbeGroup;
				ActivateTrigger();
			}
		}
	}
	/// <summary>
	/// Reads the group's HideFlags, a flag enum whose values can be combined, such as
	/// HideInHierarchy together with NotEditable.
	/// </summary>
	[System.Obsolete]
	[VisualLogicBlockDescription(@"Return hideFlags (HideFlags) property of LightProbeGroup")]
	[VisualLogicBlock("hideFlags", "UnityEngine/LightProbeGroup", ParentName = "[Inherited] LightProbeGroup Get")]
	public class LightProbeGrouphideFlagsGet : LogicBlock
	{
		public Variable LightProbeGroupIn;
		[ParameterAttribute(VariableType.Output, typeof(UnityEngine.HideFlags), Name = "hideFlags")]
		public Variable hideflagsOut;
		[ParameterAttribute(VariableType.Output, typeof(System.String), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
			
		}
		
		[EntryTriggerAttribute]
		public void In()
		{
			LightProbeGroup lightProbeGroup = LightProbeGroupIn.Value as UnityEngine.LightProbeGroup;
			bool isNotNull = lightProbeGroup != null;
			if (!isNotNull)
			{
				
				errorMessage.Value = "LightProbeGroup is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			if (isNotNull)
			{
				
				// The enum is stored boxed in the output. A group with no flags set gives
				// HideFlags.None.
				hideflagsOut.Value = lightProbeGroup.hideFlags;
				ActivateTrigger();
			}
		}
	}
	/// <summary>
	/// Replaces the group's hideFlags with the input value and passes the group on through
	/// LightProbeGroupOut.
	/// </summary>
	[System.Obsolete]
	[VisualLogicBlock("hideFlags", "UnityEngine/LightProbeGroup", ParentName = "[Inherited] LightProbeGroup Set")]
	[VisualLogicBlockDescription(@"Sets hideFlags (HideFlags) property of LightProbeGroup")]
	public class LightProbeGrouphideFlagsSet : LogicBlock
	{
		public Variable LightProbeGroupIn;
		[ParameterAttribute(VariableType.Input, typeof(UnityEngine.HideFlags), Name = "hideFlags")]
		public Variable hideFlagsIn;
		public Variable LightProbeGroupOut;
		[ParameterAttribute(VariableType.Output, typeof(System.String), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
			
		}
		
		[EntryTriggerAttribute]
		public void In()
		{
			LightProbeGroup lightProbeGroup = LightProbeGroupIn.Value as UnityEngine.LightProbeGroup;
			bool isNotNull = lightProbeGroup != null;
			if (!isNotNull)
			{
				
				errorMessage.Value = "LightProbeGroup is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			if (isNotNull)
			{
				
				// The whole flag set is replaced, not merged. Example: passing HideInHierarchy to
				// a group that had NotEditable leaves only HideInHierarchy set.
				lightProbeGroup.hideFlags = (UnityEngine.HideFlags)hideFlagsIn.Value;
				LightProbeGroupOut.Value = lightProbeGroup;
				ActivateTrigger();
			}
		}
	}
	/// <summary>
	/// Finds a component of the given Type on the group's own GameObject, returns it as a Component
	/// and echoes the type to typeOut.
	/// </summary>
	[System.Obsolete]
	[VisualLogicBlockDescription(@"LightProbeGroup.GetComponent()

Input parameters:
 - LightProbeGroup Instance (LightProbeGroup)
 - type (Type)

Output parameters:
 - type (Type)
 - result (Component)
")]
	[VisualLogicBlock("GetComponent", "UnityEngine/LightProbeGroup", ParentName = "[Inherited] LightProbeGroup Do")]
	public class LightProbeGroupGetComponentDo : LogicBlock
	{
		/// <summary>
		/// This block and the lookup blocks after it report "LightProbeGroup Instance is NULL", not
		/// the property blocks' "LightProbeGroup is NULL". Graphs that compare error text must
		/// allow for both wordings.
		/// </summary>
		public Variable LightProbeGroupIn;
		[ParameterAttribute(VariableType.Output, typeof(System.String), Name = "Error Message")]
		public Variable errorMessage;
		[ParameterAttribute(VariableType.Input, typeof(System.Type), Name = "type")]
		public Variable typeIn;
		[ParameterAttribute(VariableType.Output, typeof(System.Type), Name = "type")]
		public Variable typeOut;
		[ParameterAttribute(VariableType.Output, typeof(UnityEngine.Component), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
			
		}
		
		[EntryTriggerAttribute]
		public void In()
		{
			
			LightProbeGroup lightProbeGroup = LightProbeGroupIn.Value as UnityEngine.LightProbeGroup;
			if (lightProbeGroup == null)
			{
				
				errorMessage.Value = "LightProbeGroup Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			// GetComponent returns a matching component on the same GameObject, or null if there
			// is none. A null result still takes the success path; "Error" covers only a missing
			// group.
			result.Value = lightProbeGroup.GetComponent((System.Type)typeIn.Value);
			
			// Copying the input to typeOut lets later blocks read the type that was used without a
			// wire back to its source.
			typeOut.Value = typeIn.Value;
			ActivateTrigger();
			return;
		}
	}
	/// <summary>
	/// The string overload looks a component up by its type name. For example, "LightProbeGroup"
	/// would return the group itself.
	/// </summary>
	[VisualLogicBlockDescription(@"LightProbeGroup.GetComponent()

Input parameters:
 - LightProbeGroup Instance (LightProbeGroup)
 - type (String)

Output parameters:
 - type (String)
 - result (Component)
")]
	[VisualLogicBlock("GetComponent", "UnityEngine/LightProbeGroup", ParentName = "[Inherited] LightProbeGroup Do")]
	[System.Obsolete]
	public class LightProbeGroupGetComponentDo1 : LogicBlock
	{
		public Variable LightProbeGroupIn;
		[ParameterAttribute(VariableType.Output, typeof(System.String), Name = "Error Message")]
		public Variable errorMessage;
		[ParameterAttribute(VariableType.Input, typeof(System.String), Name = "type")]
		public Variable typeIn;
		[ParameterAttribute(VariableType.Output, typeof(System.String), Name = "type")]
		public Variable typeOut;
		[ParameterAttribute(VariableType.Output, typeof(UnityEngine.Component), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
			
		}
		
		[EntryTriggerAttribute]
		public void In()
		{
			
			LightProbeGroup lightProbeGroup = LightProbeGroupIn.Value as UnityEngine.LightProbeGroup;
			if (lightProbeGroup == null)
			{
				
				errorMessage.Value = "LightProbeGroup Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			// If no component has that type name, result is set to null and the block still
			// succeeds.
			result.Value = lightProbeGroup.GetComponent((System.String)typeIn.Value);
			
			typeOut.Value = typeIn.Value;
			ActivateTrigger();
			return;
		}
	}
	/// <summary>
	/// GetComponentInChildren checks the GameObject itself and then its descendants, and returns
	/// the first match. With this overload only components on active GameObjects are returned.
	/// </summary>
	[VisualLogicBlock("GetComponentInChildren", "UnityEngine/LightProbeGroup", ParentName = "[Inherited] LightProbeGroup Do")]
	[VisualLogicBlockDescription(@"LightProbeGroup.GetComponentInChildren()

Input parameters:
 - LightProbeGroup Instance (LightProbeGroup)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component)
")]
	[System.Obsolete]
	public class LightProbeGroupGetComponentInChildrenDo : LogicBlock
	{
		public Variable LightProbeGroupIn;
		[ParameterAttribute(VariableType.Output, typeof(System.String), Name = "Error Message")]
		public Variable errorMessage;
		[ParameterAttribute(VariableType.Input, typeof(System.Type), Name = "t")]
		public Variable tIn;
		[ParameterAttribute(VariableType.Output, typeof(System.Type), Name = "t")]
		public Variable tOut;
		[ParameterAttribute(VariableType.Output, typeof(UnityEngine.Component), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
			
		}
		
		[EntryTriggerAttribute]
		public void In()
		{
			
			LightProbeGroup lightProbeGroup = LightProbeGroupIn.Value as UnityEngine.LightProbeGroup;
			if (lightProbeGroup == null)
			{
				
				errorMessage.Value = "LightProbeGroup Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			// result is typed as Component, so later blocks must cast it to the concrete type they
			// asked for.
			result.Value = lightProbeGroup.GetComponentInChildren((System.Type)tIn.Value);
			
			tOut.Value = tIn.Value;
			ActivateTrigger();
			return;
		}
	}
	/// <summary>
	/// GetComponentsInChildren returns every match on the GameObject and its descendants in one
	/// array. An empty array means none were found.
	/// </summary>
	[System.Obsolete]
	[VisualLogicBlock("GetComponentsInChildren", "UnityEngine/LightProbeGroup", ParentName = "[Inherited] LightProbeGroup Do")]
	[VisualLogicBlockDescription(@"LightProbeGroup.GetComponentsInChildren()

Input parameters:
 - LightProbeGroup Instance (LightProbeGroup)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component[])
")]
	public class LightProbeGroupGetComponentsInChildrenDo : LogicBlock
	{
		public Variable LightProbeGroupIn;
		[ParameterAttribute(VariableType.Output, typeof(System.String), Name = "Error Message")]
		public Variable errorMessage;
		[ParameterAttribute(VariableType.Input, typeof(System.Type), Name = "t")]
		public Variable tIn;
		[ParameterAttribute(VariableType.Output, typeof(System.Type), Name = "t")]
		public Variable tOut;
		[ParameterAttribute(VariableType.Output, typeof(UnityEngine.Component[]), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
			
		}
		
		[EntryTriggerAttribute]
		public void In()
		{
			
			LightProbeGroup lightProbeGroup = LightProbeGroupIn.Value as UnityEngine.LightProbeGroup;
			if (lightProbeGroup == null)
			{
				
				errorMessage.Value = "LightProbeGroup Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			// This overload passes no includeInactive argument, so components on inactive
			// descendants are left out. The next block exposes that flag.
			result.Value = lightProbeGroup.GetComponentsInChildren((System.Type)tIn.Value);
			
			tOut.Value = tIn.Value;
			ActivateTrigger();
			return;
		}
	}
	/// <summary>
	/// Adds includeInactive. When it is true, components on deactivated descendants are returned
	/// too. Example: a matching component on an inactive child appears in result only when the flag
	/// is true.
	/// </summary>
	[System.Obsolete]
	[VisualLogicBlockDescription(@"LightProbeGroup.GetComponentsInChildren()

Input parameters:
 - LightProbeGroup Instance (LightProbeGroup)
 - t (Type)
 - includeInactive (Boolean)

Output parameters:
 - t (Type)
 - includeInactive (Boolean)
 - result (Component[])
")]
	[VisualLogicBlock("GetComponentsInChildren", "UnityEngine/LightProbeGroup", ParentName = "[Inherited] LightProbeGroup Do")]
	public class LightProbeGroupGetComponentsInChildrenDo1 : LogicBlock
	{
		public Variable LightProbeGroupIn;
		[ParameterAttribute(VariableType.Output, typeof(System.String), Name = "Error Message")]
		public Variable errorMessage;
		[ParameterAttribute(VariableType.Input, typeof(System.Type), Name = "t")]
		public Variable tIn;
		[ParameterAttribute(VariableType.Output, typeof(System.Type), Name = "t")]
		public Variable tOut;
		[ParameterAttribute(VariableType.Input, typeof(System.Boolean), Name = "includeInactive")]
		public Variable includeInactiveIn;
		[ParameterAttribute(VariableType.Output, typeof(System.Boolean), Name = "includeInactive")]
		public Variable includeInactiveOut;
		[ParameterAttribute(VariableType.Output, typeof(UnityEngine.Component[]), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
			
		}
		
		[EntryTriggerAttribute]
		public void In()
		{
			
			LightProbeGroup lightProbeGroup = LightProbeGroupIn.Value as UnityEngine.LightProbeGroup;
			if (lightProbeGroup == null)
			{
				
				errorMessage.Value = "LightProbeGroup Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			// Both inputs are read and cast before the call, and both are copied to their outputs
			// only after the call returns.
			result.Value = lightProbeGroup.GetComponentsInChildren((System.Type)tIn.Value, (System.Boolean)includeInactiveIn.Value);
			
			tOut.Value = tIn.Value;
			// includeInactiveOut mirrors the input so chained blocks can reuse the same setting.
			includeInactiveOut.Value = includeInactiveIn.Value;
			ActivateTrigger();
			return;
		}
	}
	/// <summary>
	/// GetComponentInParent checks the GameObject itself and then walks up through its ancestors,
	/// returning the nearest match.
	/// </summary>
	[System.Obsolete]
	[VisualLogicBlockDescription(@"LightProbeGroup.GetComponentInParent()

Input parameters:
 - LightProbeGroup Instance (LightProbeGroup)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component)
")]
	[VisualLogicBlock("GetComponentInParent", "UnityEngine/LightProbeGroup", ParentName = "[Inherited] LightProbeGroup Do")]
	public class LightProbeGroupGetComponentInParentDo : LogicBlock
	{
		public Variable LightProbeGroupIn;
		[ParameterAttribute(VariableType.Output, typeof(System.String), Name = "Error Message")]
		public Variable errorMessage;
		[ParameterAttribute(VariableType.Input, typeof(System.Type), Name = "t")]
		public Variable tIn;
		[ParameterAttribute(VariableType.Output, typeof(System.Type), Name = "t")]
		public Variable tOut;
		[ParameterAttribute(VariableType.Output, typeof(UnityEngine.Component), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
			
		}
		
		[EntryTriggerAttribute]
		public void In()
		{
			
			LightProbeGroup lightProbeGroup = LightProbeGroupIn.Value as UnityEngine.LightProbeGroup;
			if (lightProbeGroup == null)
			{
				
				errorMessage.Value = "LightProbeGroup Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			// A match on the group's own GameObject is found before any ancestor is checked.
			result.Value = lightProbeGroup.GetComponentInParent((System.Type)tIn.Value);
			
			tOut.Value = tIn.Value;
			ActivateTrigger();
			return;
		}
	}
	/// <summary>
	/// GetComponentsInParent collects matches from the GameObject and all of its ancestors into one
	/// Component array.
	/// </summary>
	[System.Obsolete]
	[VisualLogicBlock("GetComponentsInParent", "UnityEngine/LightProbeGroup", ParentName = "[Inherited] LightProbeGroup Do")]
	[VisualLogicBlockDescription(@"LightProbeGroup.GetComponentsInParent()

Input parameters:
 - LightProbeGroup Instance (LightProbeGroup)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component[])
")]
	public class LightProbeGroupGetComponentsInParentDo : LogicBlock
	{
		public Variable LightProbeGroupIn;
		[ParameterAttribute(VariableType.Output, typeof(System.String), Name = "Error Message")]
		public Variable errorMessage;
		[ParameterAttribute(VariableType.Input, typeof(System.Type), Name = "t")]
		public Variable tIn;
		[ParameterAttribute(VariableType.Output, typeof(System.Type), Name = "t")]
		public Variable tOut;
		[ParameterAttribute(VariableType.Output, typeof(UnityEngine.Component[]), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
			
		}
		
		[EntryTriggerAttribute]
		public void In()
		{
			
			LightProbeGroup lightProbeGroup = LightProbeGroupIn.Value as UnityEngine.LightProbeGroup;
			if (lightProbeGroup == null)
			{
				
				errorMessage.Value = "LightProbeGroup Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			result.Value = lightProbeGroup.GetComponentsInParent((System.Type)tIn.Value);
			
			tOut.Value = tIn.Value;
			ActivateTrigger();
			return;
		}
	}
	/// <summary>
	/// With includeInactive set to true, components on inactive ancestors are collected as well as
	/// those on active ones.
	/// </summary>
	[VisualLogicBlockDescription(@"LightProbeGroup.GetComponentsInParent()

Input parameters:
 - LightProbeGroup Instance (LightProbeGroup)
 - t (Type)
 - includeInactive (Boolean)

Output parameters:
 - t (Type)
 - includeInactive (Boolean)
 - result (Component[])
")]
	[VisualLogicBlock("GetComponentsInParent", "UnityEngine/LightProbeGroup", ParentName = "[Inherited] LightProbeGroup Do")]
	[System.Obsolete]
	public class LightProbeGroupGetComponentsInParentDo1 : LogicBlock
	{
		public Variable LightProbeGroupIn;
		[ParameterAttribute(VariableType.Output, typeof(System.String), Name = "Error Message")]
		public Variable errorMessage;
		[ParameterAttribute(VariableType.Input, typeof(System.Type), Name = "t")]
		public Variable tIn;
		[ParameterAttribute(VariableType.Output, typeof(System.Type), Name = "t")]
		public Variable tOut;
		[ParameterAttribute(VariableType.Input, typeof(System.Boolean), Name = "includeInactive")]
		public Variable includeInactiveIn;
		[ParameterAttribute(VariableType.Output, typeof(System.Boolean), Name = "includeInactive")]
		public Variable includeInactiveOut;
		[ParameterAttribute(VariableType.Output, typeof(UnityEngine.Component[]), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
			
		}
		
		[EntryTriggerAttribute]
		public void In()
		{
			
			LightProbeGroup lightProbeGroup = LightProbeGroupIn.Value as UnityEngine.LightProbeGroup;
			if (lightProbeGroup == null)
			{
				
				errorMessage.Value = "LightProbeGroup Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			// The flag is unboxed from includeInactiveIn's value, so the input must hold a Boolean
			// for the call to run.
			result.Value = lightProbeGroup.GetComponentsInParent((System.Type)tIn.Value, (System.Boolean)includeInactiveIn.Value);
			
			tOut.Value = tIn.Value;
			includeInactiveOut.Value = includeInactiveIn.Value;
			ActivateTrigger();
			return;
		}
	}
	/// <summary>
	/// GetComponents returns every component on this one GameObject that is of the given type or
	/// derives from it, without searching children or parents. Example: typeof(Component) returns
	/// all of them, including the Transform.
	/// </summary>
	[VisualLogicBlockDescription(@"LightProbeGroup.GetComponents()

Input parameters:
 - LightProbeGroup Instance (LightProbeGroup)
 - type (Type)

Output parameters:
 - type (Type)
 - result (Component[])
")]
	[VisualLogicBlock("GetComponents", "UnityEngine/LightProbeGroup", ParentName = "[Inherited] LightProbeGroup Do")]
	[System.Obsolete]
	public class LightProbeGroupGetComponentsDo : LogicBlock
	{
		public Variable LightProbeGroupIn;
		[ParameterAttribute(VariableType.Output, typeof(System.String), Name = "Error Message")]
		public Variable errorMessage;
		[ParameterAttribute(VariableType.Input, typeof(System.Type), Name = "type")]
		public Variable typeIn;
		[ParameterAttribute(VariableType.Output, typeof(System.Type), Name = "type")]
		public Variable typeOut;
		[ParameterAttribute(VariableType.Output, typeof(UnityEngine.Component[]), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
			
		}
		
		[EntryTriggerAttribute]
		public void In()
		{
			
			LightProbeGroup lightProbeGroup = LightProbeGroupIn.Value as UnityEngine.LightProbeGroup;
			if (lightProbeGroup == null)
			{
				
				errorMessage.Value = "LightProbeGroup Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			// The array holds components from the group's own GameObject only, and may be empty.
			result.Value = lightProbeGroup.GetComponents((System.Type)typeIn.Value);
			
			// typeOut mirrors typeIn, as in the other lookup blocks, and is written just before
			// the trigger fires.
			typeOut.Value = typeIn.Value;
			ActivateTrigger();
			return;
		}
	}
}
