/*
 * Exposes members of Unity's AudioChorusFilter as visual logic blocks: each class wraps one
 * property read, one property write or one component lookup, carries the Obsolete attribute, and
 * is filed under a Get, Set or Do parent group by its block attribute. Every block has the same
 * shape: OnInitializeDefaultData registers the "Exit" and "Error" output triggers, and the In
 * entry point reads the filter from its input Variable. When the filter is missing, In writes a
 * message and activates "Error"; otherwise it makes its one Unity call, fills its outputs and
 * activates the trigger called with no name. The blocks share no state with each other; data moves
 * only through the Variable fields that the graph connects.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {
    /// <summary>
    /// Reads the filter's name; for a Component, Unity's name is the name of the GameObject it is
    /// attached to.
    /// </summary>
    [System.Obsolete]
	[VisualLogicBlockAttribute("name", "UnityEngine/AudioChorusFilter", ParentName = "[Inherited] AudioChorusFilter Get")]
	[VisualLogicBlockDescription("Return name (String) property of AudioChorusFilter")]
	public class AudioChorusFilternameGet : LogicBlock
	{
		/// <summary>
		/// Holds the incoming filter; In treats any object that is not an AudioChorusFilter the
		/// same as null.
		/// </summary>
		public Variable AudioChorusFilterIn=null;
		/// <summary>
		/// Written only on the success path; after an error it keeps whatever value it held before.
		/// </summary>
		[Parameter(VariableType.Out, typeof(String),  Name="name")]
		public Variable nameOut=null;
		/// <summary>
		/// Filled only when the input is missing, so a graph should read it after "Error" fires,
		/// not after the normal exit.
		/// </summary>
		[Parameter(VariableType.Out, typeof(string),  Name="Error Message")]
		public Variable errorMessage = null;
		
		/// <summary>
		/// Registers both triggers by name so the graph can wire them; In later activates "Error"
		/// by this same string, so the two must match.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			// The as cast yields null both for a null value and for a value of another type, so
			// both reach the error branch instead of throwing.
			AudioChorusFilter source = AudioChorusFilterIn.Value as AudioChorusFilter;
			// Because source is typed as a UnityEngine.Object, this comparison uses Unity's
			// overloaded equality, which also reports a destroyed filter as null.
			if(source == null)
			{
				errorMessage.Value = "AudioChorusFilter is NULL";
				ActivateTrigger("Error");
				// Returning here keeps the normal trigger from firing too, so each call takes
				// exactly one of the two exits.
				return;
			}
			
			nameOut.Value = source.name;
			// Fired only after the output is written, so blocks downstream of this trigger see the
			// new value.
			ActivateTrigger();
		}
	}
	
	/// <summary>
	/// Writes the name; because a component's name belongs to its GameObject, the object and every
	/// component on it report the new name afterwards.
	/// </summary>
	[VisualLogicBlockAttribute("name", "UnityEngine/AudioChorusFilter", ParentName = "[Inherited] AudioChorusFilter Set")]
	[VisualLogicBlockDescription("Sets name (String) property of AudioChorusFilter")]
    [System.Obsolete]
    public class AudioChorusFilternameSet : LogicBlock
	{
		/// <summary>
		/// The target filter; after the write the same reference is passed on through
		/// AudioChorusFilterOut.
		/// </summary>
		public Variable AudioChorusFilterIn;
		[Parameter(VariableType.In, typeof(String),  Name="name")]
        public Variable nameIn = null;
		public Variable AudioChorusFilterOut=null;
		[Parameter(VariableType.Out, typeof(string),  Name="Error Message")]
		public Variable errorMessage = null;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			AudioChorusFilter source = AudioChorusFilterIn.Value as AudioChorusFilter;
			if(source == null)
			{
				errorMessage.Value = "AudioChorusFilter is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			// A null value passes through the cast as null, while a value of another type throws
			// InvalidCastException, in which case neither the output nor the trigger is reached.
			source.name = (String)nameIn.Value;
			// Passes on the same filter object rather than a copy, so a chain of Set blocks can
			// act on one filter in sequence.
			AudioChorusFilterOut.Value = source;
			ActivateTrigger();
		}
	}
	
	/// <summary>
	/// Returns the GameObject the filter is attached to, letting a graph move from the component to
	/// its object.
	/// </summary>
	[System.Obsolete]
	[VisualLogicBlockAttribute("gameObject", "UnityEngine/AudioChorusFilter", ParentName = "[Inherited] AudioChorusFilter Get")]
	[VisualLogicBlockDescription("Return gameObject (GameObject) property of AudioChorusFilter")]
	public class AudioChorusFiltergameObjectGet : LogicBlock
	{
		public Variable AudioChorusFilterIn=null;
		[Parameter(VariableType.Out, typeof(GameObject),  Name="gameObject")]
		public Variable gameobjectOut=null;
		[Parameter(VariableType.Out, typeof(string),  Name="Error Message")]
		public Variable errorMessage = null;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			AudioChorusFilter source = AudioChorusFilterIn.Value as AudioChorusFilter;
			if(source == null)
			{
				errorMessage.Value = "AudioChorusFilter is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			// The null check above ensures this read happens only on a live filter.
			gameobjectOut.Value = source.gameObject;
			ActivateTrigger();
		}
	}
	
	
	/// <summary>
	/// Reads the tag which, like name, is stored on the GameObject and shared by all its
	/// components.
	/// </summary>
	[VisualLogicBlockAttribute("tag", "UnityEngine/AudioChorusFilter", ParentName = "[Inherited] AudioChorusFilter Get")]
    [System.Obsolete]
    [VisualLogicBlockDescription("Return tag (String) property of AudioChorusFilter")]
	public class AudioChorusFiltertagGet : LogicBlock
	{
		public Variable AudioChorusFilterIn=null;
		[Parameter(VariableType.Out, typeof(String),  Name="tag")]
		public Variable tagOut=null;
		[Parameter(VariableType.Out, typeof(string),  Name="Error Message")]
		public Variable errorMessage = null;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			AudioChorusFilter source = AudioChorusFilterIn.Value as AudioChorusFilter;
			if(source == null)
			{
				errorMessage.Value = "AudioChorusFilter is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			tagOut.Value = source.tag;
			ActivateTrigger();
		}
	}
	
	/// <summary>
	/// Writes the tag on the filter's GameObject and passes the filter on for chaining.
	/// </summary>
	[VisualLogicBlockAttribute("tag", "UnityEngine/AudioChorusFilter", ParentName = "[Inherited] AudioChorusFilter Set")]
    [System.Obsolete]
	[VisualLogicBlockDescription("Sets tag (String) property of AudioChorusFilter")]
	public class AudioChorusFiltertagSet : LogicBlock
	{
		public Variable AudioChorusFilterIn;
		[Parameter(VariableType.In, typeof(String),  Name="tag")]
        public Variable tagIn = null;
		public Variable AudioChorusFilterOut=null;
		[Parameter(VariableType.Out, typeof(string),  Name="Error Message")]
		public Variable errorMessage = null;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			AudioChorusFilter source = AudioChorusFilterIn.Value as AudioChorusFilter;
			if(source == null)
			{
				errorMessage.Value = "AudioChorusFilter is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			// Unity throws when the assigned tag is not defined in the project's tag list; in that
			// case neither AudioChorusFilterOut nor the trigger is reached.
			source.tag = (String)tagIn.Value;
			AudioChorusFilterOut.Value = source;
			ActivateTrigger();
		}
	}
	
	/// <summary>
	/// HideFlags is a flags enum, so the output can combine several values at once, for example
	/// HideInHierarchy together with NotEditable.
	/// </summary>
	[VisualLogicBlockAttribute("hideFlags", "UnityEngine/AudioChorusFilter", ParentName = "[Inherited] AudioChorusFilter Get")]
    [System.Obsolete]
    [VisualLogicBlockDescription("Return hideFlags (HideFlags) property of AudioChorusFilter")]
	public class AudioChorusFilterhideFlagsGet : LogicBlock
	{
		public Variable AudioChorusFilterIn=null;
		[Parameter(VariableType.Out, typeof(HideFlags),  Name="hideFlags")]
		public Variable hideflagsOut=null;
		[Parameter(VariableType.Out, typeof(string),  Name="Error Message")]
		public Variable errorMessage = null;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			AudioChorusFilter source = AudioChorusFilterIn.Value as AudioChorusFilter;
			if(source == null)
			{
				errorMessage.Value = "AudioChorusFilter is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			hideflagsOut.Value = source.hideFlags;
			ActivateTrigger();
		}
	}
	
	[VisualLogicBlockAttribute("hideFlags", "UnityEngine/AudioChorusFilter", ParentName = "[Inherited] AudioChorusFilter Set")]
    [System.Obsolete]
    [VisualLogicBlockDescription("Sets hideFlags (HideFlags) property of AudioChorusFilter")]
	public class AudioChorusFilterhideFlagsSet : LogicBlock
	{
		public Variable AudioChorusFilterIn;
		[Parameter(VariableType.In, typeof(HideFlags),  Name="hideFlags")]
        public Variable hideFlagsIn = null;
		public Variable AudioChorusFilterOut=null;
		[Parameter(VariableType.Out, typeof(string),  Name="Error Message")]
		public Variable errorMessage = null;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			AudioChorusFilter source = AudioChorusFilterIn.Value as AudioChorusFilter;
			if(source == null)
			{
				errorMessage.Value = "AudioChorusFilter is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			// A null input throws NullReferenceException here, because unboxing to a value type
			// cannot yield null; the filter is then left unchanged and no trigger fires.
			source.hideFlags = (HideFlags)hideFlagsIn.Value;
			AudioChorusFilterOut.Value = source;
			ActivateTrigger();
		}
	}
	
	/// <summary>
	/// Looks up a component of the given Type on the filter's GameObject; when there is none,
	/// result is null and the block still takes the normal exit.
	/// </summary>
	[VisualLogicBlockAttribute("GetComponent", "UnityEngine/AudioChorusFilter", ParentName = "[Inherited] AudioChorusFilter Do")]
    [System.Obsolete]
    [VisualLogicBlockDescription(@"AudioChorusFilter.GetComponent()

Input parameters:
 - AudioChorusFilter Instance (AudioChorusFilter)
 - type (Type)

Output parameters:
 - type (Type)
 - result (Component)
")]
	public class AudioChorusFilterGetComponentDo : LogicBlock
	{
		public Variable AudioChorusFilterIn;
		[Parameter(VariableType.Out, typeof(string),  Name="Error Message")]
		public Variable errorMessage=null;
		[Parameter(VariableType.In, typeof(System.Type),  Name="type")]
        public Variable typeIn = null;
		/// <summary>
		/// Shares its display name with the input; In copies the input value across unchanged, so
		/// later blocks can reuse the type without a second connection.
		/// </summary>
		[Parameter(VariableType.Out, typeof(System.Type),  Name="type")]
		public Variable typeOut=null;
		[Parameter(VariableType.Out, typeof(Component),  Name="result")]
		public Variable result=null;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			AudioChorusFilter source = AudioChorusFilterIn.Value as AudioChorusFilter;
			if(source == null)
			{
				// The Do blocks use this wording with "Instance" while the property blocks omit
				// it, so a graph that matches on the text must allow for both.
				errorMessage.Value = "AudioChorusFilter Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			// Result is written before the echoed type, so if the lookup throws, neither output
			// changes and no trigger fires.
			result.Value = source.GetComponent((System.Type)typeIn.Value);
			typeOut.Value = typeIn.Value;
			ActivateTrigger();
		}
	}
	
    /// <summary>
    /// Same lookup as the Type version, but the component type is given as a name string.
    /// </summary>
    [System.Obsolete]
	[VisualLogicBlockAttribute("GetComponent", "UnityEngine/AudioChorusFilter", ParentName = "[Inherited] AudioChorusFilter Do")]
	[VisualLogicBlockDescription(@"AudioChorusFilter.GetComponent()

Input parameters:
 - AudioChorusFilter Instance (AudioChorusFilter)
 - type (String)

Output parameters:
 - type (String)
 - result (Component)
")]
	public class AudioChorusFilterGetComponentDo1 : LogicBlock
	{
		public Variable AudioChorusFilterIn;
		[Parameter(VariableType.Out, typeof(string),  Name="Error Message")]
		public Variable errorMessage=null;
		[Parameter(VariableType.In, typeof(String),  Name="type")]
        public Variable typeIn = null;
		[Parameter(VariableType.Out, typeof(string),  Name="type")]
		public Variable typeOut=null;
		[Parameter(VariableType.Out, typeof(Component),  Name="result")]
		public Variable result=null;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			AudioChorusFilter source = AudioChorusFilterIn.Value as AudioChorusFilter;
			if(source == null)
			{
				errorMessage.Value = "AudioChorusFilter Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			// A name that matches no component on the object yields a null result rather than the
			// "Error" trigger, so the graph has to test result itself.
			result.Value = source.GetComponent((String)typeIn.Value);
			typeOut.Value = typeIn.Value;
			ActivateTrigger();
		}
	}
	
	/// <summary>
	/// Searches the filter's GameObject and then its children for the first component of the given
	/// Type; this overload leaves out inactive objects.
	/// </summary>
	[VisualLogicBlockAttribute("GetComponentInChildren", "UnityEngine/AudioChorusFilter", ParentName = "[Inherited] AudioChorusFilter Do")]
    [System.Obsolete]
    [VisualLogicBlockDescription(@"AudioChorusFilter.GetComponentInChildren()

Input parameters:
 - AudioChorusFilter Instance (AudioChorusFilter)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component)
")]
	public class AudioChorusFilterGetComponentInChildrenDo : LogicBlock
	{
		public Variable AudioChorusFilterIn;
		[Parameter(VariableType.Out, typeof(string),  Name="Error Message")]
		public Variable errorMessage=null;
		[Parameter(VariableType.In, typeof(System.Type),  Name="t")]
        public Variable tIn = null;
		[Parameter(VariableType.Out, typeof(System.Type),  Name="t")]
		public Variable tOut=null;
		[Parameter(VariableType.Out, typeof(Component),  Name="result")]
		public Variable result=null;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			AudioChorusFilter source = AudioChorusFilterIn.Value as AudioChorusFilter;
			if(source == null)
			{
				errorMessage.Value = "AudioChorusFilter Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			// "Error" covers only a missing filter; finding nothing is a normal exit with a null
			// result.
			result.Value = source.GetComponentInChildren((System.Type)tIn.Value);
			tOut.Value = tIn.Value;
			ActivateTrigger();
		}
	}
	
    /// <summary>
    /// Collects every component of the given Type on the filter's GameObject and its children into
    /// an array, which is empty rather than null when nothing matches.
    /// </summary>
    [System.Obsolete]
	[VisualLogicBlockAttribute("GetComponentsInChildren", "UnityEngine/AudioChorusFilter", ParentName = "[Inherited] AudioChorusFilter Do")]
	[VisualLogicBlockDescription(@"AudioChorusFilter.GetComponentsInChildren()

Input parameters:
 - AudioChorusFilter Instance (AudioChorusFilter)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component[])
")]
	public class AudioChorusFilterGetComponentsInChildrenDo : LogicBlock
	{
		public Variable AudioChorusFilterIn;
		[Parameter(VariableType.Out, typeof(string),  Name="Error Message")]
		public Variable errorMessage=null;
		[Parameter(VariableType.In, typeof(System.Type),  Name="t")]
        public Variable tIn = null;
		[Parameter(VariableType.Out, typeof(System.Type),  Name="t")]
		public Variable tOut=null;
		[Parameter(VariableType.Out, typeof(Component[]),  Name="result")]
		public Variable result=null;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			AudioChorusFilter source = AudioChorusFilterIn.Value as AudioChorusFilter;
			if(source == null)
			{
				errorMessage.Value = "AudioChorusFilter Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			// This overload has no includeInactive argument, so components on inactive children
			// are left out.
			result.Value = source.GetComponentsInChildren((System.Type)tIn.Value);
			tOut.Value = tIn.Value;
			ActivateTrigger();
		}
	}
	
    /// <summary>
    /// Same collection as the block above, with the caller choosing whether inactive children are
    /// searched.
    /// </summary>
    [System.Obsolete]
	[VisualLogicBlockAttribute("GetComponentsInChildren", "UnityEngine/AudioChorusFilter", ParentName = "[Inherited] AudioChorusFilter Do")]
	[VisualLogicBlockDescription(@"AudioChorusFilter.GetComponentsInChildren()

Input parameters:
 - AudioChorusFilter Instance (AudioChorusFilter)
 - t (Type)
 - includeInactive (Boolean)

Output parameters:
 - t (Type)
 - includeInactive (Boolean)
 - result (Component[])
")]
	public class AudioChorusFilterGetComponentsInChildrenDo1 : LogicBlock
	{
		public Variable AudioChorusFilterIn;
		[Parameter(VariableType.Out, typeof(string),  Name="Error Message")]
		public Variable errorMessage=null;
		[Parameter(VariableType.In, typeof(System.Type),  Name="t")]
        public Variable tIn = null;
		[Parameter(VariableType.Out, typeof(System.Type),  Name="t")]
		public Variable tOut=null;
		[Parameter(VariableType.In, typeof(Boolean),  Name="includeInactive")]
        public Variable includeInactiveIn = null;
		[Parameter(VariableType.Out, typeof(Boolean),  Name="includeInactive")]
		public Variable includeInactiveOut=null;
		[Parameter(VariableType.Out, typeof(Component[]),  Name="result")]
		public Variable result=null;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			AudioChorusFilter source = AudioChorusFilterIn.Value as AudioChorusFilter;
			if(source == null)
			{
				errorMessage.Value = "AudioChorusFilter Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			// Example: with one active and one disabled child each holding the type, false returns
			// only the active child's component, while true returns both. A null includeInactive
			// throws on unboxing, before any output is written.
			result.Value = source.GetComponentsInChildren((System.Type)tIn.Value, (Boolean)includeInactiveIn.Value);
			tOut.Value = tIn.Value;
			// Echoes the flag so downstream blocks can see which mode produced result.
			includeInactiveOut.Value = includeInactiveIn.Value;
			ActivateTrigger();
		}
	}
	
	/// <summary>
	/// Searches the filter's GameObject and then its ancestors for the first component of the given
	/// Type, returning null when none is found.
	/// </summary>
	[VisualLogicBlockAttribute("GetComponentInParent", "UnityEngine/AudioChorusFilter", ParentName = "[Inherited] AudioChorusFilter Do")]
	[VisualLogicBlockDescription(@"AudioChorusFilter.GetComponentInParent()

Input parameters:
 - AudioChorusFilter Instance (AudioChorusFilter)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component)
")]
    [System.Obsolete]
    public class AudioChorusFilterGetComponentInParentDo : LogicBlock
	{
		public Variable AudioChorusFilterIn;
		[Parameter(VariableType.Out, typeof(string),  Name="Error Message")]
		public Variable errorMessage=null;
		[Parameter(VariableType.In, typeof(System.Type),  Name="t")]
        public Variable tIn = null;
		[Parameter(VariableType.Out, typeof(System.Type),  Name="t")]
		public Variable tOut=null;
		[Parameter(VariableType.Out, typeof(Component),  Name="result")]
		public Variable result=null;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			AudioChorusFilter source = AudioChorusFilterIn.Value as AudioChorusFilter;
			if(source == null)
			{
				errorMessage.Value = "AudioChorusFilter Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			// As with the child lookups, a missing match is a normal exit, not an error.
			result.Value = source.GetComponentInParent((System.Type)tIn.Value);
			tOut.Value = tIn.Value;
			ActivateTrigger();
		}
	}
	
    /// <summary>
    /// Collects all matching components from the filter's GameObject and its ancestors into one
    /// array.
    /// </summary>
    [System.Obsolete]
	[VisualLogicBlockAttribute("GetComponentsInParent", "UnityEngine/AudioChorusFilter", ParentName = "[Inherited] AudioChorusFilter Do")]
	[VisualLogicBlockDescription(@"AudioChorusFilter.GetComponentsInParent()

Input parameters:
 - AudioChorusFilter Instance (AudioChorusFilter)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component[])
")]
	public class AudioChorusFilterGetComponentsInParentDo : LogicBlock
	{
		public Variable AudioChorusFilterIn;
		[Parameter(VariableType.Out, typeof(string),  Name="Error Message")]
		public Variable errorMessage=null;
		[Parameter(VariableType.In, typeof(System.Type),  Name="t")]
        public Variable tIn = null;
		[Parameter(VariableType.Out, typeof(System.Type),  Name="t")]
		public Variable tOut=null;
		[Parameter(VariableType.Out, typeof(Component[]),  Name="result")]
		public Variable result=null;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			AudioChorusFilter source = AudioChorusFilterIn.Value as AudioChorusFilter;
			if(source == null)
			{
				errorMessage.Value = "AudioChorusFilter Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			// The array is written before the echoed type; if nothing matches, it is empty and the
			// normal trigger still fires.
			result.Value = source.GetComponentsInParent((System.Type)tIn.Value);
			tOut.Value = tIn.Value;
			ActivateTrigger();
		}
	}
}
