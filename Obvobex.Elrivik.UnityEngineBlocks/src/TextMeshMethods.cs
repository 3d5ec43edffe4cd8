/*
 * Each class exposes one UnityEngine component lookup on a TextMesh as a visual logic block. The
 * [EntryTrigger] method In reads the TextMesh input. If that input is not a TextMesh, In writes a
 * fixed message to the error output, fires "Error" and stops. Otherwise In calls the Unity lookup,
 * stores what it returns in result, copies every input argument to its matching output, and calls
 * the parameterless ActivateTrigger. OnInitializeDefaultData registers the "Exit" and "Error"
 * trigger names that In relies on.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Looks up a component on the TextMesh's GameObject by a Type value and passes that Type
	/// through unchanged.
	/// </summary>
	[VisualLogicBlock("GetComponent", "UnityEngine/TextMesh", ParentName = "[Inherited] TextMesh Do")]
	[VisualLogicBlockDescription(@"TextMesh.GetComponent()

Input parameters:
 - TextMesh Instance (TextMesh)
 - type (Type)

Output parameters:
 - type (Type)
 - result (Component)
")]
	[System.ObsoleteAttribute]
	public class
	TextMeshGetComponentDo:
	LogicBlock
	{
		/// <summary>
		/// Unlike the other fields, this one carries no Parameter attribute; In reads it with an
		/// `as` cast, so any value that is not a TextMesh counts as missing.
		/// </summary>
		public Variable TextMeshIn;
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.In, typeof(Type), Name = "type")]
		public Variable typeIn;
		[Parameter(VariableType.Out, typeof(Type), Name = "type")]
		public Variable typeOut;
		[Parameter(VariableType.Out, typeof(Component), Name = "result")]
		public Variable result;
		/// <summary>
		/// Registers both exits. In fires "Error" by name and leaves by the parameterless
		/// ActivateTrigger call on success.
		/// </summary>
		public override void OnInitializeDefaultData() 
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In()
		{
			TextMesh instance;
			// `as` gives null both when the value is null and when it holds some other type, so
			// either case takes the Error branch below.
			instance = TextMeshIn.Value as TextMesh;
			if (instance == null)
			{
				errorMessage.Value = "TextMesh Instance is NULL";
				ActivateTrigger("Error");
				// Returning here skips the lookup, so result and typeOut keep whatever values they
				// held from an earlier run.
				return;
			}
			// The cast throws InvalidCastException if typeIn holds a non-null value that is not a
			// Type. In that case no output after this line is written and no trigger fires.
			result.Value = instance.GetComponent((Type)typeIn.Value);
			// The Type is echoed only after the lookup succeeds, so downstream blocks can reuse it
			// without wiring the original source again.
			typeOut.Value = typeIn.Value;
			ActivateTrigger();
		}
	}
	/// <summary>
	/// Shares the block name "GetComponent" with TextMeshGetComponentDo and differs only in taking
	/// the type as a string name rather than a Type.
	/// </summary>
	[VisualLogicBlockDescription(@"TextMesh.GetComponent()

Input parameters:
 - TextMesh Instance (TextMesh)
 - type (String)

Output parameters:
 - type (String)
 - result (Component)
")]
	[VisualLogicBlock("GetComponent", "UnityEngine/TextMesh", ParentName = "[Inherited] TextMesh Do")]
	[System.ObsoleteAttribute]
	public class
	TextMeshGetComponentDo1:
	LogicBlock
	{
		public Variable TextMeshIn;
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
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In()
		{
			TextMesh instance;
			// Same null-or-wrong-type check as the Type-based variant, with the same error text.
			instance = TextMeshIn.Value as TextMesh;
			if (instance == null)
			{
				errorMessage.Value = "TextMesh Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// Unity resolves the string as a type name. When no component matches, result is set
			// to null and the success path still runs.
			result.Value = instance.GetComponent((string)typeIn.Value);
			typeOut.Value = typeIn.Value;
			ActivateTrigger();
		}
	}
	[VisualLogicBlock("GetComponentInChildren", "UnityEngine/TextMesh", ParentName = "[Inherited] TextMesh Do")]
	[VisualLogicBlockDescription(@"TextMesh.GetComponentInChildren()

Input parameters:
 - TextMesh Instance (TextMesh)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component)
")]
	[System.ObsoleteAttribute]
	public class
	TextMeshGetComponentInChildrenDo:
	LogicBlock
	{
		public Variable TextMeshIn;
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
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In()
		{
			TextMesh instance;
			instance = TextMeshIn.Value as TextMesh;
			if (instance == null)
			{
				errorMessage.Value = "TextMesh Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// Unity searches the TextMesh's own GameObject and then its children, returning the
			// first match or null.
			result.Value = instance.GetComponentInChildren((Type)tIn.Value);
			// Echoes the Type input after the lookup, as the other blocks do.
			tOut.Value = tIn.Value;
			ActivateTrigger();
		}
	}
	/// <summary>
	/// Same input shape as TextMeshGetComponentInChildrenDo, but result is an array holding every
	/// match rather than the first one.
	/// </summary>
	[VisualLogicBlockDescription(@"TextMesh.GetComponentsInChildren()

Input parameters:
 - TextMesh Instance (TextMesh)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component[])
")]
	[VisualLogicBlock("GetComponentsInChildren", "UnityEngine/TextMesh", ParentName = "[Inherited] TextMesh Do")]
	[System.ObsoleteAttribute]
	public class
	TextMeshGetComponentsInChildrenDo:
	LogicBlock
	{
		public Variable TextMeshIn;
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
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In()
		{
			TextMesh instance;
			instance = TextMeshIn.Value as TextMesh;
			if (instance == null)
			{
				errorMessage.Value = "TextMesh Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// Without the includeInactive argument, Unity's overload skips inactive children. With
			// no matches the result is an empty array, not null.
			result.Value = instance.GetComponentsInChildren((Type)tIn.Value);
			tOut.Value = tIn.Value;
			ActivateTrigger();
		}
	}
	/// <summary>
	/// Adds the includeInactive flag to the array search and echoes it as a second pass-through
	/// output.
	/// </summary>
	[VisualLogicBlockDescription(@"TextMesh.GetComponentsInChildren()

Input parameters:
 - TextMesh Instance (TextMesh)
 - t (Type)
 - includeInactive (Boolean)

Output parameters:
 - t (Type)
 - includeInactive (Boolean)
 - result (Component[])
")]
	[VisualLogicBlock("GetComponentsInChildren", "UnityEngine/TextMesh", ParentName = "[Inherited] TextMesh Do")]
	[System.ObsoleteAttribute]
	public class
	TextMeshGetComponentsInChildrenDo1:
	LogicBlock
	{
		public Variable TextMeshIn;
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.In, typeof(Type), Name = "t")]
		public Variable tIn;
		[Parameter(VariableType.Out, typeof(Type), Name = "t")]
		public Variable tOut;
		[Parameter(VariableType.In, typeof(Boolean), Name = "includeInactive")]
		public Variable includeInactiveIn;
		[Parameter(VariableType.Out, typeof(Boolean), Name = "includeInactive")]
		public Variable includeInactiveOut;
		[Parameter(VariableType.Out, typeof(Component[]), Name = "result")]
		public Variable result;
		public override void OnInitializeDefaultData() 
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In()
		{
			TextMesh instance;
			instance = TextMeshIn.Value as TextMesh;
			if (instance == null)
			{
				errorMessage.Value = "TextMesh Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// The (Boolean) cast unboxes the input, so a null includeInactiveIn throws
			// NullReferenceException and a non-bool value throws InvalidCastException. Passing
			// true also returns components found on inactive GameObjects.
			result.Value = instance.GetComponentsInChildren((Type)tIn.Value, (Boolean)includeInactiveIn.Value);
			tOut.Value = tIn.Value;
			// Both inputs are copied out only after result is set, so a throwing lookup leaves all
			// three outputs unchanged.
			includeInactiveOut.Value = includeInactiveIn.Value;
			ActivateTrigger();
		}
	}
	/// <summary>
	/// Walks upward instead of downward, returning the first matching component on the TextMesh's
	/// GameObject or its ancestors.
	/// </summary>
	[VisualLogicBlockDescription(@"TextMesh.GetComponentInParent()

Input parameters:
 - TextMesh Instance (TextMesh)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component)
")]
	[VisualLogicBlock("GetComponentInParent", "UnityEngine/TextMesh", ParentName = "[Inherited] TextMesh Do")]
	[System.ObsoleteAttribute]
	public class
	TextMeshGetComponentInParentDo:
	LogicBlock
	{
		public Variable TextMeshIn;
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
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In()
		{
			TextMesh instance;
			instance = TextMeshIn.Value as TextMesh;
			if (instance == null)
			{
				errorMessage.Value = "TextMesh Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// Returns null when neither the GameObject nor any ancestor has a component of type t;
			// the success trigger still fires.
			result.Value = instance.GetComponentInParent((Type)tIn.Value);
			tOut.Value = tIn.Value;
			ActivateTrigger();
		}
	}
	/// <summary>
	/// The array form of the upward search, collecting every match on the GameObject and its
	/// ancestors.
	/// </summary>
	[VisualLogicBlockDescription(@"TextMesh.GetComponentsInParent()

Input parameters:
 - TextMesh Instance (TextMesh)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component[])
")]
	[VisualLogicBlock("GetComponentsInParent", "UnityEngine/TextMesh", ParentName = "[Inherited] TextMesh Do")]
	[System.ObsoleteAttribute]
	public class
	TextMeshGetComponentsInParentDo:
	LogicBlock
	{
		public Variable TextMeshIn;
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
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In()
		{
			TextMesh instance;
			instance = TextMeshIn.Value as TextMesh;
			if (instance == null)
			{
				errorMessage.Value = "TextMesh Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// No includeInactive argument is passed, so Unity's default for this overload decides
			// whether inactive ancestors are included.
			result.Value = instance.GetComponentsInParent((Type)tIn.Value);
			tOut.Value = tIn.Value;
			// Fires only after both outputs are written, so blocks triggered next see the current
			// result and t.
			ActivateTrigger();
		}
	}
}
