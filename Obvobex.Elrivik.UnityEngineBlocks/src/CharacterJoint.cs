/*
 * Wraps members of Unity's CharacterJoint as visual logic blocks. Each class exposes one property
 * read, one property write, or one GetComponent-family call, and uses public Variable fields as
 * its input and output ports. A block's In entry trigger first reads the joint from
 * CharacterJointIn with an as-cast. If that yields null, it stores a fixed message on errorMessage
 * and fires the Error trigger. Otherwise it performs the call, writes its result ports and then
 * fires the parameterless ActivateTrigger. OnInitializeDefaultData registers Exit and Error as
 * named output triggers, and no state is shared between blocks.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Sets the joint's name from nameIn and then passes the same joint on through
	/// CharacterJointOut, so a following block can keep working on it.
	/// </summary>
	[Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("name", "UnityEngine/CharacterJoint", ParentName="[Inherited] CharacterJoint Set")]
	[System.ObsoleteAttribute()]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("Sets name (String) property of CharacterJoint")]
	public class CharacterJointnameSet : Obvobex.Elrivik.Runtime.LogicBlock
	{
		/// <summary>
		/// Input joint; it is read with an as-cast, so a value of any other type is handled the
		/// same way as a missing one.
		/// </summary>
		public Obvobex.Elrivik.Runtime.Variable CharacterJointIn;
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Input, typeof(string), Name="name")]
		public Obvobex.Elrivik.Runtime.Variable nameIn;
		/// <summary>
		/// Receives the joint only after its name has been assigned, which lets blocks be chained
		/// in sequence on one joint.
		/// </summary>
		public Obvobex.Elrivik.Runtime.Variable CharacterJointOut;
		/// <summary>
		/// Written only on the failure path; a successful run leaves whatever text this port held
		/// before.
		/// </summary>
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(string), Name="Error Message")]
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
		/// <summary>
		/// Registers the two named output triggers; In activates Error by name, while success goes
		/// through the nameless ActivateTrigger call.
		/// </summary>
		public override void OnInitializeDefaultData ()
		{
			this.RegisterOutputTrigger("Exit");
			this.RegisterOutputTrigger("Error");
		}
		[Obvobex.Elrivik.Runtime.EntryTriggerAttribute()]
		public void In ()
		{
			  // The as-cast gives null both for an empty input and for an object that is not a
			  // CharacterJoint. Because the local is typed as a Unity object, the null test below
			  // uses Unity's overloaded comparison and so also treats a destroyed joint as null.
			  UnityEngine.CharacterJoint @instance = CharacterJointIn.Value as UnityEngine.CharacterJoint;
			bool isNotNull = @instance != null;
			if (!isNotNull) {
				// The message is stored before the trigger fires, so anything wired to Error can
				// read it during that activation.
				this.errorMessage.Value = "CharacterJoint is NULL";
				this.ActivateTrigger("Error");
				return;
			}
			if (isNotNull) {
				// An explicit string cast lets a null input through unchanged, but a non-string
				// value throws InvalidCastException. That exception leaves In without setting
				// errorMessage or firing Error.
				@instance.name = ((System.String)nameIn.Value);
				// The output is set before the trigger fires, so connected blocks see the renamed
				// joint rather than a stale value.
				this.CharacterJointOut.Value = @instance;
				this.ActivateTrigger();
			}
		}
	}
	/// <summary>
	/// Reads the joint's hideFlags into hideflagsOut; unlike the setters, it has no joint output,
	/// so the joint is not handed on.
	/// </summary>
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("Return hideFlags (HideFlags) property of CharacterJoint")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("hideFlags", "UnityEngine/CharacterJoint", ParentName="[Inherited] CharacterJoint Get")]
	[System.ObsoleteAttribute()]
	public class CharacterJointhideFlagsGet : Obvobex.Elrivik.Runtime.LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable CharacterJointIn;
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(HideFlags), Name="hideFlags")]
		public Obvobex.Elrivik.Runtime.Variable hideflagsOut;
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(string), Name="Error Message")]
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
		public override void OnInitializeDefaultData ()
		{
			this.RegisterOutputTrigger("Exit");
			this.RegisterOutputTrigger("Error");
		}
		[Obvobex.Elrivik.Runtime.EntryTriggerAttribute()]
		public void In ()
		{
			  // Uses the same as-cast and null test as the setter: a wrong type, an empty input or
			  // a destroyed joint all take the Error path with the "CharacterJoint is NULL" text.
			  UnityEngine.CharacterJoint @instance = CharacterJointIn.Value as UnityEngine.CharacterJoint;
			bool isNotNull = @instance != null;
			if (!isNotNull) {
				this.errorMessage.Value = "CharacterJoint is NULL";
				this.ActivateTrigger("Error");
				return;
			}
			if (isNotNull) {
				// Written before ActivateTrigger, so listeners on the success trigger read this
				// call's flags and not those of an earlier run.
				this.hideflagsOut.Value = @instance.hideFlags;
				this.ActivateTrigger();
			}
		}
	}
	/// <summary>
	/// Writes hideFlagsIn onto the joint's hideFlags and passes the joint on through
	/// CharacterJointOut.
	/// </summary>
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("Sets hideFlags (HideFlags) property of CharacterJoint")]
	[System.ObsoleteAttribute()]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("hideFlags", "UnityEngine/CharacterJoint", ParentName="[Inherited] CharacterJoint Set")]
	public class CharacterJointhideFlagsSet : Obvobex.Elrivik.Runtime.LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable CharacterJointIn;
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Input, typeof(HideFlags), Name="hideFlags")]
		public Obvobex.Elrivik.Runtime.Variable hideFlagsIn;
		public Obvobex.Elrivik.Runtime.Variable CharacterJointOut;
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(string), Name="Error Message")]
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
		public override void OnInitializeDefaultData ()
		{
			this.RegisterOutputTrigger("Exit");
			this.RegisterOutputTrigger("Error");
		}
		[Obvobex.Elrivik.Runtime.EntryTriggerAttribute()]
		public void In ()
		{
			  UnityEngine.CharacterJoint @instance = CharacterJointIn.Value as UnityEngine.CharacterJoint;
			bool isNotNull = @instance != null;
			if (!isNotNull) {
				this.errorMessage.Value = "CharacterJoint is NULL";
				this.ActivateTrigger("Error");
				return;
			}
			if (isNotNull) {
				// This is an unboxing cast to HideFlags. A null input throws
				// NullReferenceException, and a boxed value of an unrelated type throws
				// InvalidCastException. Neither is caught here, so the Error trigger does not fire
				// in those cases.
				@instance.hideFlags = ((UnityEngine.HideFlags)hideFlagsIn.Value);
				this.CharacterJointOut.Value = @instance;
				this.ActivateTrigger();
			}
		}
	}
	/// <summary>
	/// Calls GetComponent with the Type from typeIn, puts the found component on result, and echoes
	/// the Type on typeOut.
	/// </summary>
	[Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("GetComponent", "UnityEngine/CharacterJoint", ParentName="[Inherited] CharacterJoint Do")]
	[System.ObsoleteAttribute()]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute(@"CharacterJoint.GetComponent()

Input parameters:
 - CharacterJoint Instance (CharacterJoint)
 - type (Type)

Output parameters:
 - type (Type)
 - result (Component)
")]
	public class CharacterJointGetComponentDo : Obvobex.Elrivik.Runtime.LogicBlock
	{
		/// <summary>
		/// Like all the GetComponent-family blocks below, this one reports a missing joint as
		/// "CharacterJoint Instance is NULL", which differs from the property blocks' text.
		/// </summary>
		public Obvobex.Elrivik.Runtime.Variable CharacterJointIn;
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(string), Name="Error Message")]
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Input, typeof(Type), Name="type")]
		public Obvobex.Elrivik.Runtime.Variable typeIn;
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(Type), Name="type")]
		public Obvobex.Elrivik.Runtime.Variable typeOut;
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(Component), Name="result")]
		public Obvobex.Elrivik.Runtime.Variable result;
		public override void OnInitializeDefaultData ()
		{
			this.RegisterOutputTrigger("Exit");
			this.RegisterOutputTrigger("Error");
		}
		[Obvobex.Elrivik.Runtime.EntryTriggerAttribute()]
		public void In ()
		{
			  // An input of the wrong type becomes null here and takes the Error path, just as an
			  // empty input does.
			  UnityEngine.CharacterJoint @instance = CharacterJointIn.Value as UnityEngine.CharacterJoint;
			if (@instance == null)
			{
				errorMessage.Value = "CharacterJoint Instance is NULL";
				this.ActivateTrigger("Error");
				return;
			}
			// Unity returns null when no component of the requested type is attached. That null
			// goes onto result and the success trigger still fires, so Error here signals only a
			// missing joint, never a failed lookup.
			result.Value = @instance.GetComponent(((Type)typeIn.Value));
			// The input is echoed after the call, so typeOut always matches the Type the lookup
			// actually used.
			typeOut.Value = typeIn.Value;
this.ActivateTrigger();
		}
	}
	/// <summary>
	/// Same flow as the Type-based GetComponent block, but the component is looked up by a
	/// type-name string, so typeIn and typeOut carry strings.
	/// </summary>
	[Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("GetComponent", "UnityEngine/CharacterJoint", ParentName="[Inherited] CharacterJoint Do")]
	[System.ObsoleteAttribute()]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute(@"CharacterJoint.GetComponent()

Input parameters:
 - CharacterJoint Instance (CharacterJoint)
 - type (String)

Output parameters:
 - type (String)
 - result (Component)
")]
	public class CharacterJointGetComponentDo1 : Obvobex.Elrivik.Runtime.LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable CharacterJointIn;
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(string), Name="Error Message")]
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Input, typeof(string), Name="type")]
		public Obvobex.Elrivik.Runtime.Variable typeIn;
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(string), Name="type")]
		public Obvobex.Elrivik.Runtime.Variable typeOut;
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(Component), Name="result")]
		public Obvobex.Elrivik.Runtime.Variable result;
		public override void OnInitializeDefaultData ()
		{
			this.RegisterOutputTrigger("Exit");
			this.RegisterOutputTrigger("Error");
		}
		[Obvobex.Elrivik.Runtime.EntryTriggerAttribute()]
		public void In ()
		{
			  UnityEngine.CharacterJoint @instance = CharacterJointIn.Value as UnityEngine.CharacterJoint;
			if (@instance == null)
			{
				errorMessage.Value = "CharacterJoint Instance is NULL";
				this.ActivateTrigger("Error");
				return;
			}
			// The string overload matches the text against component type names. An unknown name
			// gives null on result rather than the Error trigger, and a non-string input throws
			// InvalidCastException out of In.
			result.Value = @instance.GetComponent(((System.String)typeIn.Value));
			typeOut.Value = typeIn.Value;
this.ActivateTrigger();
		}
	}
	/// <summary>
	/// Wraps GetComponentInChildren(Type), which checks the joint's own GameObject and then its
	/// children, and puts the first match on result.
	/// </summary>
	[Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("GetComponentInChildren", "UnityEngine/CharacterJoint", ParentName="[Inherited] CharacterJoint Do")]
	[System.ObsoleteAttribute()]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute(@"CharacterJoint.GetComponentInChildren()

Input parameters:
 - CharacterJoint Instance (CharacterJoint)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component)
")]
	public class CharacterJointGetComponentInChildrenDo : Obvobex.Elrivik.Runtime.LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable CharacterJointIn;
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(string), Name="Error Message")]
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Input, typeof(Type), Name="t")]
		public Obvobex.Elrivik.Runtime.Variable tIn;
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(Type), Name="t")]
		public Obvobex.Elrivik.Runtime.Variable tOut;
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(Component), Name="result")]
		public Obvobex.Elrivik.Runtime.Variable result;
		public override void OnInitializeDefaultData ()
		{
			this.RegisterOutputTrigger("Exit");
			this.RegisterOutputTrigger("Error");
		}
		[Obvobex.Elrivik.Runtime.EntryTriggerAttribute()]
		public void In ()
		{
			  UnityEngine.CharacterJoint @instance = CharacterJointIn.Value as UnityEngine.CharacterJoint;
			if (@instance == null)
			{
				errorMessage.Value = "CharacterJoint Instance is NULL";
				this.ActivateTrigger("Error");
				return;
			}
			// The one-argument overload is used, so this block offers no includeInactive choice. A
			// null result means nothing matched, and the run still ends on the success trigger.
			result.Value = @instance.GetComponentInChildren(((Type)tIn.Value));
			tOut.Value = tIn.Value;
this.ActivateTrigger();
		}
	}
	
	/// <summary>
	/// Wraps GetComponentsInChildren(Type) and writes every match, from the joint's GameObject and
	/// its children, as a Component array on result.
	/// </summary>
	[System.ObsoleteAttribute()]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute(@"CharacterJoint.GetComponentsInChildren()

Input parameters:
 - CharacterJoint Instance (CharacterJoint)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component[])
")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("GetComponentsInChildren", "UnityEngine/CharacterJoint", ParentName="[Inherited] CharacterJoint Do")]
	public class CharacterJointGetComponentsInChildrenDo : Obvobex.Elrivik.Runtime.LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable CharacterJointIn;
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(string), Name="Error Message")]
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Input, typeof(Type), Name="t")]
		public Obvobex.Elrivik.Runtime.Variable tIn;
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(Type), Name="t")]
		public Obvobex.Elrivik.Runtime.Variable tOut;
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(Component[]), Name="result")]
		public Obvobex.Elrivik.Runtime.Variable result;
		public override void OnInitializeDefaultData ()
		{
			this.RegisterOutputTrigger("Exit");
			this.RegisterOutputTrigger("Error");
		}
		[Obvobex.Elrivik.Runtime.EntryTriggerAttribute()]
		public void In ()
		{
			  UnityEngine.CharacterJoint @instance = CharacterJointIn.Value as UnityEngine.CharacterJoint;
			if (@instance == null)
			{
				errorMessage.Value = "CharacterJoint Instance is NULL";
				this.ActivateTrigger("Error");
				return;
			}
			// When nothing matches, result receives an array that can be empty. Downstream logic
			// therefore tells "no matches" apart by its Length, not by a null test.
			result.Value = @instance.GetComponentsInChildren(((Type)tIn.Value));
			tOut.Value = tIn.Value;
this.ActivateTrigger();
		}
	}
	/// <summary>
	/// Same search as the block above, with includeInactive forwarded; when it is true, components
	/// on inactive child GameObjects are included too.
	/// </summary>
	[Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("GetComponentsInChildren", "UnityEngine/CharacterJoint", ParentName="[Inherited] CharacterJoint Do")]
	[System.ObsoleteAttribute()]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute(@"CharacterJoint.GetComponentsInChildren()

Input parameters:
 - CharacterJoint Instance (CharacterJoint)
 - t (Type)
 - includeInactive (Boolean)

Output parameters:
 - t (Type)
 - includeInactive (Boolean)
 - result (Component[])
")]
	public class CharacterJointGetComponentsInChildrenDo1 : Obvobex.Elrivik.Runtime.LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable CharacterJointIn;
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(string), Name="Error Message")]
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Input, typeof(Type), Name="t")]
		public Obvobex.Elrivik.Runtime.Variable tIn;
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(Type), Name="t")]
		public Obvobex.Elrivik.Runtime.Variable tOut;
		/// <summary>
		/// Boolean input forwarded unchanged to Unity as the includeInactive argument.
		/// </summary>
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Input, typeof(bool), Name="includeInactive")]
		public Obvobex.Elrivik.Runtime.Variable includeInactiveIn;
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(bool), Name="includeInactive")]
		public Obvobex.Elrivik.Runtime.Variable includeInactiveOut;
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(Component[]), Name="result")]
		public Obvobex.Elrivik.Runtime.Variable result;
		public override void OnInitializeDefaultData ()
		{
			this.RegisterOutputTrigger("Exit");
			this.RegisterOutputTrigger("Error");
		}
		[Obvobex.Elrivik.Runtime.EntryTriggerAttribute()]
		public void In ()
		{
			  UnityEngine.CharacterJoint @instance = CharacterJointIn.Value as UnityEngine.CharacterJoint;
			if (@instance == null)
			{
				errorMessage.Value = "CharacterJoint Instance is NULL";
				this.ActivateTrigger("Error");
				return;
			}
			// The bool is unboxed, so a null or non-bool includeInactive throws here instead of
			// falling back to false. The Type cast, by contrast, accepts null.
			result.Value = @instance.GetComponentsInChildren(((Type)tIn.Value), ((System.Boolean)includeInactiveIn.Value));
			tOut.Value = tIn.Value;
			// Both inputs are echoed only after the call succeeds, so an exception in the lookup
			// leaves tOut and includeInactiveOut untouched.
			includeInactiveOut.Value = includeInactiveIn.Value;
this.ActivateTrigger();
		}
	}
	
	/// <summary>
	/// Wraps GetComponentInParent(Type), which checks the joint's own GameObject and then its
	/// ancestors, and puts the first match on result.
	/// </summary>
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute(@"CharacterJoint.GetComponentInParent()

Input parameters:
 - CharacterJoint Instance (CharacterJoint)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component)
")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("GetComponentInParent", "UnityEngine/CharacterJoint", ParentName="[Inherited] CharacterJoint Do")]
	[System.ObsoleteAttribute()]
	public class CharacterJointGetComponentInParentDo : Obvobex.Elrivik.Runtime.LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable CharacterJointIn;
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(string), Name="Error Message")]
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Input, typeof(Type), Name="t")]
		public Obvobex.Elrivik.Runtime.Variable tIn;
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(Type), Name="t")]
		public Obvobex.Elrivik.Runtime.Variable tOut;
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(Component), Name="result")]
		public Obvobex.Elrivik.Runtime.Variable result;
		public override void OnInitializeDefaultData ()
		{
			this.RegisterOutputTrigger("Exit");
			this.RegisterOutputTrigger("Error");
		}
		[Obvobex.Elrivik.Runtime.EntryTriggerAttribute()]
		public void In ()
		{
			  UnityEngine.CharacterJoint @instance = CharacterJointIn.Value as UnityEngine.CharacterJoint;
			if (@instance == null)
			{
				errorMessage.Value = "CharacterJoint Instance is NULL";
				this.ActivateTrigger("Error");
				return;
			}
			// If no ancestor or the object itself has the type, result becomes null while control
			// still leaves through the success trigger.
			result.Value = @instance.GetComponentInParent(((Type)tIn.Value));
			tOut.Value = tIn.Value;
this.ActivateTrigger();
		}
	}
	
	/// <summary>
	/// Array form of the upward search: every match on the joint's GameObject and its ancestors is
	/// written to result as a Component array.
	/// </summary>
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute(@"CharacterJoint.GetComponentsInParent()

Input parameters:
 - CharacterJoint Instance (CharacterJoint)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component[])
")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("GetComponentsInParent", "UnityEngine/CharacterJoint", ParentName="[Inherited] CharacterJoint Do")]
	[System.ObsoleteAttribute()]
	public class CharacterJointGetComponentsInParentDo : Obvobex.Elrivik.Runtime.LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable CharacterJointIn;
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(string), Name="Error Message")]
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Input, typeof(Type), Name="t")]
		public Obvobex.Elrivik.Runtime.Variable tIn;
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(Type), Name="t")]
		public Obvobex.Elrivik.Runtime.Variable tOut;
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(Component[]), Name="result")]
		public Obvobex.Elrivik.Runtime.Variable result;
		public override void OnInitializeDefaultData ()
		{
			this.RegisterOutputTrigger("Exit");
			this.RegisterOutputTrigger("Error");
		}
		[Obvobex.Elrivik.Runtime.EntryTriggerAttribute()]
		public void In ()
		{
			  UnityEngine.CharacterJoint @instance = CharacterJointIn.Value as UnityEngine.CharacterJoint;
			if (@instance == null)
			{
				errorMessage.Value = "CharacterJoint Instance is NULL";
				this.ActivateTrigger("Error");
				return;
			}
			// The overload without includeInactive is used here; the next block adds that flag.
			result.Value = @instance.GetComponentsInParent(((Type)tIn.Value));
			tOut.Value = tIn.Value;
this.ActivateTrigger();
		}
	}
	/// <summary>
	/// Upward array search with includeInactive forwarded, so that when it is true, components on
	/// inactive ancestor GameObjects are returned as well.
	/// </summary>
	[Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("GetComponentsInParent", "UnityEngine/CharacterJoint", ParentName="[Inherited] CharacterJoint Do")]
	[System.ObsoleteAttribute()]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute(@"CharacterJoint.GetComponentsInParent()

Input parameters:
 - CharacterJoint Instance (CharacterJoint)
 - t (Type)
 - includeInactive (Boolean)

Output parameters:
 - t (Type)
 - includeInactive (Boolean)
 - result (Component[])
")]
	public class CharacterJointGetComponentsInParentDo1 : Obvobex.Elrivik.Runtime.LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable CharacterJointIn;
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(string), Name="Error Message")]
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Input, typeof(Type), Name="t")]
		public Obvobex.Elrivik.Runtime.Variable tIn;
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(Type), Name="t")]
		public Obvobex.Elrivik.Runtime.Variable tOut;
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Input, typeof(bool), Name="includeInactive")]
		public Obvobex.Elrivik.Runtime.Variable includeInactiveIn;
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(bool), Name="includeInactive")]
		public Obvobex.Elrivik.Runtime.Variable includeInactiveOut;
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(Component[]), Name="result")]
		public Obvobex.Elrivik.Runtime.Variable result;
		public override void OnInitializeDefaultData ()
		{
			this.RegisterOutputTrigger("Exit");
			this.RegisterOutputTrigger("Error");
		}
		[Obvobex.Elrivik.Runtime.EntryTriggerAttribute()]
		public void In ()
		{
			  UnityEngine.CharacterJoint @instance = CharacterJointIn.Value as UnityEngine.CharacterJoint;
			if (@instance == null)
			{
				errorMessage.Value = "CharacterJoint Instance is NULL";
				this.ActivateTrigger("Error");
				return;
			}
			// As in the child search, the bool is unboxed before the call, so a missing flag
			// throws rather than acting as false.
			result.Value = @instance.GetComponentsInParent(((Type)tIn.Value), ((System.Boolean)includeInactiveIn.Value));
			tOut.Value = tIn.Value;
			// Echoes are written after the search and before the trigger, keeping all outputs
			// consistent for whatever runs next.
			includeInactiveOut.Value = includeInactiveIn.Value;
this.ActivateTrigger();
		}
	}
	/// <summary>
	/// Wraps GetComponents(Type), which looks only at the joint's own GameObject, not at its
	/// parents or children, and returns every match as an array.
	/// </summary>
	[Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("GetComponents", "UnityEngine/CharacterJoint", ParentName="[Inherited] CharacterJoint Do")]
	[System.ObsoleteAttribute()]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute(@"CharacterJoint.GetComponents()

Input parameters:
 - CharacterJoint Instance (CharacterJoint)
 - type (Type)

Output parameters:
 - type (Type)
 - result (Component[])
")]
	public class CharacterJointGetComponentsDo : Obvobex.Elrivik.Runtime.LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable CharacterJointIn;
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(string), Name="Error Message")]
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Input, typeof(Type), Name="type")]
		public Obvobex.Elrivik.Runtime.Variable typeIn;
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(Type), Name="type")]
		public Obvobex.Elrivik.Runtime.Variable typeOut;
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(Component[]), Name="result")]
		public Obvobex.Elrivik.Runtime.Variable result;
		public override void OnInitializeDefaultData ()
		{
			this.RegisterOutputTrigger("Exit");
			this.RegisterOutputTrigger("Error");
		}
		[Obvobex.Elrivik.Runtime.EntryTriggerAttribute()]
		public void In ()
		{
			  UnityEngine.CharacterJoint @instance = CharacterJointIn.Value as UnityEngine.CharacterJoint;
			if (@instance == null)
			{
				errorMessage.Value = "CharacterJoint Instance is NULL";
				this.ActivateTrigger("Error");
				return;
			}
			// With a Type the GameObject lacks, result gets an array with no entries, and the
			// success trigger still fires.
			result.Value = @instance.GetComponents(((Type)typeIn.Value));
			typeOut.Value = typeIn.Value;
this.ActivateTrigger();
		}
	}
	
	/// <summary>
	/// Wraps the list-filling GetComponents overload: matches are placed into a caller-supplied
	/// List&lt;Component&gt; instead of a new array.
	/// </summary>
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute(@"CharacterJoint.GetComponents()

Input parameters:
 - CharacterJoint Instance (CharacterJoint)
 - type (Type)
 - results (List`1)

Output parameters:
 - type (Type)
 - results (List<Component>)
")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("GetComponents", "UnityEngine/CharacterJoint", ParentName="[Inherited] CharacterJoint Do")]
	[System.ObsoleteAttribute()]
	public class CharacterJointGetComponentsDo1 : Obvobex.Elrivik.Runtime.LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable CharacterJointIn;
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(string), Name="Error Message")]
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Input, typeof(Type), Name="type")]
		public Obvobex.Elrivik.Runtime.Variable typeIn;
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(Type), Name="type")]
		public Obvobex.Elrivik.Runtime.Variable typeOut;
		/// <summary>
		/// List supplied from outside; the block creates no list of its own, so the list must be
		/// provided upstream before In runs.
		/// </summary>
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Input, typeof(global::System.Collections.Generic.List<Component>), Name="results")]
		public Obvobex.Elrivik.Runtime.Variable resultsIn;
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(global::System.Collections.Generic.List<Component>), Name="results")]
		public Obvobex.Elrivik.Runtime.Variable resultsOut;
		/// <summary>
		/// This port carries no ParameterAttribute, unlike the other ports, and receives the joint
		/// itself rather than any component.
		/// </summary>
		public Obvobex.Elrivik.Runtime.Variable result;
		public override void OnInitializeDefaultData ()
		{
			this.RegisterOutputTrigger("Exit");
			this.RegisterOutputTrigger("Error");
		}
		[Obvobex.Elrivik.Runtime.EntryTriggerAttribute()]
		public void In ()
		{
			  UnityEngine.CharacterJoint @instance = CharacterJointIn.Value as UnityEngine.CharacterJoint;
			if (@instance == null)
			{
				errorMessage.Value = "CharacterJoint Instance is NULL";
				this.ActivateTrigger("Error");
				return;
			}
			// This overload returns nothing, and its results land in the list taken from
			// resultsIn. A non-list value on resultsIn throws InvalidCastException out of In
			// before any output is written.
			@instance.GetComponents(((Type)typeIn.Value), ((global::System.Collections.Generic.List<Component>)resultsIn.Value));
			typeOut.Value = typeIn.Value;
			// Set from resultsIn after the call, so this port holds the list as GetComponents left
			// it.
			resultsOut.Value = resultsIn.Value;
			// Hands the joint on through result, which lets this block be chained like the
			// property setters.
			result.Value = @instance;
this.ActivateTrigger();
		}
	}
}
