/*
 * Wraps four Animator component queries as obsolete visual logic blocks. Each is a LogicBlock
 * whose In entry point reads its input Variables, calls the Animator method, copies the inputs to
 * the matching outputs and then fires a trigger. Three blocks register Exit and Error, and take
 * the Error path with a message when the instance is not an Animator. The tag comparison block
 * registers TRUE and FALSE instead and branches on the call's result. Blocks share no state; each
 * instance holds only its own Variables.
 */
using System;
using System.Collections.Generic;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Gets every component of type t on the Animator's GameObject and its ancestors;
	/// includeInactive decides whether inactive objects are searched as well.
	/// </summary>
	[Obsolete]
	[VisualLogicBlock("GetComponentsInParent", "UnityEngine/Animator", ParentName = "[Inherited] Animator Do")]
	[VisualLogicBlockDescription(@"Animator.GetComponentsInParent()

Input parameters:
 - Animator Instance (Animator)
 - t (Type)
 - includeInactive (Boolean)

Output parameters:
 - t (Type)
 - includeInactive (Boolean)
 - result (Component[])
")]
	public class AnimatorGetComponentsInParentDo1: LogicBlock
	{
		/// <summary>
		/// Holds the Animator to act on; null or any other type sends control to Error.
		/// </summary>
		public Variable AnimatorIn;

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

		/// <summary>
		/// Registers the triggers used by In, which fires Error by name and otherwise calls the
		/// parameterless ActivateTrigger.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			// The as cast turns a missing or wrongly typed input into null, so the check below
			// reports it instead of throwing.
			Animator anim = AnimatorIn.Value as Animator;
			if (anim == null)
			{
				// On this path only errorMessage is written, so every other output keeps whatever
				// it held before.
				errorMessage.Value = "Animator Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// The bool cast unboxes directly, so includeInactiveIn must hold a bool; null or
			// another type throws here rather than reaching Error.
			result.Value = anim.GetComponentsInParent((Type)tIn.Value, (bool)includeInactiveIn.Value);
			// Inputs are echoed to outputs before the trigger, so a chained block reads the same
			// values this call used.
			tOut.Value = tIn.Value;
			includeInactiveOut.Value = includeInactiveIn.Value;
			ActivateTrigger();
		}
	}
	
	/// <summary>
	/// Returns all components of the given type on the Animator's own GameObject as an array.
	/// </summary>
	[Obsolete]
	[VisualLogicBlock("GetComponents", "UnityEngine/Animator", ParentName = "[Inherited] Animator Do")]
	[VisualLogicBlockDescription(@"Animator.GetComponents()

Input parameters:
 - Animator Instance (Animator)
 - type (Type)

Output parameters:
 - type (Type)
 - result (Component[])
")]
	public class AnimatorGetComponentsDo: LogicBlock
	{
		public Variable AnimatorIn;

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
			Animator anim = AnimatorIn.Value as Animator;
			if (anim == null)
			{
				errorMessage.Value = "Animator Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			result.Value = anim.GetComponents((Type)typeIn.Value);
			typeOut.Value = typeIn.Value;
			ActivateTrigger();
		}
	}
	
	/// <summary>
	/// Variant that fills a caller-supplied List&lt;Component&gt; instead of returning a new array.
	/// </summary>
	[Obsolete]
	[VisualLogicBlock("GetComponents", "UnityEngine/Animator", ParentName = "[Inherited] Animator Do")]
	[VisualLogicBlockDescription(@"Animator.GetComponents()

Input parameters:
 - Animator Instance (Animator)
 - type (Type)
 - results (List`1)

Output parameters:
 - type (Type)
 - results (List<Component>)
")]
	public class AnimatorGetComponentsDo1: LogicBlock
	{
		public Variable AnimatorIn;

		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		
		[Parameter(VariableType.Input, typeof(Type), Name = "type")]
		public Variable typeIn;
		[Parameter(VariableType.Output, typeof(Type), Name = "type")]
		public Variable typeOut;
		[Parameter(VariableType.Input, typeof(System.Collections.Generic.List<Component>), Name = "results")]
		public Variable resultsIn;
		[Parameter(VariableType.Output, typeof(System.Collections.Generic.List<Component>), Name = "results")]
		public Variable resultsOut;
		/// <summary>
		/// Has no Parameter attribute; In sets it to the Animator itself.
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
			Animator anim = AnimatorIn.Value as Animator;
			if (anim == null)
			{
				errorMessage.Value = "Animator Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// The list in resultsIn is filled in place, and resultsOut then hands on that same
			// list reference, not a copy.
			anim.GetComponents((Type)typeIn.Value, (System.Collections.Generic.List<Component>)resultsIn.Value);
			typeOut.Value = typeIn.Value;
			resultsOut.Value = resultsIn.Value;
			result.Value = anim;
			ActivateTrigger();
		}
	}
	
	/// <summary>
	/// Tests the tag of the Animator's GameObject against tag and branches to TRUE or FALSE.
	/// </summary>
	[Obsolete]
	[VisualLogicBlock("CompareTag", "UnityEngine/Animator", ParentName = "[Inherited] Animator Do")]
	[VisualLogicBlockDescription(@"Animator.CompareTag()

Input parameters:
 - Animator Instance (Animator)
 - tag (String)

Output parameters:
 - tag (String)
 - result (Boolean)
")]
	public class AnimatorCompareTagDo: LogicBlock
	{
		public Variable AnimatorIn;

		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		
		[Parameter(VariableType.Input, typeof(string), Name = "tag")]
		public Variable tagIn;
		[Parameter(VariableType.Output, typeof(string), Name = "tag")]
		public Variable tagOut;
		[Parameter(VariableType.Output, typeof(bool), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}
		
		[EntryTrigger]
		public void In()
		{
			// Unlike its sibling blocks, this one uses a direct cast with no null check and
			// registers no Error trigger. A non-Animator value throws at the cast, and a null one
			// throws at the call.
			var anim = (Animator)AnimatorIn.Value;
			result.Value = anim.CompareTag((string)tagIn.Value);
			tagOut.Value = tagIn.Value;
			// result is written first and read back here, so it holds the comparison outcome
			// whichever trigger fires. The true case uses the parameterless ActivateTrigger, and
			// the false case names FALSE.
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
