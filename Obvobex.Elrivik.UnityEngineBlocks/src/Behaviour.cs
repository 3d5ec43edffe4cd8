/*
 * Exposes members of UnityEngine.Behaviour as visual logic blocks. Each class declares input and
 * output Variables through Parameter attributes, registers an "Exit" and an "Error" output trigger
 * in OnInitializeDefaultData, and does its work in the In method marked as the entry trigger. In
 * reads the Behaviour input. If that input is missing, is not a Behaviour, or compares equal to
 * null, In writes a message to the error output and fires "Error". Otherwise it reads or writes
 * one property, or calls one component lookup, stores the results in the output Variables and
 * fires the no-argument trigger. Setter and lookup blocks also pass their inputs back out so a
 * graph can keep chaining from them.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks {

	/// <summary>
	/// Getter block for particleSystem, grouped under the "[Inherited] Behaviour Get" parent name
	/// it shares with the other getters here.
	/// </summary>
	[VisualLogicBlock ("particleSystem", "UnityEngine/Behaviour", ParentName = "[Inherited] Behaviour Get")]
	[VisualLogicBlockDescription ("Return particleSystem (ParticleSystem) property of Behaviour")]
	public class BehaviourparticleSystemGet : Obvobex.Elrivik.Runtime.LogicBlock {

		/// <summary>
		/// Any value can arrive in this slot, but In only proceeds when it converts to a Behaviour.
		/// </summary>
		[Parameter (VariableType.In, typeof (UnityEngine.Behaviour), Name = "Behaviour")]
		public Variable BehaviourIn;
		/// <summary>
		/// Assigned only on the success path, so after an Error run it keeps whatever an earlier
		/// run stored.
		/// </summary>
		[Parameter (VariableType.Out, typeof (UnityEngine.ParticleSystem), Name = "particleSystem")]
		public Variable particlesystemOut;
		/// <summary>
		/// Written only on the Error path and never cleared, so after an "Exit" it still holds the
		/// message left by an earlier failed run.
		/// </summary>
		[Parameter (VariableType.Out, typeof (String), Name = "Error Message")]
		public Variable errorMessage;

		/// <summary>
		/// Registers both outputs this block can fire. The "Error" string here must match the name
		/// passed to ActivateTrigger in In, so renaming it means changing both places.
		/// </summary>
		public override void OnInitializeDefaultData () {
			base.RegisterOutputTrigger ("Exit");
			base.RegisterOutputTrigger ("Error");
		}

		[EntryTrigger]
		public void In () {
			// The as cast yields null for a value of another type. For example, a Transform is a
			// Component but not a Behaviour, so it takes the same Error path with the "Behaviour
			// is NULL" message.
			var _in_object = BehaviourIn.Value as UnityEngine.Behaviour;
			// The comparison is typed as Behaviour, so it uses UnityEngine.Object's overloaded
			// operator. A destroyed Behaviour therefore counts as null here, not only a null
			// reference.
			var _in_object_not_null = (UnityEngine.Behaviour)null != _in_object;
			if (_in_object_not_null == false) {
				errorMessage.Value = "Behaviour is NULL";
				// Returning right after firing Error keeps the block from also firing its normal
				// output on the same run.
				base.ActivateTrigger("Error");
				return;
			}

			// Always true at this point, since the false case returned above; the property read
			// happens only inside this branch.
			if (_in_object_not_null) {

				particlesystemOut.Value = _in_object.particleSystem;

				// The no-argument call, not the named "Error" one, signals success. Outputs are
				// assigned before it, so blocks reached through this trigger see the new values.
				base.ActivateTrigger();
			}
		}

	}


	/// <summary>
	/// gameObject getter with the same input check as the particleSystem block; its output is the
	/// GameObject the Behaviour is attached to.
	/// </summary>
	[VisualLogicBlock ("gameObject", "UnityEngine/Behaviour", ParentName = "[Inherited] Behaviour Get")]
	[VisualLogicBlockDescription ("Return gameObject (GameObject) property of Behaviour")]
	[Obsolete]
	public class BehaviourgameObjectGet : Obvobex.Elrivik.Runtime.LogicBlock {

		[Parameter (VariableType.In, typeof (UnityEngine.Behaviour), Name = "Behaviour")]
		public Variable BehaviourIn;
		[Parameter (VariableType.Out, typeof (UnityEngine.GameObject), Name = "gameObject")]
		public Variable gameobjectOut;
		[Parameter (VariableType.Out, typeof (String), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData () {
			base.RegisterOutputTrigger ("Exit");
			base.RegisterOutputTrigger ("Error");
		}

		[EntryTrigger]
		public void In () {
			var _in_object = BehaviourIn.Value as UnityEngine.Behaviour;
			var _in_object_not_null = (UnityEngine.Behaviour)null != _in_object;
			if (_in_object_not_null == false) {
				errorMessage.Value = "Behaviour is NULL";
				base.ActivateTrigger("Error");
				return;
			}

			if (_in_object_not_null) {

				// A live component always has an owning GameObject, so in practice only the input
				// check routes this block to Error.
				gameobjectOut.Value = _in_object.gameObject;

				base.ActivateTrigger();
			}
		}

	}


	/// <summary>
	/// tag getter; the output is a plain String rather than a Unity object.
	/// </summary>
	[VisualLogicBlock ("tag", "UnityEngine/Behaviour", ParentName = "[Inherited] Behaviour Get")]
	[VisualLogicBlockDescription ("Return tag (String) property of Behaviour")]
	[Obsolete]
	public class BehaviourtagGet : Obvobex.Elrivik.Runtime.LogicBlock {

		[Parameter (VariableType.In, typeof (UnityEngine.Behaviour), Name = "Behaviour")]
		public Variable BehaviourIn;
		[Parameter (VariableType.Out, typeof (String), Name = "tag")]
		public Variable tagOut;
		[Parameter (VariableType.Out, typeof (String), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData () {
			base.RegisterOutputTrigger ("Exit");
			base.RegisterOutputTrigger ("Error");
		}

		[EntryTrigger]
		public void In () {
			var _in_object = BehaviourIn.Value as UnityEngine.Behaviour;
			var _in_object_not_null = (UnityEngine.Behaviour)null != _in_object;
			if (_in_object_not_null == false) {
				errorMessage.Value = "Behaviour is NULL";
				base.ActivateTrigger("Error");
				return;
			}

			if (_in_object_not_null) {

				// Component.tag returns the owning GameObject's tag, so two Behaviours on the same
				// object report the same string.
				tagOut.Value = _in_object.tag;

				base.ActivateTrigger();
			}
		}

	}


	/// <summary>
	/// tag setter: writes the string input to the Behaviour's tag and hands the same instance back
	/// out for chaining.
	/// </summary>
	[VisualLogicBlock ("tag", "UnityEngine/Behaviour", ParentName = "[Inherited] Behaviour Set")]
	[VisualLogicBlockDescription ("Sets tag (String) property of Behaviour")]
	[Obsolete]
	public class BehaviourtagSet : Obvobex.Elrivik.Runtime.LogicBlock {

		[Parameter (VariableType.In, typeof (UnityEngine.Behaviour), Name = "Behaviour")]
		public Variable BehaviourIn;
		/// <summary>
		/// Cast straight to String in In, so a value of another type throws InvalidCastException
		/// before anything is written or any trigger fires.
		/// </summary>
		[Parameter (VariableType.In, typeof (String), Name = "tag")]
		public Variable tagIn;
		/// <summary>
		/// Same Behaviour that came in; it is set only after the tag assignment succeeds.
		/// </summary>
		[Parameter (VariableType.Out, typeof (UnityEngine.Behaviour), Name = "Behaviour")]
		public Variable BehaviourOut;
		[Parameter (VariableType.Out, typeof (String), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData () {
			base.RegisterOutputTrigger ("Exit");
			base.RegisterOutputTrigger ("Error");
		}

		[EntryTrigger]
		public void In () {
			var _in_object = BehaviourIn.Value as UnityEngine.Behaviour;
			var _in_object_not_null = (UnityEngine.Behaviour)null != _in_object;
			if (_in_object_not_null == false) {
				errorMessage.Value = "Behaviour is NULL";
				base.ActivateTrigger("Error");
				return;
			}

			if (_in_object_not_null) {

				// Unity only accepts tags defined in the project's tag list and throws for any
				// other string. In that case neither BehaviourOut nor a trigger is set.
				_in_object.tag = (System.String)tagIn.Value;
				// Echoing the instance lets a following block keep working on it without another
				// wire from the original source.
				BehaviourOut.Value = _in_object;

				base.ActivateTrigger();
			}
		}

	}


	/// <summary>
	/// name getter; the result is the name of the GameObject, not of the component type.
	/// </summary>
	[VisualLogicBlock ("name", "UnityEngine/Behaviour", ParentName = "[Inherited] Behaviour Get")]
	[VisualLogicBlockDescription ("Return name (String) property of Behaviour")]
	[Obsolete]
	public class BehaviournameGet : Obvobex.Elrivik.Runtime.LogicBlock {

		[Parameter (VariableType.In, typeof (UnityEngine.Behaviour), Name = "Behaviour")]
		public Variable BehaviourIn;
		[Parameter (VariableType.Out, typeof (String), Name = "name")]
		public Variable nameOut;
		[Parameter (VariableType.Out, typeof (String), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData () {
			base.RegisterOutputTrigger ("Exit");
			base.RegisterOutputTrigger ("Error");
		}

		[EntryTrigger]
		public void In () {
			var _in_object = BehaviourIn.Value as UnityEngine.Behaviour;
			var _in_object_not_null = (UnityEngine.Behaviour)null != _in_object;
			if (_in_object_not_null == false) {
				errorMessage.Value = "Behaviour is NULL";
				base.ActivateTrigger("Error");
				return;
			}

			if (_in_object_not_null) {

				// Component.name reads the owning GameObject's name, so this is the same string
				// the GameObject itself would report.
				nameOut.Value = _in_object.name;

				base.ActivateTrigger();
			}
		}

	}


	/// <summary>
	/// name setter, echoing the Behaviour out like the tag setter.
	/// </summary>
	[VisualLogicBlock ("name", "UnityEngine/Behaviour", ParentName = "[Inherited] Behaviour Set")]
	[VisualLogicBlockDescription ("Sets name (String) property of Behaviour")]
	[Obsolete]
	public class BehaviournameSet : Obvobex.Elrivik.Runtime.LogicBlock {

		[Parameter (VariableType.In, typeof (UnityEngine.Behaviour), Name = "Behaviour")]
		public Variable BehaviourIn;
		[Parameter (VariableType.In, typeof (String), Name = "name")]
		public Variable nameIn;
		[Parameter (VariableType.Out, typeof (UnityEngine.Behaviour), Name = "Behaviour")]
		public Variable BehaviourOut;
		[Parameter (VariableType.Out, typeof (String), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData () {
			base.RegisterOutputTrigger ("Exit");
			base.RegisterOutputTrigger ("Error");
		}

		[EntryTrigger]
		public void In () {
			var _in_object = BehaviourIn.Value as UnityEngine.Behaviour;
			var _in_object_not_null = (UnityEngine.Behaviour)null != _in_object;
			if (_in_object_not_null == false) {
				errorMessage.Value = "Behaviour is NULL";
				base.ActivateTrigger("Error");
				return;
			}

			if (_in_object_not_null) {

				// Renames the owning GameObject, which every other component on that object then
				// reports. The rename happens before BehaviourOut is assigned, so the output
				// already carries the new name.
				_in_object.name = (System.String)nameIn.Value;
				BehaviourOut.Value = _in_object;

				base.ActivateTrigger();
			}
		}

	}


	/// <summary>
	/// hideFlags getter; the value is a flags enum, so several bits such as HideInHierarchy and
	/// NotEditable can be combined in one result.
	/// </summary>
	[VisualLogicBlock ("hideFlags", "UnityEngine/Behaviour", ParentName = "[Inherited] Behaviour Get")]
	[VisualLogicBlockDescription ("Return hideFlags (HideFlags) property of Behaviour")]
	[Obsolete]
	public class BehaviourhideFlagsGet : Obvobex.Elrivik.Runtime.LogicBlock {

		[Parameter (VariableType.In, typeof (UnityEngine.Behaviour), Name = "Behaviour")]
		public Variable BehaviourIn;
		/// <summary>
		/// Typed as HideFlags, so consumers must cast the stored value back to that enum.
		/// </summary>
		[Parameter (VariableType.Out, typeof (UnityEngine.HideFlags), Name = "hideFlags")]
		public Variable hideflagsOut;
		[Parameter (VariableType.Out, typeof (String), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData () {
			base.RegisterOutputTrigger ("Exit");
			base.RegisterOutputTrigger ("Error");
		}

		[EntryTrigger]
		public void In () {
			var _in_object = BehaviourIn.Value as UnityEngine.Behaviour;
			var _in_object_not_null = (UnityEngine.Behaviour)null != _in_object;
			if (_in_object_not_null == false) {
				errorMessage.Value = "Behaviour is NULL";
				base.ActivateTrigger("Error");
				return;
			}

			if (_in_object_not_null) {

				hideflagsOut.Value = _in_object.hideFlags;

				base.ActivateTrigger();
			}
		}

	}


	/// <summary>
	/// hideFlags setter; it replaces all flags at once rather than adding to the existing ones.
	/// </summary>
	[VisualLogicBlock ("hideFlags", "UnityEngine/Behaviour", ParentName = "[Inherited] Behaviour Set")]
	[VisualLogicBlockDescription ("Sets hideFlags (HideFlags) property of Behaviour")]
	[Obsolete]
	public class BehaviourhideFlagsSet : Obvobex.Elrivik.Runtime.LogicBlock {

		[Parameter (VariableType.In, typeof (UnityEngine.Behaviour), Name = "Behaviour")]
		public Variable BehaviourIn;
		[Parameter (VariableType.In, typeof (UnityEngine.HideFlags), Name = "hideFlags")]
		public Variable hideFlagsIn;
		/// <summary>
		/// Set only after the flags are written, so a failing cast leaves it untouched.
		/// </summary>
		[Parameter (VariableType.Out, typeof (UnityEngine.Behaviour), Name = "Behaviour")]
		public Variable BehaviourOut;
		[Parameter (VariableType.Out, typeof (String), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData () {
			base.RegisterOutputTrigger ("Exit");
			base.RegisterOutputTrigger ("Error");
		}

		[EntryTrigger]
		public void In () {
			var _in_object = BehaviourIn.Value as UnityEngine.Behaviour;
			var _in_object_not_null = (UnityEngine.Behaviour)null != _in_object;
			if (_in_object_not_null == false) {
				errorMessage.Value = "Behaviour is NULL";
				base.ActivateTrigger("Error");
				return;
			}

			if (_in_object_not_null) {

				// A null Value makes this cast throw before the Behaviour is changed, so neither
				// trigger fires and BehaviourOut is not assigned.
				_in_object.hideFlags = (UnityEngine.HideFlags)hideFlagsIn.Value;
				BehaviourOut.Value = _in_object;

				base.ActivateTrigger();
			}
		}

	}


	/// <summary>
	/// Lookup block for GetComponent by Type. Unlike the getters, the "Do" blocks forward each
	/// extra input to an output of the same name and check the input with a direct null comparison.
	/// </summary>
	[VisualLogicBlock ("GetComponent", "UnityEngine/Behaviour", ParentName = "[Inherited] Behaviour Do")]
	[VisualLogicBlockDescription ("Behaviour.GetComponent()\r\n\r\nInput parameters:\r\n - Behaviour Instance (Behaviour)\r\n - type (Type)\r\n\r\nOutput parameters:\r\n - type (Type)\r\n - result (Component)\r\n")]
	[Obsolete]
	public class BehaviourGetComponentDo : Obvobex.Elrivik.Runtime.LogicBlock {

		[Parameter (VariableType.In, typeof (UnityEngine.Behaviour), Name = "Behaviour Instance")]
		public Variable BehaviourIn;
		[Parameter (VariableType.Out, typeof (String), Name = "Error Message")]
		public Variable errorMessage;
		/// <summary>
		/// The type to search for, passed straight to GetComponent on the Behaviour's GameObject.
		/// </summary>
		[Parameter (VariableType.In, typeof (System.Type), Name = "type")]
		public Variable typeIn;
		/// <summary>
		/// Mirrors typeIn after the call, so downstream blocks can reuse the requested type.
		/// </summary>
		[Parameter (VariableType.Out, typeof (System.Type), Name = "type")]
		public Variable typeOut;
		/// <summary>
		/// Null when the GameObject has no component of the requested type.
		/// </summary>
		[Parameter (VariableType.Out, typeof (UnityEngine.Component), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData () {
			base.RegisterOutputTrigger ("Exit");
			base.RegisterOutputTrigger ("Error");
		}

		[EntryTrigger]
		public void In () {
			var _input_object = BehaviourIn.Value as UnityEngine.Behaviour;
			// This comparison also goes through UnityEngine.Object's equality operator, so
			// destroyed instances fail it too. The message names "Behaviour Instance" to match
			// this block's input label.
			if (null == _input_object) {
				errorMessage.Value = "Behaviour Instance is NULL";
				base.ActivateTrigger ("Error");
				return;
			}

			// A missing component is not treated as an error: result becomes null and the block
			// still exits normally.
			result.Value = _input_object.GetComponent ((System.Type)typeIn.Value);
			// Forwarded after the lookup, so typeOut is only updated on runs that reach the
			// success trigger.
			typeOut.Value = typeIn.Value;

			base.ActivateTrigger ();
		}

	}


	/// <summary>
	/// GetComponent overload that takes the component's type name as a string instead of a Type.
	/// </summary>
	[VisualLogicBlock ("GetComponent", "UnityEngine/Behaviour", ParentName = "[Inherited] Behaviour Do")]
	[VisualLogicBlockDescription ("Behaviour.GetComponent()\r\n\r\nInput parameters:\r\n - Behaviour Instance (Behaviour)\r\n - type (String)\r\n\r\nOutput parameters:\r\n - type (String)\r\n - result (Component)\r\n")]
	[Obsolete]
	public class BehaviourGetComponentDo1 : Obvobex.Elrivik.Runtime.LogicBlock {

		[Parameter (VariableType.In, typeof (UnityEngine.Behaviour), Name = "Behaviour Instance")]
		public Variable BehaviourIn;
		[Parameter (VariableType.Out, typeof (String), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter (VariableType.In, typeof (System.String), Name = "type")]
		public Variable typeIn;
		[Parameter (VariableType.Out, typeof (System.String), Name = "type")]
		public Variable typeOut;
		[Parameter (VariableType.Out, typeof (UnityEngine.Component), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData () {
			base.RegisterOutputTrigger ("Exit");
			base.RegisterOutputTrigger ("Error");
		}

		[EntryTrigger]
		public void In () {
			var _input_object = BehaviourIn.Value as UnityEngine.Behaviour;
			if (null == _input_object) {
				errorMessage.Value = "Behaviour Instance is NULL";
				base.ActivateTrigger ("Error");
				return;
			}

			// A name that matches no attached component gives a null result and still fires the
			// normal output.
			result.Value = _input_object.GetComponent ((System.String)typeIn.Value);
			typeOut.Value = typeIn.Value;

			base.ActivateTrigger ();
		}

	}


	/// <summary>
	/// Searches downward through the hierarchy instead of only the Behaviour's own GameObject.
	/// </summary>
	[VisualLogicBlock ("GetComponentInChildren", "UnityEngine/Behaviour", ParentName = "[Inherited] Behaviour Do")]
	[VisualLogicBlockDescription ("Behaviour.GetComponentInChildren()\r\n\r\nInput parameters:\r\n - Behaviour Instance (Behaviour)\r\n - t (Type)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - result (Component)\r\n")]
	[Obsolete]
	public class BehaviourGetComponentInChildrenDo : Obvobex.Elrivik.Runtime.LogicBlock {

		[Parameter (VariableType.In, typeof (UnityEngine.Behaviour), Name = "Behaviour Instance")]
		public Variable BehaviourIn;
		[Parameter (VariableType.Out, typeof (String), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter (VariableType.In, typeof (System.Type), Name = "t")]
		public Variable tIn;
		[Parameter (VariableType.Out, typeof (System.Type), Name = "t")]
		public Variable tOut;
		[Parameter (VariableType.Out, typeof (UnityEngine.Component), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData () {
			base.RegisterOutputTrigger ("Exit");
			base.RegisterOutputTrigger ("Error");
		}

		[EntryTrigger]
		public void In () {
			var _input_object = BehaviourIn.Value as UnityEngine.Behaviour;
			if (null == _input_object) {
				errorMessage.Value = "Behaviour Instance is NULL";
				base.ActivateTrigger ("Error");
				return;
			}

			// This overload checks the own GameObject first, then its children depth-first,
			// skipping inactive children, and returns the first match or null.
			result.Value = _input_object.GetComponentInChildren ((System.Type)tIn.Value);
			tOut.Value = tIn.Value;

			base.ActivateTrigger ();
		}

	}


	/// <summary>
	/// Collects every match in the hierarchy below the Behaviour rather than only the first one.
	/// </summary>
	[VisualLogicBlock ("GetComponentsInChildren", "UnityEngine/Behaviour", ParentName = "[Inherited] Behaviour Do")]
	[VisualLogicBlockDescription ("Behaviour.GetComponentsInChildren()\r\n\r\nInput parameters:\r\n - Behaviour Instance (Behaviour)\r\n - t (Type)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - result (Component[])\r\n")]
	[Obsolete]
	public class BehaviourGetComponentsInChildrenDo : Obvobex.Elrivik.Runtime.LogicBlock {

		[Parameter (VariableType.In, typeof (UnityEngine.Behaviour), Name = "Behaviour Instance")]
		public Variable BehaviourIn;
		[Parameter (VariableType.Out, typeof (String), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter (VariableType.In, typeof (System.Type), Name = "t")]
		public Variable tIn;
		[Parameter (VariableType.Out, typeof (System.Type), Name = "t")]
		public Variable tOut;
		/// <summary>
		/// An array output; no match gives an empty array rather than null.
		/// </summary>
		[Parameter (VariableType.Out, typeof (UnityEngine.Component[]), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData () {
			base.RegisterOutputTrigger ("Exit");
			base.RegisterOutputTrigger ("Error");
		}

		[EntryTrigger]
		public void In () {
			var _input_object = BehaviourIn.Value as UnityEngine.Behaviour;
			if (null == _input_object) {
				errorMessage.Value = "Behaviour Instance is NULL";
				base.ActivateTrigger ("Error");
				return;
			}

			// This overload includes the Behaviour's own GameObject and leaves out components on
			// inactive children.
			result.Value = _input_object.GetComponentsInChildren ((System.Type)tIn.Value);
			tOut.Value = tIn.Value;

			base.ActivateTrigger ();
		}

	}


	/// <summary>
	/// Variant that lets the caller decide whether inactive children are searched.
	/// </summary>
	[VisualLogicBlock ("GetComponentsInChildren", "UnityEngine/Behaviour", ParentName = "[Inherited] Behaviour Do")]
	[VisualLogicBlockDescription ("Behaviour.GetComponentsInChildren()\r\n\r\nInput parameters:\r\n - Behaviour Instance (Behaviour)\r\n - t (Type)\r\n - includeInactive (Boolean)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - includeInactive (Boolean)\r\n - result (Component[])\r\n")]
	[Obsolete]
	public class BehaviourGetComponentsInChildrenDo1 : Obvobex.Elrivik.Runtime.LogicBlock {

		[Parameter (VariableType.In, typeof (UnityEngine.Behaviour), Name = "Behaviour Instance")]
		public Variable BehaviourIn;
		[Parameter (VariableType.Out, typeof (String), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter (VariableType.In, typeof (System.Type), Name = "t")]
		public Variable tIn;
		[Parameter (VariableType.Out, typeof (System.Type), Name = "t")]
		public Variable tOut;
		/// <summary>
		/// Cast to Boolean in In, so a null or non-bool value throws there before result is
		/// written.
		/// </summary>
		[Parameter (VariableType.In, typeof (System.Boolean), Name = "includeInactive")]
		public Variable includeInactiveIn;
		/// <summary>
		/// Echoes the flag actually used, so a later block can repeat the same search.
		/// </summary>
		[Parameter (VariableType.Out, typeof (System.Boolean), Name = "includeInactive")]
		public Variable includeInactiveOut;
		[Parameter (VariableType.Out, typeof (UnityEngine.Component[]), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData () {
			base.RegisterOutputTrigger ("Exit");
			base.RegisterOutputTrigger ("Error");
		}

		[EntryTrigger]
		public void In () {
			var _input_object = BehaviourIn.Value as UnityEngine.Behaviour;
			if (null == _input_object) {
				errorMessage.Value = "Behaviour Instance is NULL";
				base.ActivateTrigger ("Error");
				return;
			}

			// With includeInactive true, components on deactivated children are also returned. For
			// example, a Light on a disabled child object appears in the array only in that case.
			result.Value = _input_object.GetComponentsInChildren ((System.Type)tIn.Value, (System.Boolean)includeInactiveIn.Value);
			tOut.Value = tIn.Value;
			// Forwarded after result, in the same order as the other echoed inputs, before the
			// success trigger fires.
			includeInactiveOut.Value = includeInactiveIn.Value;

			base.ActivateTrigger ();
		}

	}


	/// <summary>
	/// Searches upward from the Behaviour instead of downward.
	/// </summary>
	[VisualLogicBlock ("GetComponentInParent", "UnityEngine/Behaviour", ParentName = "[Inherited] Behaviour Do")]
	[VisualLogicBlockDescription ("Behaviour.GetComponentInParent()\r\n\r\nInput parameters:\r\n - Behaviour Instance (Behaviour)\r\n - t (Type)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - result (Component)\r\n")]
	[Obsolete]
	public class BehaviourGetComponentInParentDo : Obvobex.Elrivik.Runtime.LogicBlock {

		[Parameter (VariableType.In, typeof (UnityEngine.Behaviour), Name = "Behaviour Instance")]
		public Variable BehaviourIn;
		[Parameter (VariableType.Out, typeof (String), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter (VariableType.In, typeof (System.Type), Name = "t")]
		public Variable tIn;
		[Parameter (VariableType.Out, typeof (System.Type), Name = "t")]
		public Variable tOut;
		[Parameter (VariableType.Out, typeof (UnityEngine.Component), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData () {
			base.RegisterOutputTrigger ("Exit");
			base.RegisterOutputTrigger ("Error");
		}

		[EntryTrigger]
		public void In () {
			var _input_object = BehaviourIn.Value as UnityEngine.Behaviour;
			if (null == _input_object) {
				errorMessage.Value = "Behaviour Instance is NULL";
				base.ActivateTrigger ("Error");
				return;
			}

			// Checks the own GameObject and then each ancestor up to the root, returning the first
			// match or null.
			result.Value = _input_object.GetComponentInParent ((System.Type)tIn.Value);
			tOut.Value = tIn.Value;

			base.ActivateTrigger ();
		}

	}
}
