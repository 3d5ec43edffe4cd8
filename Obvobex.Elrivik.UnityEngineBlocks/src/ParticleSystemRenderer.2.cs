/*
 * Wraps UnityEngine lookups (`GetComponent`, its child, parent and plural forms) and `CompareTag`
 * on a `ParticleSystemRenderer` as visual logic blocks, one class per overload. Each class stores
 * its pins as `Variable` fields, registers named output triggers in `OnInitializeDefaultData`, and
 * does its work in the `In` entry trigger. Every block except the `CompareTag` one reads the
 * renderer with `as`. When that gives null, it writes a message to the error pin, fires "Error"
 * and returns. Otherwise it casts the inputs to their declared types, calls Unity, writes the
 * result and copies each input back out before firing the parameterless trigger.
 */
using Obvobex.Elrivik.Runtime;
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Block for the Type-based single lookup: on success `result` holds whatever
    /// `GetComponent(Type)` returns for the renderer's GameObject, and the "type" input is passed
    /// through to an output pin of the same name.
    /// </summary>
    [VisualLogicBlockDescription(@"ParticleSystemRenderer.GetComponent()

Input parameters:
 - ParticleSystemRenderer Instance (ParticleSystemRenderer)
 - type (Type)

Output parameters:
 - type (Type)
 - result (Component)
")]
	[VisualLogicBlock("GetComponent", "UnityEngine/ParticleSystemRenderer", ParentName = "[Inherited] ParticleSystemRenderer Do")]
	[Obsolete]
	public class ParticleSystemRendererGetComponentDo : LogicBlock
	{
		public Variable ParticleSystemRendererIn;
		/// <summary>
		/// Written only on the null-instance path. A successful run leaves whatever value an
		/// earlier failed run put here.
		/// </summary>
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.Input, typeof(Type), Name = "type")]
		public Variable typeIn;
		[Parameter(VariableType.Output, typeof(Type), Name = "type")]
		public Variable typeOut;
		/// <summary>
		/// Holds the `Component` returned by Unity, or null when the GameObject has no component of
		/// the requested type.
		/// </summary>
		[Parameter(VariableType.Output, typeof(Component), Name = "result")]
		public Variable result;

		/// <summary>
		/// Declares the two exits this block can leave by. "Error" is fired by name in `In`, while
		/// the success path uses the parameterless `ActivateTrigger`.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			// `as` gives null both when the pin is empty and when it holds some other type. For
			// example, a `Transform` in this pin takes the "Error" path with the same message as
			// an empty pin.
			ParticleSystemRenderer ParticleSystemRenderer = ParticleSystemRendererIn.Value as ParticleSystemRenderer;
			// The local is typed as a `UnityEngine.Object` subclass, so this uses Unity's
			// overloaded equality. A destroyed renderer therefore also counts as null and goes to
			// "Error".
			if (ParticleSystemRenderer == null)
			{
				errorMessage.Value = "ParticleSystemRenderer Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// The input is cast directly to `Type`. A value of any other type throws
			// `InvalidCastException` here, before any output is written.
			result.Value = ParticleSystemRenderer.GetComponent((Type)typeIn.Value);
			// Passes the same `Type` object through unchanged, so the output pin always mirrors
			// what was supplied.
			typeOut.Value = typeIn.Value;
			// Both outputs are assigned before this call, so they already hold this run's values
			// when the trigger fires.
			ActivateTrigger();
		}
	}

	/// <summary>
	/// Variant of the lookup that identifies the component by a type-name string instead of a
	/// `Type` object. The string is echoed out just as the `Type` is in the block above.
	/// </summary>
	[VisualLogicBlockDescription(@"ParticleSystemRenderer.GetComponent()

Input parameters:
 - ParticleSystemRenderer Instance (ParticleSystemRenderer)
 - type (String)

Output parameters:
 - type (String)
 - result (Component)
")]
	[VisualLogicBlock("GetComponent", "UnityEngine/ParticleSystemRenderer", ParentName = "[Inherited] ParticleSystemRenderer Do")]
	[Obsolete]
	public class ParticleSystemRendererGetComponentDo1 : LogicBlock
	{
		public Variable ParticleSystemRendererIn;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.Input, typeof(string), Name = "type")]
		public Variable typeIn;
		[Parameter(VariableType.Output, typeof(string), Name = "type")]
		public Variable typeOut;
		[Parameter(VariableType.Output, typeof(Component), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			ParticleSystemRenderer ParticleSystemRenderer = ParticleSystemRendererIn.Value as ParticleSystemRenderer;
			if (ParticleSystemRenderer == null)
			{
				errorMessage.Value = "ParticleSystemRenderer Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// The input must be a string or null. A non-string value makes the cast throw, and the
			// error trigger is not fired in that case.
			result.Value = ParticleSystemRenderer.GetComponent((string)typeIn.Value);
			typeOut.Value = typeIn.Value;
			ActivateTrigger();
		}
	}

	/// <summary>
	/// Searches the renderer's own GameObject and its children through
	/// `GetComponentInChildren(Type)`, returning one `Component` or null.
	/// </summary>
	[VisualLogicBlockDescription(@"ParticleSystemRenderer.GetComponentInChildren()

Input parameters:
 - ParticleSystemRenderer Instance (ParticleSystemRenderer)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component)
")]
	[VisualLogicBlock("GetComponentInChildren", "UnityEngine/ParticleSystemRenderer", ParentName = "[Inherited] ParticleSystemRenderer Do")]
	[Obsolete]
	public class ParticleSystemRendererGetComponentInChildrenDo : LogicBlock
	{
		public Variable ParticleSystemRendererIn;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.Input, typeof(Type), Name = "t")]
		public Variable tIn;
		[Parameter(VariableType.Output, typeof(Type), Name = "t")]
		public Variable tOut;
		[Parameter(VariableType.Output, typeof(Component), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			ParticleSystemRenderer ParticleSystemRenderer = ParticleSystemRendererIn.Value as ParticleSystemRenderer;
			if (ParticleSystemRenderer == null)
			{
				errorMessage.Value = "ParticleSystemRenderer Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// Uses the single-argument overload, so the value of inactive children is left to
			// Unity's default for that overload.
			result.Value = ParticleSystemRenderer.GetComponentInChildren((Type)tIn.Value);
			tOut.Value = tIn.Value;
			ActivateTrigger();
		}
	}

	/// <summary>
	/// Collects every matching component from the renderer's GameObject and its children into a new
	/// `Component[]`, using the one-argument overload.
	/// </summary>
	[VisualLogicBlockDescription(@"ParticleSystemRenderer.GetComponentsInChildren()

Input parameters:
 - ParticleSystemRenderer Instance (ParticleSystemRenderer)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component[])
")]
	[VisualLogicBlock("GetComponentsInChildren", "UnityEngine/ParticleSystemRenderer", ParentName = "[Inherited] ParticleSystemRenderer Do")]
	[Obsolete]
	public class ParticleSystemRendererGetComponentsInChildrenDo : LogicBlock
	{
		public Variable ParticleSystemRendererIn;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.Input, typeof(Type), Name = "t")]
		public Variable tIn;
		[Parameter(VariableType.Output, typeof(Type), Name = "t")]
		public Variable tOut;
		[Parameter(VariableType.Output, typeof(Component[]), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			ParticleSystemRenderer ParticleSystemRenderer = ParticleSystemRendererIn.Value as ParticleSystemRenderer;
			if (ParticleSystemRenderer == null)
			{
				errorMessage.Value = "ParticleSystemRenderer Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			result.Value = ParticleSystemRenderer.GetComponentsInChildren((Type)tIn.Value);
			tOut.Value = tIn.Value;
			ActivateTrigger();
		}
	}

	/// <summary>
	/// Same as the block above, but the caller decides through the "includeInactive" pin whether
	/// children on inactive GameObjects are included.
	/// </summary>
	[VisualLogicBlockDescription(@"ParticleSystemRenderer.GetComponentsInChildren()

Input parameters:
 - ParticleSystemRenderer Instance (ParticleSystemRenderer)
 - t (Type)
 - includeInactive (Boolean)

Output parameters:
 - t (Type)
 - includeInactive (Boolean)
 - result (Component[])
")]
	[VisualLogicBlock("GetComponentsInChildren", "UnityEngine/ParticleSystemRenderer", ParentName = "[Inherited] ParticleSystemRenderer Do")]
	[Obsolete]
	public class ParticleSystemRendererGetComponentsInChildrenDo1 : LogicBlock
	{
		public Variable ParticleSystemRendererIn;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.Input, typeof(Type), Name = "t")]
		public Variable tIn;
		[Parameter(VariableType.Output, typeof(Type), Name = "t")]
		public Variable tOut;
		[Parameter(VariableType.Input, typeof(bool), Name = "includeInactive")]
		public Variable includeInactiveIn;
		[Parameter(VariableType.Output, typeof(bool), Name = "includeInactive")]
		public Variable includeInactiveOut;
		[Parameter(VariableType.Output, typeof(Component[]), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			ParticleSystemRenderer ParticleSystemRenderer = ParticleSystemRendererIn.Value as ParticleSystemRenderer;
			if (ParticleSystemRenderer == null)
			{
				errorMessage.Value = "ParticleSystemRenderer Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// `(bool)includeInactiveIn.Value` unboxes the pin's value. An empty pin throws
			// `NullReferenceException` and any non-bool value throws `InvalidCastException`, so
			// the pin must hold a boxed bool before `In` runs.
			result.Value = ParticleSystemRenderer.GetComponentsInChildren((Type)tIn.Value, (bool)includeInactiveIn.Value);
			tOut.Value = tIn.Value;
			// Both inputs are echoed, so a chained block can read the same `Type` and flag from
			// this block's outputs.
			includeInactiveOut.Value = includeInactiveIn.Value;
			ActivateTrigger();
		}
	}

	/// <summary>
	/// Single upward lookup through `GetComponentInParent(Type)`, which starts at the renderer's
	/// own GameObject and walks toward the root.
	/// </summary>
	[VisualLogicBlockDescription(@"ParticleSystemRenderer.GetComponentInParent()

Input parameters:
 - ParticleSystemRenderer Instance (ParticleSystemRenderer)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component)
")]
	[VisualLogicBlock("GetComponentInParent", "UnityEngine/ParticleSystemRenderer", ParentName = "[Inherited] ParticleSystemRenderer Do")]
	[Obsolete]
	public class ParticleSystemRendererGetComponentInParentDo : LogicBlock
	{
		public Variable ParticleSystemRendererIn;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.Input, typeof(Type), Name = "t")]
		public Variable tIn;
		[Parameter(VariableType.Output, typeof(Type), Name = "t")]
		public Variable tOut;
		[Parameter(VariableType.Output, typeof(Component), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			ParticleSystemRenderer ParticleSystemRenderer = ParticleSystemRendererIn.Value as ParticleSystemRenderer;
			if (ParticleSystemRenderer == null)
			{
				errorMessage.Value = "ParticleSystemRenderer Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			result.Value = ParticleSystemRenderer.GetComponentInParent((Type)tIn.Value);
			tOut.Value = tIn.Value;
			ActivateTrigger();
		}
	}

	/// <summary>
	/// Array form of the upward search, collecting every matching `Component` from the renderer's
	/// GameObject and its ancestors with the one-argument overload.
	/// </summary>
	[VisualLogicBlockDescription(@"ParticleSystemRenderer.GetComponentsInParent()

Input parameters:
 - ParticleSystemRenderer Instance (ParticleSystemRenderer)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component[])
")]
	[VisualLogicBlock("GetComponentsInParent", "UnityEngine/ParticleSystemRenderer", ParentName = "[Inherited] ParticleSystemRenderer Do")]
	[Obsolete]
	public class ParticleSystemRendererGetComponentsInParentDo : LogicBlock
	{
		public Variable ParticleSystemRendererIn;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.Input, typeof(Type), Name = "t")]
		public Variable tIn;
		[Parameter(VariableType.Output, typeof(Type), Name = "t")]
		public Variable tOut;
		[Parameter(VariableType.Output, typeof(Component[]), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			ParticleSystemRenderer ParticleSystemRenderer = ParticleSystemRendererIn.Value as ParticleSystemRenderer;
			if (ParticleSystemRenderer == null)
			{
				errorMessage.Value = "ParticleSystemRenderer Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			result.Value = ParticleSystemRenderer.GetComponentsInParent((Type)tIn.Value);
			tOut.Value = tIn.Value;
			ActivateTrigger();
		}
	}

	/// <summary>
	/// Upward array search with an explicit "includeInactive" flag. It shares the unboxing rule of
	/// the child version: the flag pin must hold a boxed bool.
	/// </summary>
	[VisualLogicBlockDescription(@"ParticleSystemRenderer.GetComponentsInParent()

Input parameters:
 - ParticleSystemRenderer Instance (ParticleSystemRenderer)
 - t (Type)
 - includeInactive (Boolean)

Output parameters:
 - t (Type)
 - includeInactive (Boolean)
 - result (Component[])
")]
	[VisualLogicBlock("GetComponentsInParent", "UnityEngine/ParticleSystemRenderer", ParentName = "[Inherited] ParticleSystemRenderer Do")]
	[Obsolete]
	public class ParticleSystemRendererGetComponentsInParentDo1 : LogicBlock
	{
		public Variable ParticleSystemRendererIn;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.Input, typeof(Type), Name = "t")]
		public Variable tIn;
		[Parameter(VariableType.Output, typeof(Type), Name = "t")]
		public Variable tOut;
		[Parameter(VariableType.Input, typeof(bool), Name = "includeInactive")]
		public Variable includeInactiveIn;
		[Parameter(VariableType.Output, typeof(bool), Name = "includeInactive")]
		public Variable includeInactiveOut;
		[Parameter(VariableType.Output, typeof(Component[]), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			ParticleSystemRenderer ParticleSystemRenderer = ParticleSystemRendererIn.Value as ParticleSystemRenderer;
			if (ParticleSystemRenderer == null)
			{
				errorMessage.Value = "ParticleSystemRenderer Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// Both casts happen inside the argument list, so a bad value in either pin throws
			// before `result` or the echoed outputs change.
			result.Value = ParticleSystemRenderer.GetComponentsInParent((Type)tIn.Value, (bool)includeInactiveIn.Value);
			tOut.Value = tIn.Value;
			includeInactiveOut.Value = includeInactiveIn.Value;
			ActivateTrigger();
		}
	}

	/// <summary>
	/// Returns a fresh `Component[]` of every component of the given type on the renderer's own
	/// GameObject only, without searching children or parents.
	/// </summary>
	[VisualLogicBlockDescription(@"ParticleSystemRenderer.GetComponents()

Input parameters:
 - ParticleSystemRenderer Instance (ParticleSystemRenderer)
 - type (Type)

Output parameters:
 - type (Type)
 - result (Component[])
")]
	[VisualLogicBlock("GetComponents", "UnityEngine/ParticleSystemRenderer", ParentName = "[Inherited] ParticleSystemRenderer Do")]
	[Obsolete]
	public class ParticleSystemRendererGetComponentsDo : LogicBlock
	{
		public Variable ParticleSystemRendererIn;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.Input, typeof(Type), Name = "type")]
		public Variable typeIn;
		[Parameter(VariableType.Output, typeof(Type), Name = "type")]
		public Variable typeOut;
		[Parameter(VariableType.Output, typeof(Component[]), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			ParticleSystemRenderer ParticleSystemRenderer = ParticleSystemRendererIn.Value as ParticleSystemRenderer;
			if (ParticleSystemRenderer == null)
			{
				errorMessage.Value = "ParticleSystemRenderer Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			result.Value = ParticleSystemRenderer.GetComponents((Type)typeIn.Value);
			typeOut.Value = typeIn.Value;
			ActivateTrigger();
		}
	}

	/// <summary>
	/// List-filling form of `GetComponents`: the caller supplies a `List&lt;Component&gt;` and
	/// Unity writes the matches into it instead of returning an array.
	/// </summary>
	[VisualLogicBlockDescription(@"ParticleSystemRenderer.GetComponents()

Input parameters:
 - ParticleSystemRenderer Instance (ParticleSystemRenderer)
 - type (Type)
 - results (List`1)

Output parameters:
 - type (Type)
 - results (List<Component>)
")]
	[VisualLogicBlock("GetComponents", "UnityEngine/ParticleSystemRenderer", ParentName = "[Inherited] ParticleSystemRenderer Do")]
	[Obsolete]
	public class ParticleSystemRendererGetComponentsDo1 : LogicBlock
	{
		public Variable ParticleSystemRendererIn;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.Input, typeof(Type), Name = "type")]
		public Variable typeIn;
		[Parameter(VariableType.Output, typeof(Type), Name = "type")]
		public Variable typeOut;
		/// <summary>
		/// Input pin carrying the list that Unity fills. Because `List&lt;Component&gt;` is a
		/// reference type, the block and whoever supplied it hold the same object.
		/// </summary>
		[Parameter(VariableType.Input, typeof(List<Component>), Name = "results")]
		public Variable resultsIn;
		[Parameter(VariableType.Output, typeof(List<Component>), Name = "results")]
		public Variable resultsOut;
	          public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			ParticleSystemRenderer ParticleSystemRenderer = ParticleSystemRendererIn.Value as ParticleSystemRenderer;
			if (ParticleSystemRenderer == null)
			{
				errorMessage.Value = "ParticleSystemRenderer Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// The return value is void, so the matches are visible only through the list passed
			// in. That list is cast from the pin and modified in place.
			ParticleSystemRenderer.GetComponents((Type)typeIn.Value, (List<Component>)resultsIn.Value);
			typeOut.Value = typeIn.Value;
			// Assigns the same list reference, not a copy, so the output pin and the input pin
			// point at one list holding the matches.
			resultsOut.Value = resultsIn.Value;
                        result.Value = ParticleSystemRenderer;
			ActivateTrigger();
		}
	}

	/// <summary>
	/// Tests the renderer's GameObject tag against a string. Instead of "Exit"/"Error", this block
	/// branches on the answer through "TRUE" and "FALSE".
	/// </summary>
	[VisualLogicBlockDescription(@"ParticleSystemRenderer.CompareTag()

Input parameters:
 - ParticleSystemRenderer Instance (ParticleSystemRenderer)
 - tag (String)

Output parameters:
 - tag (String)
 - result (Boolean)
")]
	[VisualLogicBlock("CompareTag", "UnityEngine/ParticleSystemRenderer", ParentName = "[Inherited] ParticleSystemRenderer Do")]
	[Obsolete]
	public class ParticleSystemRendererCompareTagDo : LogicBlock
	{
		public Variable ParticleSystemRendererIn;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.Input, typeof(string), Name = "tag")]
		public Variable tagIn;
		[Parameter(VariableType.Output, typeof(string), Name = "tag")]
		public Variable tagOut;
		[Parameter(VariableType.Output, typeof(bool), Name = "result")]
		public Variable result;

		/// <summary>
		/// Registers the two branch exits. The true branch is reached through the parameterless
		/// `ActivateTrigger` and the false branch through "FALSE" by name.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}

		[EntryTrigger]
		public void In()
		{
			// A direct cast rather than `as`: an empty pin passes null through and a value of
			// another type throws `InvalidCastException` at this line. No "Error" trigger is
			// registered for this block.
			ParticleSystemRenderer ParticleSystemRenderer = (ParticleSystemRenderer)ParticleSystemRendererIn.Value;
                        // The bool answer is boxed into the result pin first and then read back
                        // below, so the branch taken always matches the stored output.
                        result.Value = ParticleSystemRenderer.CompareTag((string)tagIn.Value);
			tagOut.Value = tagIn.Value;
			// The boxed value is unboxed to pick the exit. For example, a renderer whose
			// GameObject tag equals the input string leads to the parameterless trigger, and any
			// other tag fires "FALSE".
			if ((bool)result.Value)
			{
				ActivateTrigger();
			}
			else
			{
				ActivateTrigger("FALSE");
			}
		}
	}
}
