/*
 * Each class exposes one Unity GUIElement method as a visual logic block, so a graph can call it
 * on an instance read from GUIElementIn. OnInitializeDefaultData registers the output trigger
 * names, and the [EntryTrigger] method In does the work. Most blocks take the instance with an
 * `as` cast, and on null they write errorMessage, fire "Error" and return. Otherwise they call the
 * Unity method, store its return value in result, copy each input argument to its matching output,
 * and make the parameterless ActivateTrigger call. The CompareTag block differs: it casts
 * directly, has no error branch, and picks between two triggers based on the boolean result.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Wraps GUIElement.GetScreenRect(), which takes no arguments besides the instance, so the only
	/// data output on success is the Rect in result. This block is filed under the "GUIElement Do"
	/// parent, while every other block here uses "[Inherited] GUIElement Do".
	/// </summary>
	[VisualLogicBlock("GetScreenRect", "UnityEngine/GUIElement", ParentName = "GUIElement Do" )]
	[VisualLogicBlockDescription("GUIElement.GetScreenRect()\r\n\r\nInput parameters:\r\n - GUIElement Instance (GUIElement)\r\n\r\nOutput parameters:\r\n - result (Rect)\r\n" )]
	public class GUIElementGetScreenRectDo1 : LogicBlock
	{
		// Parameters
		public Variable GUIElementIn;
		/// <summary>
		/// Only the null-instance branch writes this, so a successful run leaves whatever message
		/// an earlier failed run stored.
		/// </summary>
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.Out, typeof(Rect), Name = "result")]
		public Variable result;
		
		/// <summary>
		/// These names are the same literals that In passes to ActivateTrigger, so the two places
		/// are kept in step.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			// Register Triggers
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			// Assigning parameters
			GUIElement instance = GUIElementIn.Value as GUIElement;
			// The `as` cast yields null both when the input is empty and when it holds a value
			// that is not a GUIElement, and Unity's overloaded == also treats a destroyed element
			// as null; all three cases reach this branch with the same message.
			if (instance == null) {
				errorMessage.Value = "GUIElement Instance is NULL";
				ActivateTrigger("Error");
				// Returning here skips the Unity call, so result keeps its previous value and only
				// the Error trigger fires.
				return;
			}
			
			// Executing
			result.Value = instance.GetScreenRect();
			
			// Exit
			ActivateTrigger();
		}
	}

	/// <summary>
	/// Wraps GetComponent(Type). The (Type) cast below throws InvalidCastException if typeIn holds
	/// something other than a Type, and that exception is not turned into the Error trigger.
	/// </summary>
	[VisualLogicBlockDescription("GUIElement.GetComponent()\r\n\r\nInput parameters:\r\n - GUIElement Instance (GUIElement)\r\n - type (Type)\r\n\r\nOutput parameters:\r\n - type (Type)\r\n - result (Component)\r\n" )]
	[Obsolete]
	[VisualLogicBlock("GetComponent", "UnityEngine/GUIElement", ParentName = "[Inherited] GUIElement Do" )]
	public class GUIElementGetComponentDo : LogicBlock
	{
		// Parameters
		public Variable GUIElementIn;
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.In, typeof(Type), Name = "type")]
		public Variable typeIn;
		[Parameter(VariableType.Out, typeof(Type), Name = "type")]
		public Variable typeOut;
		/// <summary>
		/// Holds whatever GetComponent returns, which is null when the element has no component of
		/// the requested type.
		/// </summary>
		[Parameter(VariableType.Out, typeof(Component), Name = "result")]
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			// Register Triggers
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			// Assigning parameters
			GUIElement instance = GUIElementIn.Value as GUIElement;
			if (instance == null) {
				errorMessage.Value = "GUIElement Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			// Executing
			result.Value = instance.GetComponent((Type)typeIn.Value);
			// The echo runs after the Unity call, so if the cast or the call throws, neither
			// result nor typeOut is written.
			typeOut.Value = typeIn.Value;
			
			// Exit
			ActivateTrigger();
		}
	}

	/// <summary>
	/// Same as the block above, except the component type is given by name as a string. A null
	/// string passes the (string) cast unchanged and goes straight to Unity.
	/// </summary>
	[Obsolete]
	[VisualLogicBlock("GetComponent", "UnityEngine/GUIElement", ParentName = "[Inherited] GUIElement Do" )]
	[VisualLogicBlockDescription("GUIElement.GetComponent()\r\n\r\nInput parameters:\r\n - GUIElement Instance (GUIElement)\r\n - type (String)\r\n\r\nOutput parameters:\r\n - type (String)\r\n - result (Component)\r\n" )]
	public class GUIElementGetComponentDo1 : LogicBlock
	{
		// Parameters
		public Variable GUIElementIn;
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.In, typeof(string), Name = "type")]
		public Variable typeIn;
		[Parameter(VariableType.Out, typeof(string), Name = "type")]
		public Variable typeOut;
		[Parameter(VariableType.Out, typeof(Component), Name = "result")]
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			// Register Triggers
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			// Assigning parameters
			GUIElement instance = GUIElementIn.Value as GUIElement;
			if (instance == null) {
				errorMessage.Value = "GUIElement Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			// Executing
			result.Value = instance.GetComponent((string)typeIn.Value);
			// Echoes the name string after the lookup, so downstream wiring can read the argument
			// this call used.
			typeOut.Value = typeIn.Value;
			
			// Exit
			ActivateTrigger();
		}
	}

	/// <summary>
	/// Wraps GetComponentInChildren(Type), which returns a single Component (or null), so result is
	/// typed Component rather than an array.
	/// </summary>
	[VisualLogicBlock("GetComponentInChildren", "UnityEngine/GUIElement", ParentName = "[Inherited] GUIElement Do" )]
	[VisualLogicBlockDescription("GUIElement.GetComponentInChildren()\r\n\r\nInput parameters:\r\n - GUIElement Instance (GUIElement)\r\n - t (Type)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - result (Component)\r\n" )]
	[Obsolete]
	public class GUIElementGetComponentInChildrenDo : LogicBlock
	{
		// Parameters
		public Variable GUIElementIn;
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.In, typeof(Type), Name = "t")]
		public Variable tIn;
		[Parameter(VariableType.Out, typeof(Type), Name = "t")]
		public Variable tOut;
		[Parameter(VariableType.Out, typeof(Component), Name = "result")]
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			// Register Triggers
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			// Assigning parameters
			GUIElement instance = GUIElementIn.Value as GUIElement;
			if (instance == null) {
				errorMessage.Value = "GUIElement Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			// Executing
			result.Value = instance.GetComponentInChildren((Type)tIn.Value);
			// tOut is written only on the success path, after result.
			tOut.Value = tIn.Value;
			
			// Exit
			ActivateTrigger();
		}
	}

	/// <summary>
	/// Wraps the one-argument GetComponentsInChildren(Type). Unlike the single-component blocks,
	/// this one's result output is typed Component[].
	/// </summary>
	[VisualLogicBlock("GetComponentsInChildren", "UnityEngine/GUIElement", ParentName = "[Inherited] GUIElement Do" )]
	[VisualLogicBlockDescription("GUIElement.GetComponentsInChildren()\r\n\r\nInput parameters:\r\n - GUIElement Instance (GUIElement)\r\n - t (Type)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - result (Component[])\r\n" )]
	[Obsolete]
	public class GUIElementGetComponentsInChildrenDo : LogicBlock
	{
		// Parameters
		public Variable GUIElementIn;
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.In, typeof(Type), Name = "t")]
		public Variable tIn;
		[Parameter(VariableType.Out, typeof(Type), Name = "t")]
		public Variable tOut;
		[Parameter(VariableType.Out, typeof(Component[]), Name = "result")]
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			// Register Triggers
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			// Assigning parameters
			GUIElement instance = GUIElementIn.Value as GUIElement;
			if (instance == null) {
				errorMessage.Value = "GUIElement Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			// Executing
			result.Value = instance.GetComponentsInChildren((Type)tIn.Value);
			tOut.Value = tIn.Value;
			
			// Exit
			ActivateTrigger();
		}
	}

	/// <summary>
	/// Overload with includeInactive, which is read through an unboxing (bool) cast. An empty value
	/// throws NullReferenceException, and a boxed int, for example, throws InvalidCastException;
	/// both happen before any output is written.
	/// </summary>
	[VisualLogicBlock("GetComponentsInChildren", "UnityEngine/GUIElement", ParentName = "[Inherited] GUIElement Do" )]
	[Obsolete]
	[VisualLogicBlockDescription("GUIElement.GetComponentsInChildren()\r\n\r\nInput parameters:\r\n - GUIElement Instance (GUIElement)\r\n - t (Type)\r\n - includeInactive (Boolean)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - includeInactive (Boolean)\r\n - result (Component[])\r\n" )]
	public class GUIElementGetComponentsInChildrenDo1 : LogicBlock
	{
		// Parameters
		public Variable GUIElementIn;
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.In, typeof(Type), Name = "t")]
		public Variable tIn;
		[Parameter(VariableType.Out, typeof(Type), Name = "t")]
		public Variable tOut;
		[Parameter(VariableType.In, typeof(bool), Name = "includeInactive")]
		public Variable includeInactiveIn;
		[Parameter(VariableType.Out, typeof(bool), Name = "includeInactive")]
		public Variable includeInactiveOut;
		[Parameter(VariableType.Out, typeof(Component[]), Name = "result")]
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			// Register Triggers
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			// Assigning parameters
			GUIElement instance = GUIElementIn.Value as GUIElement;
			if (instance == null) {
				errorMessage.Value = "GUIElement Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			// Executing
			result.Value = instance.GetComponentsInChildren((Type)tIn.Value, (bool)includeInactiveIn.Value);
			tOut.Value = tIn.Value;
			// Both inputs are echoed only after the array is stored, in the same order as the
			// arguments.
			includeInactiveOut.Value = includeInactiveIn.Value;
			
			// Exit
			ActivateTrigger();
		}
	}

	/// <summary>
	/// Wraps GetComponentInParent(Type) and returns a single Component.
	/// </summary>
	[VisualLogicBlock("GetComponentInParent", "UnityEngine/GUIElement", ParentName = "[Inherited] GUIElement Do" )]
	[Obsolete]
	[VisualLogicBlockDescription("GUIElement.GetComponentInParent()\r\n\r\nInput parameters:\r\n - GUIElement Instance (GUIElement)\r\n - t (Type)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - result (Component)\r\n" )]
	public class GUIElementGetComponentInParentDo : LogicBlock
	{
		// Parameters
		public Variable GUIElementIn;
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.In, typeof(Type), Name = "t")]
		public Variable tIn;
		[Parameter(VariableType.Out, typeof(Type), Name = "t")]
		public Variable tOut;
		[Parameter(VariableType.Out, typeof(Component), Name = "result")]
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			// Register Triggers
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			// Assigning parameters
			GUIElement instance = GUIElementIn.Value as GUIElement;
			if (instance == null) {
				errorMessage.Value = "GUIElement Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			// Executing
			result.Value = instance.GetComponentInParent((Type)tIn.Value);
			// tOut mirrors tIn as in the other blocks, so a graph can chain on the argument
			// without wiring the source again.
			tOut.Value = tIn.Value;
			
			// Exit
			ActivateTrigger();
		}
	}

	/// <summary>
	/// Wraps the one-argument GetComponentsInParent(Type), whose Component[] result is stored as
	/// is.
	/// </summary>
	[VisualLogicBlock("GetComponentsInParent", "UnityEngine/GUIElement", ParentName = "[Inherited] GUIElement Do" )]
	[VisualLogicBlockDescription("GUIElement.GetComponentsInParent()\r\n\r\nInput parameters:\r\n - GUIElement Instance (GUIElement)\r\n - t (Type)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - result (Component[])\r\n" )]
	[Obsolete]
	public class GUIElementGetComponentsInParentDo : LogicBlock
	{
		// Parameters
		public Variable GUIElementIn;
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.In, typeof(Type), Name = "t")]
		public Variable tIn;
		[Parameter(VariableType.Out, typeof(Type), Name = "t")]
		public Variable tOut;
		[Parameter(VariableType.Out, typeof(Component[]), Name = "result")]
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			// Register Triggers
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			// Assigning parameters
			GUIElement instance = GUIElementIn.Value as GUIElement;
			if (instance == null) {
				errorMessage.Value = "GUIElement Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			// Executing
			result.Value = instance.GetComponentsInParent((Type)tIn.Value);
			tOut.Value = tIn.Value;
			
			// Exit
			ActivateTrigger();
		}
	}

	/// <summary>
	/// The includeInactive overload of GetComponentsInParent. Its input follows the same unboxing
	/// rule as the children variant: it must hold a boxed bool.
	/// </summary>
	[Obsolete]
	[VisualLogicBlock("GetComponentsInParent", "UnityEngine/GUIElement", ParentName = "[Inherited] GUIElement Do" )]
	[VisualLogicBlockDescription("GUIElement.GetComponentsInParent()\r\n\r\nInput parameters:\r\n - GUIElement Instance (GUIElement)\r\n - t (Type)\r\n - includeInactive (Boolean)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - includeInactive (Boolean)\r\n - result (Component[])\r\n" )]
	public class GUIElementGetComponentsInParentDo1 : LogicBlock
	{
		// Parameters
		public Variable GUIElementIn;
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.In, typeof(Type), Name = "t")]
		public Variable tIn;
		[Parameter(VariableType.Out, typeof(Type), Name = "t")]
		public Variable tOut;
		[Parameter(VariableType.In, typeof(bool), Name = "includeInactive")]
		public Variable includeInactiveIn;
		[Parameter(VariableType.Out, typeof(bool), Name = "includeInactive")]
		public Variable includeInactiveOut;
		[Parameter(VariableType.Out, typeof(Component[]), Name = "result")]
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			// Register Triggers
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			// Assigning parameters
			GUIElement instance = GUIElementIn.Value as GUIElement;
			if (instance == null) {
				errorMessage.Value = "GUIElement Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			// Executing
			result.Value = instance.GetComponentsInParent((Type)tIn.Value, (bool)includeInactiveIn.Value);
			tOut.Value = tIn.Value;
			// Echo order matches the argument order: first t, then includeInactive.
			includeInactiveOut.Value = includeInactiveIn.Value;
			
			// Exit
			ActivateTrigger();
		}
	}

	/// <summary>
	/// Wraps GetComponents(Type), which returns a fresh Component[] that is stored straight into
	/// result.
	/// </summary>
	[VisualLogicBlockDescription("GUIElement.GetComponents()\r\n\r\nInput parameters:\r\n - GUIElement Instance (GUIElement)\r\n - type (Type)\r\n\r\nOutput parameters:\r\n - type (Type)\r\n - result (Component[])\r\n" )]
	[Obsolete]
	[VisualLogicBlock("GetComponents", "UnityEngine/GUIElement", ParentName = "[Inherited] GUIElement Do" )]
	public class GUIElementGetComponentsDo : LogicBlock
	{
		// Parameters
		public Variable GUIElementIn;
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.In, typeof(Type), Name = "type")]
		public Variable typeIn;
		[Parameter(VariableType.Out, typeof(Type), Name = "type")]
		public Variable typeOut;
		[Parameter(VariableType.Out, typeof(Component[]), Name = "result")]
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			// Register Triggers
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			// Assigning parameters
			GUIElement instance = GUIElementIn.Value as GUIElement;
			if (instance == null) {
				errorMessage.Value = "GUIElement Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			// Executing
			result.Value = instance.GetComponents((Type)typeIn.Value);
			typeOut.Value = typeIn.Value;
			
			// Exit
			ActivateTrigger();
		}
	}

	/// <summary>
	/// Wraps the GetComponents overload that fills a caller-supplied List&lt;Component&gt; instead
	/// of returning an array. The list enters through resultsIn and leaves through resultsOut.
	/// </summary>
	[Obsolete]
	[VisualLogicBlockDescription("GUIElement.GetComponents()\r\n\r\nInput parameters:\r\n - GUIElement Instance (GUIElement)\r\n - type (Type)\r\n - results (List`1)\r\n\r\nOutput parameters:\r\n - type (Type)\r\n - results (List<Component>)\r\n" )]
	[VisualLogicBlock("GetComponents", "UnityEngine/GUIElement", ParentName = "[Inherited] GUIElement Do" )]
	public class GUIElementGetComponentsDo1 : LogicBlock
	{
		// Parameters
		public Variable GUIElementIn;
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.In, typeof(Type), Name = "type")]
		public Variable typeIn;
		[Parameter(VariableType.Out, typeof(Type), Name = "type")]
		public Variable typeOut;
		/// <summary>
		/// The list object to be filled is supplied from outside the block; the
		/// (List&lt;Component&gt;) cast below requires exactly that type or null.
		/// </summary>
		[Parameter(VariableType.In, typeof(System.Collections.Generic.List<Component>), Name = "results")]
		public Variable resultsIn;
		[Parameter(VariableType.Out, typeof(System.Collections.Generic.List<Component>), Name = "results")]
		public Variable resultsOut;
		/// <summary>
		/// Unlike the other fields in this class, this one has no Parameter attribute. The In
		/// method fills it with the GUIElement instance itself, not with the components.
		/// </summary>
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			// Register Triggers
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			// Assigning parameters
			GUIElement instance = GUIElementIn.Value as GUIElement;
			if (instance == null) {
				errorMessage.Value = "GUIElement Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			// Executing
			instance.GetComponents((Type)typeIn.Value, (System.Collections.Generic.List<Component>)resultsIn.Value);
			typeOut.Value = typeIn.Value;
			// Passes on the value read from resultsIn, which is the list the call above has just
			// filled.
			resultsOut.Value = resultsIn.Value;
			// Stores the instance that was queried, so after a successful run result.Value refers
			// to the same object as GUIElementIn.Value.
			result.Value = instance;
			
			// Exit
			ActivateTrigger();
		}
	}

	/// <summary>
	/// Wraps CompareTag(string) and turns the boolean outcome into a choice between two trigger
	/// paths instead of a single exit.
	/// </summary>
	[VisualLogicBlock("CompareTag", "UnityEngine/GUIElement", ParentName = "[Inherited] GUIElement Do" )]
	[Obsolete]
	[VisualLogicBlockDescription("GUIElement.CompareTag()\r\n\r\nInput parameters:\r\n - GUIElement Instance (GUIElement)\r\n - tag (String)\r\n\r\nOutput parameters:\r\n - tag (String)\r\n - result (Boolean)\r\n" )]
	public class GUIElementCompareTagDo : LogicBlock
	{
		// Parameters
		public Variable GUIElementIn;
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.In, typeof(string), Name = "tag")]
		public Variable tagIn;
		[Parameter(VariableType.Out, typeof(string), Name = "tag")]
		public Variable tagOut;
		[Parameter(VariableType.Out, typeof(bool), Name = "result")]
		public Variable result;
		
		/// <summary>
		/// Registers "TRUE" and "FALSE" in place of "Exit" and "Error"; In never calls
		/// ActivateTrigger("Error").
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			// Register Triggers
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}
		
		/// <summary>
		/// The instance is taken with a direct cast rather than `as`. A value of another type
		/// throws InvalidCastException, a null passes the cast and then throws
		/// NullReferenceException on the CompareTag call, and errorMessage is never written.
		/// </summary>
		[EntryTrigger]
		public void In()
		{
			// Assigning parameters
			GUIElement instance = (GUIElement)GUIElementIn.Value;
			
			// Executing
			result.Value = instance.CompareTag((string)tagIn.Value);
			// The tag is echoed before branching, so both paths see tagOut already set.
			tagOut.Value = tagIn.Value;
			// The result is read back from result.Value and unboxed. For example, with tag
			// "Player" on an element tagged "Player", result holds true and the parameterless
			// trigger call runs; for any other tag, "FALSE" fires.
			if ((bool)result.Value) {
				ActivateTrigger();
			} else {
				// The false branch names its trigger explicitly, while the true branch relies on
				// the parameterless call.
				ActivateTrigger("FALSE");
			}
		}
	}

}
