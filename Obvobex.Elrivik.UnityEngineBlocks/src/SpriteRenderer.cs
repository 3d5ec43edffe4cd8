/*
 * Exposes inherited UnityEngine.Component calls on a SpriteRenderer as visual logic blocks, one
 * class per overload. Each block registers its output triggers in OnInitializeDefaultData, and its
 * entry trigger In reads the input Variables and converts them with As<T>(). It then calls the
 * Component method, copies each input value to its matching output, and fires a trigger. Every
 * block except CompareTag first checks the instance with an `as` cast; a null or wrong-typed value
 * sets the error message and fires "Error" without calling Unity. CompareTag instead branches to
 * its TRUE or FALSE outputs on the boolean result.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using System.Collections.Generic;

namespace Obvobex.Elrivik.UnityEngineBlocks {
	/// <summary>
	/// Block for the one-argument GetComponentsInChildren. Unity searches the renderer's own
	/// GameObject and then its children, and with this overload inactive children are left out.
	/// </summary>
	[VisualLogicBlock("GetComponentsInChildren", "UnityEngine/SpriteRenderer", ParentName = "[Inherited] SpriteRenderer Do")]
	[VisualLogicBlockDescription (@"SpriteRenderer.GetComponentsInChildren()

Input parameters:
 - SpriteRenderer Instance (SpriteRenderer)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component[])
")]
	[Obsolete]
	public class SpriteRendererGetComponentsInChildrenDo : LogicBlock
	{
		/// <summary>
		/// Holds the SpriteRenderer to act on; In reads it through an `as` cast, so any value of
		/// another type counts as missing.
		/// </summary>
		public Variable SpriteRendererIn;
		
		/// <summary>
		/// Set only on the Error path, just before the "Error" trigger fires; a successful run
		/// leaves it unchanged.
		/// </summary>
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		
		/// <summary>
		/// Component type to look for, converted with As&lt;System.Type&gt;() when In runs.
		/// </summary>
		[Parameter(VariableType.In, typeof(Type), Name = "t")]
		public Variable tIn;
		
		/// <summary>
		/// Receives the same value as tIn after the call, so later blocks can read the type from
		/// this block's outputs.
		/// </summary>
		[Parameter(VariableType.Out, typeof(Type), Name = "t")]
		public Variable tOut;
		
		/// <summary>
		/// Array returned by Unity, typed as Component[] whatever type was asked for; it is empty
		/// when nothing matches.
		/// </summary>
		[Parameter(VariableType.Out, typeof(Component[]), Name = "result")]
		public Variable result;
		
		/// <summary>
		/// Both triggers are registered here so In can fire either: "Error" is fired by name, and
		/// the success path calls the argument-less ActivateTrigger().
		/// </summary>
		public override void OnInitializeDefaultData () {
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}

		#region TriggerIn
		/// <summary>
		/// Runs the whole block in one pass: validate the instance, call Unity, mirror the inputs
		/// to the outputs, then fire a trigger.
		/// </summary>
		[EntryTrigger]
		public void In () {
			// A value that is null or is some other component, such as a Transform, gives null
			// here and takes the Error path below.
			SpriteRenderer srInst = SpriteRendererIn.Value as SpriteRenderer;
			if(srInst == null) {
				errorMessage.Value = "SpriteRenderer Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// The call goes through the Component base type, since GetComponentsInChildren is
			// inherited from Component rather than declared by SpriteRenderer.
			result.Value = (srInst as Component).GetComponentsInChildren(
				tIn.Value.As <System.Type>()
				);
			// Outputs are written only after the call succeeds; if the call throws, tOut and the
			// trigger are never reached.
			tOut.Value = tIn.Value;
			ActivateTrigger();
		}
		#endregion

	}

	/// <summary>
	/// Same as the block above, but the extra includeInactive flag decides whether children on
	/// inactive GameObjects are searched too.
	/// </summary>
	[VisualLogicBlock("GetComponentsInChildren", "UnityEngine/SpriteRenderer", ParentName = "[Inherited] SpriteRenderer Do")]
	[VisualLogicBlockDescription (@"SpriteRenderer.GetComponentsInChildren()

Input parameters:
 - SpriteRenderer Instance (SpriteRenderer)
 - t (Type)
 - includeInactive (Boolean)

Output parameters:
 - t (Type)
 - includeInactive (Boolean)
 - result (Component[])
")]
	[Obsolete]
	public class SpriteRendererGetComponentsInChildrenDo1 : LogicBlock
	{
		public Variable SpriteRendererIn;
		
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		
		[Parameter(VariableType.In, typeof(Type), Name = "t")]
		public Variable tIn;
		
		[Parameter(VariableType.Out, typeof(Type), Name = "t")]
		public Variable tOut;
		
		/// <summary>
		/// Converted with As&lt;System.Boolean&gt;(); true also returns components from inactive
		/// children.
		/// </summary>
		[Parameter(VariableType.In, typeof(bool), Name = "includeInactive")]
		public Variable includeInactiveIn;
		
		/// <summary>
		/// Mirrors includeInactiveIn so the flag can be read downstream.
		/// </summary>
		[Parameter(VariableType.Out, typeof(bool), Name = "includeInactive")]
		public Variable includeInactiveOut;
		
		[Parameter(VariableType.Out, typeof(Component[]), Name = "result")]
		public Variable result;
		
		public override void OnInitializeDefaultData () {
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}

		#region TriggerIn
		[EntryTrigger]
		public void In () {
			SpriteRenderer srInst = SpriteRendererIn.Value as SpriteRenderer;
			if(srInst == null) {
				errorMessage.Value = "SpriteRenderer Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// Example: t = typeof(Collider2D) and includeInactive = true returns the colliders on
			// this GameObject and on all its children, active or not.
			result.Value = (srInst as Component).GetComponentsInChildren(
				tIn.Value.As <System.Type>(),
				includeInactiveIn.Value.As <System.Boolean>()
				);
			tOut.Value = tIn.Value;
			// Copied after the call, like tOut, so both outputs reflect the inputs that produced
			// this result.
			includeInactiveOut.Value = includeInactiveIn.Value;
			ActivateTrigger();
		}
		#endregion

	}

	/// <summary>
	/// Block for GetComponentInParent, which returns a single Component instead of an array.
	/// </summary>
	[VisualLogicBlock("GetComponentInParent", "UnityEngine/SpriteRenderer", ParentName = "[Inherited] SpriteRenderer Do")]
	[VisualLogicBlockDescription (@"SpriteRenderer.GetComponentInParent()

Input parameters:
 - SpriteRenderer Instance (SpriteRenderer)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component)
")]
	[Obsolete]
	public class SpriteRendererGetComponentInParentDo : LogicBlock
	{
		public Variable SpriteRendererIn;
		
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		
		[Parameter(VariableType.In, typeof(Type), Name = "t")]
		public Variable tIn;
		
		[Parameter(VariableType.Out, typeof(Type), Name = "t")]
		public Variable tOut;
		
		[Parameter(VariableType.Out, typeof(Component), Name = "result")]
		public Variable result;
		
		public override void OnInitializeDefaultData () {
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}

		#region TriggerIn
		[EntryTrigger]
		public void In () {
			SpriteRenderer srInst = SpriteRendererIn.Value as SpriteRenderer;
			if(srInst == null) {
				errorMessage.Value = "SpriteRenderer Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// Unity checks this GameObject first and then walks up its parents, returning the
			// first match; if none is found, result holds null and the success trigger still
			// fires.
			result.Value = (srInst as Component).GetComponentInParent(
				tIn.Value.As <System.Type>()
				);
			tOut.Value = tIn.Value;
			ActivateTrigger();
		}
		#endregion

	}

	/// <summary>
	/// Block for the one-argument GetComponentsInParent, which gathers matches from this GameObject
	/// and all of its ancestors.
	/// </summary>
	[VisualLogicBlock("GetComponentsInParent", "UnityEngine/SpriteRenderer", ParentName = "[Inherited] SpriteRenderer Do")]
	[VisualLogicBlockDescription (@"SpriteRenderer.GetComponentsInParent()

Input parameters:
 - SpriteRenderer Instance (SpriteRenderer)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component[])
")]
	[Obsolete]
	public class SpriteRendererGetComponentsInParentDo : LogicBlock
	{
		public Variable SpriteRendererIn;
		
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		
		[Parameter(VariableType.In, typeof(Type), Name = "t")]
		public Variable tIn;
		
		[Parameter(VariableType.Out, typeof(Type), Name = "t")]
		public Variable tOut;
		
		[Parameter(VariableType.Out, typeof(Component[]), Name = "result")]
		public Variable result;
		
		public override void OnInitializeDefaultData () {
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}

		#region TriggerIn
		[EntryTrigger]
		public void In () {
			SpriteRenderer srInst = SpriteRendererIn.Value as SpriteRenderer;
			if(srInst == null) {
				errorMessage.Value = "SpriteRenderer Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// With this overload inactive ancestors are skipped; the two-argument block below lets
			// the caller include them.
			result.Value = (srInst as Component).GetComponentsInParent(
				tIn.Value.As <System.Type>()
				);
			tOut.Value = tIn.Value;
			ActivateTrigger();
		}
		#endregion

	}

	/// <summary>
	/// Parent search with the explicit includeInactive flag, mirroring the GetComponentsInChildren
	/// pair above.
	/// </summary>
	[VisualLogicBlock("GetComponentsInParent", "UnityEngine/SpriteRenderer", ParentName = "[Inherited] SpriteRenderer Do")]
	[VisualLogicBlockDescription (@"SpriteRenderer.GetComponentsInParent()

Input parameters:
 - SpriteRenderer Instance (SpriteRenderer)
 - t (Type)
 - includeInactive (Boolean)

Output parameters:
 - t (Type)
 - includeInactive (Boolean)
 - result (Component[])
")]
	[Obsolete]
	public class SpriteRendererGetComponentsInParentDo1 : LogicBlock
	{
		public Variable SpriteRendererIn;
		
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
		
		public override void OnInitializeDefaultData () {
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}

		#region TriggerIn
		[EntryTrigger]
		public void In () {
			SpriteRenderer srInst = SpriteRendererIn.Value as SpriteRenderer;
			if(srInst == null) {
				errorMessage.Value = "SpriteRenderer Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// Example: includeInactive = false on a renderer whose parent GameObject is inactive
			// leaves that parent's components out of the array.
			result.Value = (srInst as Component).GetComponentsInParent(
				tIn.Value.As <System.Type>(),
				includeInactiveIn.Value.As <System.Boolean>()
				);
			tOut.Value = tIn.Value;
			includeInactiveOut.Value = includeInactiveIn.Value;
			ActivateTrigger();
		}
		#endregion

	}

	/// <summary>
	/// Block for GetComponents, which looks only at the renderer's own GameObject, not at its
	/// children or parents.
	/// </summary>
	[VisualLogicBlock("GetComponents", "UnityEngine/SpriteRenderer", ParentName = "[Inherited] SpriteRenderer Do")]
	[VisualLogicBlockDescription (@"SpriteRenderer.GetComponents()

Input parameters:
 - SpriteRenderer Instance (SpriteRenderer)
 - type (Type)

Output parameters:
 - type (Type)
 - result (Component[])
")]
	[Obsolete]
	public class SpriteRendererGetComponentsDo : LogicBlock
	{
		public Variable SpriteRendererIn;
		
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		
		[Parameter(VariableType.In, typeof(Type), Name = "type")]
		public Variable typeIn;
		
		[Parameter(VariableType.Out, typeof(Type), Name = "type")]
		public Variable typeOut;
		
		[Parameter(VariableType.Out, typeof(Component[]), Name = "result")]
		public Variable result;
		
		public override void OnInitializeDefaultData () {
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}

		#region TriggerIn
		[EntryTrigger]
		public void In () {
			SpriteRenderer srInst = SpriteRendererIn.Value as SpriteRenderer;
			if(srInst == null) {
				errorMessage.Value = "SpriteRenderer Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// Returns every component on the GameObject that is of the given type or derives from
			// it, the renderer itself included when it matches.
			result.Value = (srInst as Component).GetComponents(
				typeIn.Value.As <System.Type>()
				);
			typeOut.Value = typeIn.Value;
			ActivateTrigger();
		}
		#endregion

	}

	/// <summary>
	/// GetComponents overload that fills a caller-supplied List&lt;Component&gt; instead of
	/// returning a new array.
	/// </summary>
	[VisualLogicBlock("GetComponents", "UnityEngine/SpriteRenderer", ParentName = "[Inherited] SpriteRenderer Do")]
	[VisualLogicBlockDescription (@"SpriteRenderer.GetComponents()

Input parameters:
 - SpriteRenderer Instance (SpriteRenderer)
 - type (Type)
 - results (List`1)

Output parameters:
 - type (Type)
 - results (List<Component>)
")]
	[Obsolete]
	public class SpriteRendererGetComponentsDo1 : LogicBlock
	{
		public Variable SpriteRendererIn;
		
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		
		[Parameter(VariableType.In, typeof(Type), Name = "type")]
		public Variable typeIn;
		
		[Parameter(VariableType.Out, typeof(Type), Name = "type")]
		public Variable typeOut;
		
		/// <summary>
		/// Must hold a List&lt;Component&gt;: Unity writes the found components into this list, and
		/// the call's return value is not used.
		/// </summary>
		[Parameter(VariableType.In, typeof(List<Component>), Name = "results")]
		public Variable resultsIn;
		
		/// <summary>
		/// Set from the filled input list after the call, so later blocks read the results from
		/// this output.
		/// </summary>
		[Parameter(VariableType.Out, typeof(List<Component>), Name = "results")]
		public Variable resultsOut;
		
		public Variable result;
		
		public override void OnInitializeDefaultData () {
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}

		#region TriggerIn
		[EntryTrigger]
		public void In () {
			SpriteRenderer srInst = SpriteRendererIn.Value as SpriteRenderer;
			if(srInst == null) {
				errorMessage.Value = "SpriteRenderer Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			(srInst as Component).GetComponents(
				typeIn.Value.As <System.Type>(),
				resultsIn.Value.As<System.Collections.Generic.List<UnityEngine.Component>>()
				);
			// The Unity call above returns nothing, so no result array is produced; the data
			// reaches later blocks only through resultsOut.
			typeOut.Value = typeIn.Value;
			resultsOut.Value = resultsIn.Value;
			result.Value = srInst;
			ActivateTrigger();
		}
		#endregion

	}

	/// <summary>
	/// CompareTag block; unlike the others, it routes on the outcome through TRUE and FALSE
	/// triggers rather than Exit and Error.
	/// </summary>
	[VisualLogicBlock("CompareTag", "UnityEngine/SpriteRenderer", ParentName = "[Inherited] SpriteRenderer Do")]
	[VisualLogicBlockDescription (@"SpriteRenderer.CompareTag()

Input parameters:
 - SpriteRenderer Instance (SpriteRenderer)
 - tag (String)

Output parameters:
 - tag (String)
 - result (Boolean)
")]
	[Obsolete]
	public class SpriteRendererCompareTagDo : LogicBlock
	{
		public Variable SpriteRendererIn;
		
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		
		[Parameter(VariableType.In, typeof(string), Name = "tag")]
		public Variable tagIn;
		
		[Parameter(VariableType.Out, typeof(string), Name = "tag")]
		public Variable tagOut;
		
		[Parameter(VariableType.Out, typeof(bool), Name = "result")]
		public Variable result;
		
		/// <summary>
		/// No "Error" trigger is registered, so this block has no failure output for a missing
		/// instance.
		/// </summary>
		public override void OnInitializeDefaultData () {
			RegisterOutputTrigger ("TRUE");
			RegisterOutputTrigger ("FALSE");
		}

		#region TriggerIn
		[EntryTrigger]
		public void In () {
			// Direct cast instead of `as`: a value of another type throws InvalidCastException
			// here instead of firing a trigger.
			SpriteRenderer srInst = (SpriteRenderer)(SpriteRendererIn.Value);
			// CompareTag checks the GameObject's tag against the given string; for example, a
			// GameObject tagged "Player" with tagIn "Player" gives true.
			result.Value = (srInst as Component).CompareTag(
				tagIn.Value.As <System.String>()
				);
			tagOut.Value = tagIn.Value;
			// The branch reads the stored result back through As<System.Boolean>() instead of
			// keeping the call's return in a local.
			if(result.Value.As <System.Boolean>())
			{
				ActivateTrigger();
				return;
			}
			// Reached only when the tag does not match; the match path has already returned after
			// the argument-less ActivateTrigger().
			ActivateTrigger("FALSE");
		}
		#endregion

	}

	/// <summary>
	/// Three-argument SendMessageUpwards block, which calls a named method on this GameObject's
	/// scripts and then on each of its ancestors.
	/// </summary>
	[VisualLogicBlock("SendMessageUpwards", "UnityEngine/SpriteRenderer", ParentName = "[Inherited] SpriteRenderer Do")]
	[VisualLogicBlockDescription (@"SpriteRenderer.SendMessageUpwards()

Input parameters:
 - SpriteRenderer Instance (SpriteRenderer)
 - methodName (String)
 - value (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - value (System.Object)
 - options (SendMessageOptions)
")]
	[Obsolete]
	public class SpriteRendererSendMessageUpwardsDo : LogicBlock
	{
		public Variable SpriteRendererIn;
		
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		
		[Parameter(VariableType.In, typeof(string), Name = "methodName")]
		public Variable methodNameIn;
		
		[Parameter(VariableType.Out, typeof(string), Name = "methodName")]
		public Variable methodNameOut;
		
		[Parameter(VariableType.In, typeof(object), Name = "value")]
		public Variable valueIn;
		
		[Parameter(VariableType.Out, typeof(object), Name = "value")]
		public Variable valueOut;
		
		/// <summary>
		/// SendMessageOptions decides what happens when no receiver is found: RequireReceiver makes
		/// Unity log an error, DontRequireReceiver stays silent.
		/// </summary>
		[Parameter(VariableType.In, typeof(SendMessageOptions), Name = "options")]
		public Variable optionsIn;
		
		[Parameter(VariableType.Out, typeof(SendMessageOptions), Name = "options")]
		public Variable optionsOut;
		
		public Variable result;
		
		public override void OnInitializeDefaultData () {
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}

		#region TriggerIn
		[EntryTrigger]
		public void In () {
			SpriteRenderer srInst = SpriteRendererIn.Value as SpriteRenderer;
			if(srInst == null) {
				errorMessage.Value = "SpriteRenderer Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			(srInst as Component).SendMessageUpwards(
				methodNameIn.Value.As <System.String>(),
				valueIn.Value.As <System.Object>(),
				optionsIn.Value.As <UnityEngine.SendMessageOptions>()
				);
			// All three inputs are mirrored only after the message has been sent, so any method it
			// reaches has already run by the time the outputs are set.
			methodNameOut.Value = methodNameIn.Value;
			valueOut.Value = valueIn.Value;
			optionsOut.Value = optionsIn.Value;
			result.Value = srInst;
			ActivateTrigger();
		}
		#endregion

	}

	/// <summary>
	/// Two-argument SendMessageUpwards block; with no options input, Unity's default of
	/// RequireReceiver applies.
	/// </summary>
	[VisualLogicBlock("SendMessageUpwards", "UnityEngine/SpriteRenderer", ParentName = "[Inherited] SpriteRenderer Do")]
	[VisualLogicBlockDescription (@"SpriteRenderer.SendMessageUpwards()

Input parameters:
 - SpriteRenderer Instance (SpriteRenderer)
 - methodName (String)
 - value (Object)

Output parameters:
 - methodName (String)
 - value (System.Object)
")]
	[Obsolete]
	public class SpriteRendererSendMessageUpwardsDo1 : LogicBlock
	{
		public Variable SpriteRendererIn;
		
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		
		[Parameter(VariableType.In, typeof(string), Name = "methodName")]
		public Variable methodNameIn;
		
		[Parameter(VariableType.Out, typeof(string), Name = "methodName")]
		public Variable methodNameOut;
		
		[Parameter(VariableType.In, typeof(object), Name = "value")]
		public Variable valueIn;
		
		[Parameter(VariableType.Out, typeof(object), Name = "value")]
		public Variable valueOut;
		
		public Variable result;
		
		public override void OnInitializeDefaultData () {
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}

		#region TriggerIn
		[EntryTrigger]
		public void In () {
			SpriteRenderer srInst = SpriteRendererIn.Value as SpriteRenderer;
			if(srInst == null) {
				errorMessage.Value = "SpriteRenderer Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			(srInst as Component).SendMessageUpwards(
				methodNameIn.Value.As <System.String>(),
				valueIn.Value.As <System.Object>()
				);
			// valueIn is passed as a plain object, so the receiving method gets it as its single
			// parameter, boxed if it is a value type.
			methodNameOut.Value = methodNameIn.Value;
			valueOut.Value = valueIn.Value;
			result.Value = srInst;
			ActivateTrigger();
		}
		#endregion

	}

	/// <summary>
	/// Name-only SendMessageUpwards block, which calls receiver methods with no argument and uses
	/// the default RequireReceiver option.
	/// </summary>
	[VisualLogicBlock("SendMessageUpwards", "UnityEngine/SpriteRenderer", ParentName = "[Inherited] SpriteRenderer Do")]
	[VisualLogicBlockDescription (@"SpriteRenderer.SendMessageUpwards()

Input parameters:
 - SpriteRenderer Instance (SpriteRenderer)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
	[Obsolete]
	public class SpriteRendererSendMessageUpwardsDo2 : LogicBlock
	{
		public Variable SpriteRendererIn;
		
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		
		[Parameter(VariableType.In, typeof(string), Name = "methodName")]
		public Variable methodNameIn;
		
		[Parameter(VariableType.Out, typeof(string), Name = "methodName")]
		public Variable methodNameOut;
		
		public Variable result;
		
		public override void OnInitializeDefaultData () {
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}

		#region TriggerIn
		[EntryTrigger]
		public void In () {
			SpriteRenderer srInst = SpriteRendererIn.Value as SpriteRenderer;
			if(srInst == null) {
				errorMessage.Value = "SpriteRenderer Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			(srInst as Component).SendMessageUpwards(
				methodNameIn.Value.As <System.String>()
				);
			// Only the method name is mirrored, since it is this overload's only input parameter.
			methodNameOut.Value = methodNameIn.Value;
			result.Value = srInst;
			ActivateTrigger();
		}
		#endregion

	}
}
