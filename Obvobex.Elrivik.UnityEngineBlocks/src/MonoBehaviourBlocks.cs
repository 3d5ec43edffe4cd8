/*
 * Exposes Unity MonoBehaviour coroutine and component-lookup calls as visual logic blocks, each a
 * LogicBlock subclass with the same shape. OnInitializeDefaultData registers the "Exit" and
 * "Error" output triggers. The [EntryTrigger] method In then reads the target from
 * MonoBehaviourIn, casts the remaining inputs to the types the Unity overload expects, and calls
 * that one method. It stores the return value or the instance in result, copies each input to its
 * matching output and fires the parameterless trigger. A missing, destroyed or wrong-typed
 * instance instead sets errorMessage and fires "Error" with no other outputs written. Several
 * classes share one display name and category and differ only in the parameters they pass.
 */
using System;
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{

	/// <summary>
	/// StartCoroutine overload taking a method name plus one argument;
	/// MonoBehaviourStartCoroutineDo2 shares this display name and category and differs only by
	/// omitting the value argument.
	/// </summary>
	[VisualLogicBlock("StartCoroutine", "UnityEngine/MonoBehaviour", ParentName = "MonoBehaviour Do")]
	[VisualLogicBlockDescription ("MonoBehaviour.StartCoroutine()\r\n\r\nInput parameters:\r\n - MonoBehaviour Instance (MonoBehaviour)\r\n - methodName (String)\r\n - value (Object)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - value (System.Object)\r\n - result (Coroutine)\r\n")]
	public class MonoBehaviourStartCoroutineDo1: LogicBlock
	{
		/// <summary>
		/// Unlike the named ports below it has no Parameter attribute; In reads its Value as the
		/// object every call is made on.
		/// </summary>
		public Variable MonoBehaviourIn;                                    // Input Instance
		/// <summary>
		/// Written only on the failure path, so after a successful run it still holds whatever
		/// value it had before.
		/// </summary>
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

        [Parameter(VariableType.In, typeof(string), Name = "methodName")]
        public Variable methodNameIn;
        [Parameter(VariableType.Out, typeof(string), Name = "methodName")]
        public Variable methodNameOut;
        /// <summary>
        /// Passed to StartCoroutine as a plain object with no cast, so any value, including null,
        /// is accepted here.
        /// </summary>
        [Parameter(VariableType.In, typeof(object), Name = "value")]
        public Variable valueIn;
        [Parameter(VariableType.Out, typeof(object), Name = "value")]
        public Variable valueOut;
		/// <summary>
		/// Receives the Coroutine handle returned by StartCoroutine; that handle is the kind of
		/// value MonoBehaviourStopCoroutineDo2 casts its routine input to.
		/// </summary>
		public Variable result;

		/// <summary>
		/// Both names must be registered before In runs, since In fires "Error" by name on the
		/// failure path.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger ("Error");
		}

		[EntryTrigger]
		public void In()
		{
			// The as operator yields null for an empty input or any value that is not a
			// MonoBehaviour, so a wrong-typed input takes the same error path as a missing one
			// instead of throwing.
			var MonoBehaviour = MonoBehaviourIn.Value as MonoBehaviour;
			// The local is typed MonoBehaviour, so == uses UnityEngine.Object's overloaded
			// operator and a destroyed instance also counts as null here.
			if (MonoBehaviour == null) {
				errorMessage.Value = "MonoBehaviour Instance is NULL";
				ActivateTrigger ("Error");
				// Returning here leaves result and all pass-through outputs untouched on the error
				// path.
				return;
			}
			
			// The direct cast throws InvalidCastException if methodNameIn holds a non-string,
			// while null passes through as a null string; any exception leaves In before outputs
			// are set or a trigger fires.
			result.Value = MonoBehaviour.StartCoroutine(
				(string)this.methodNameIn.Value
				, this.valueIn.Value
				);
			// Pass-through outputs are assigned only after the Unity call returns, so they are
			// never set for a call that threw.
			methodNameOut.Value = methodNameIn.Value ;
			valueOut.Value = valueIn.Value ;
			// The parameterless call is the success path, whereas the failure path names "Error"
			// explicitly.
			ActivateTrigger ();
		}
	}

	/// <summary>
	/// Same flow as MonoBehaviourStartCoroutineDo1 but calls the single-string overload, so there
	/// is no value port.
	/// </summary>
	[VisualLogicBlock("StartCoroutine", "UnityEngine/MonoBehaviour", ParentName = "MonoBehaviour Do")]
	[VisualLogicBlockDescription ("MonoBehaviour.StartCoroutine()\r\n\r\nInput parameters:\r\n - MonoBehaviour Instance (MonoBehaviour)\r\n - methodName (String)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - result (Coroutine)\r\n")]
	public class MonoBehaviourStartCoroutineDo2: LogicBlock
	{
		public Variable MonoBehaviourIn;                                    // Input Instance
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

        [Parameter(VariableType.In, typeof(string), Name = "methodName")]
        public Variable methodNameIn;
        [Parameter(VariableType.Out, typeof(string), Name = "methodName")]
        public Variable methodNameOut;
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger ("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var MonoBehaviour = MonoBehaviourIn.Value as MonoBehaviour;
			if (MonoBehaviour == null) {
				errorMessage.Value = "MonoBehaviour Instance is NULL";
				ActivateTrigger ("Error");
				return;
			}
			
			// result again holds the returned Coroutine handle for later use by a StopCoroutine
			// block.
			result.Value = MonoBehaviour.StartCoroutine(
				(string)this.methodNameIn.Value
				);
			methodNameOut.Value = methodNameIn.Value ;
			ActivateTrigger ();
		}
	}

	/// <summary>
	/// StopCoroutine by method name; the IEnumerator and Coroutine variants below share the display
	/// name and differ only in the routine input type.
	/// </summary>
	[VisualLogicBlock("StopCoroutine", "UnityEngine/MonoBehaviour", ParentName = "MonoBehaviour Do")]
	[VisualLogicBlockDescription ("MonoBehaviour.StopCoroutine()\r\n\r\nInput parameters:\r\n - MonoBehaviour Instance (MonoBehaviour)\r\n - methodName (String)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n")]
	public class MonoBehaviourStopCoroutineDo: LogicBlock
	{
		public Variable MonoBehaviourIn;                                    // Input Instance
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

        [Parameter(VariableType.In, typeof(string), Name = "methodName")]
        public Variable methodNameIn;
        [Parameter(VariableType.Out, typeof(string), Name = "methodName")]
        public Variable methodNameOut;
		/// <summary>
		/// StopCoroutine returns nothing, so In stores the instance itself here rather than a call
		/// result.
		/// </summary>
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger ("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var MonoBehaviour = MonoBehaviourIn.Value as MonoBehaviour;
			if (MonoBehaviour == null) {
				errorMessage.Value = "MonoBehaviour Instance is NULL";
				ActivateTrigger ("Error");
				return;
			}
			
			// The string overload stops coroutines on this instance that were started by method
			// name, such as those launched by the two StartCoroutine blocks above.
			MonoBehaviour.StopCoroutine(
				(string)this.methodNameIn.Value
				);
			methodNameOut.Value = methodNameIn.Value ;
			// result is set after the call, so it holds the instance only when StopCoroutine
			// returned without throwing.
			result.Value = MonoBehaviour;
			ActivateTrigger ();
		}
	}

	/// <summary>
	/// StopCoroutine overload that identifies the coroutine by its IEnumerator object.
	/// </summary>
	[VisualLogicBlock("StopCoroutine", "UnityEngine/MonoBehaviour", ParentName = "MonoBehaviour Do")]
	[VisualLogicBlockDescription ("MonoBehaviour.StopCoroutine()\r\n\r\nInput parameters:\r\n - MonoBehaviour Instance (MonoBehaviour)\r\n - routine (IEnumerator)\r\n\r\nOutput parameters:\r\n - routine (IEnumerator)\r\n")]
	public class MonoBehaviourStopCoroutineDo1: LogicBlock
	{
		public Variable MonoBehaviourIn;                                    // Input Instance
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		/// <summary>
		/// routineIn and routineOut carry no Parameter attribute, unlike the methodName ports in
		/// the blocks above.
		/// </summary>
		public Variable routineIn;
		public Variable routineOut;
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger ("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var MonoBehaviour = MonoBehaviourIn.Value as MonoBehaviour;
			if (MonoBehaviour == null) {
				errorMessage.Value = "MonoBehaviour Instance is NULL";
				ActivateTrigger ("Error");
				return;
			}
			
			// A value that is not an IEnumerator throws InvalidCastException here, before
			// routineOut and result are written.
			MonoBehaviour.StopCoroutine(
				(IEnumerator)this.routineIn.Value
				);
			routineOut.Value = routineIn.Value ;
			result.Value = MonoBehaviour;
			ActivateTrigger ();
		}
	}

	/// <summary>
	/// StopCoroutine overload that identifies the coroutine by a Coroutine handle, such as the
	/// result of either StartCoroutine block.
	/// </summary>
	[VisualLogicBlock("StopCoroutine", "UnityEngine/MonoBehaviour", ParentName = "MonoBehaviour Do")]
	[VisualLogicBlockDescription ("MonoBehaviour.StopCoroutine()\r\n\r\nInput parameters:\r\n - MonoBehaviour Instance (MonoBehaviour)\r\n - routine (Coroutine)\r\n\r\nOutput parameters:\r\n - routine (Coroutine)\r\n")]
	public class MonoBehaviourStopCoroutineDo2: LogicBlock
	{
		public Variable MonoBehaviourIn;                                    // Input Instance
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public Variable routineIn;
		public Variable routineOut;
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger ("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var MonoBehaviour = MonoBehaviourIn.Value as MonoBehaviour;
			if (MonoBehaviour == null) {
				errorMessage.Value = "MonoBehaviour Instance is NULL";
				ActivateTrigger ("Error");
				return;
			}
			
			// Coroutine is a reference type, so a null input casts to null rather than throwing; a
			// value of any other type throws InvalidCastException.
			MonoBehaviour.StopCoroutine(
				(Coroutine)this.routineIn.Value
				);
			routineOut.Value = routineIn.Value ;
			result.Value = MonoBehaviour;
			ActivateTrigger ();
		}
	}

	/// <summary>
	/// StopAllCoroutines needs only the instance, so the block has no pass-through ports.
	/// </summary>
	[VisualLogicBlock("StopAllCoroutines", "UnityEngine/MonoBehaviour", ParentName = "MonoBehaviour Do")]
	[VisualLogicBlockDescription ("MonoBehaviour.StopAllCoroutines()\r\n\r\nInput parameters:\r\n - MonoBehaviour Instance (MonoBehaviour)\r\n\r\n")]
	public class MonoBehaviourStopAllCoroutinesDo: LogicBlock
	{
		public Variable MonoBehaviourIn;                                    // Input Instance
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger ("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var MonoBehaviour = MonoBehaviourIn.Value as MonoBehaviour;
			if (MonoBehaviour == null) {
				errorMessage.Value = "MonoBehaviour Instance is NULL";
				ActivateTrigger ("Error");
				return;
			}
			
			MonoBehaviour.StopAllCoroutines();
			// As in the StopCoroutine blocks, result holds the instance after a successful call.
			result.Value = MonoBehaviour;
			ActivateTrigger ();
		}
	}

#pragma warning disable 618
// obsolete start
	[Obsolete]
	[VisualLogicBlock("GetComponent", "UnityEngine/MonoBehaviour", ParentName = "[Inherited] MonoBehaviour Do")]
	[VisualLogicBlockDescription ("MonoBehaviour.GetComponent()\r\n\r\nInput parameters:\r\n - MonoBehaviour Instance (MonoBehaviour)\r\n - type (Type)\r\n\r\nOutput parameters:\r\n - type (Type)\r\n - result (Component)\r\n")]
	public class MonoBehaviourGetComponentDo: LogicBlock
	{
		/// <summary>
		/// Same instance input and null check as the coroutine blocks; these Obsolete blocks keep
		/// the identical In flow.
		/// </summary>
		public Variable MonoBehaviourIn;                                    // Input Instance
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

        [Parameter(VariableType.In, typeof(Type), Name = "type")]
        public Variable typeIn;
        [Parameter(VariableType.Out, typeof(Type), Name = "type")]
        public Variable typeOut;
        /// <summary>
        /// Unlike the coroutine blocks, result here is declared as a Component output through its
        /// Parameter attribute.
        /// </summary>
        [Parameter(VariableType.Out, typeof(Component), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger ("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var MonoBehaviour = MonoBehaviourIn.Value as MonoBehaviour;
			if (MonoBehaviour == null) {
				errorMessage.Value = "MonoBehaviour Instance is NULL";
				ActivateTrigger ("Error");
				return;
			}
			
			// When no component of the given type exists, GetComponent returns null; the success
			// trigger still fires, so downstream blocks must check result rather than rely on the
			// trigger.
			result.Value = MonoBehaviour.GetComponent(
				(Type)this.typeIn.Value
				);
			typeOut.Value = typeIn.Value ;
			ActivateTrigger ();
		}
	}

	/// <summary>
	/// Same lookup as MonoBehaviourGetComponentDo but the component type is given as a name string
	/// instead of a Type.
	/// </summary>
	[Obsolete]
	[VisualLogicBlock("GetComponent", "UnityEngine/MonoBehaviour", ParentName = "[Inherited] MonoBehaviour Do")]
	[VisualLogicBlockDescription ("MonoBehaviour.GetComponent()\r\n\r\nInput parameters:\r\n - MonoBehaviour Instance (MonoBehaviour)\r\n - type (String)\r\n\r\nOutput parameters:\r\n - type (String)\r\n - result (Component)\r\n")]
	public class MonoBehaviourGetComponentDo1: LogicBlock
	{
		public Variable MonoBehaviourIn;                                    // Input Instance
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
			RegisterOutputTrigger ("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var MonoBehaviour = MonoBehaviourIn.Value as MonoBehaviour;
			if (MonoBehaviour == null) {
				errorMessage.Value = "MonoBehaviour Instance is NULL";
				ActivateTrigger ("Error");
				return;
			}
			
			// A name that matches no component yields null in result while the success trigger
			// still fires.
			result.Value = MonoBehaviour.GetComponent(
				(string)this.typeIn.Value
				);
			typeOut.Value = typeIn.Value ;
			ActivateTrigger ();
		}
	}

	/// <summary>
	/// Searches the instance's GameObject and then its descendants, returning the first match of
	/// type t or null.
	/// </summary>
	[Obsolete]
	[VisualLogicBlock("GetComponentInChildren", "UnityEngine/MonoBehaviour", ParentName = "[Inherited] MonoBehaviour Do")]
	[VisualLogicBlockDescription ("MonoBehaviour.GetComponentInChildren()\r\n\r\nInput parameters:\r\n - MonoBehaviour Instance (MonoBehaviour)\r\n - t (Type)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - result (Component)\r\n")]
	public class MonoBehaviourGetComponentInChildrenDo: LogicBlock
	{
		public Variable MonoBehaviourIn;                                    // Input Instance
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
			RegisterOutputTrigger ("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var MonoBehaviour = MonoBehaviourIn.Value as MonoBehaviour;
			if (MonoBehaviour == null) {
				errorMessage.Value = "MonoBehaviour Instance is NULL";
				ActivateTrigger ("Error");
				return;
			}
			
			// A null or non-Type value in tIn fails before tOut is written; a non-Type throws
			// InvalidCastException from the cast.
			result.Value = MonoBehaviour.GetComponentInChildren(
				(Type)this.tIn.Value
				);
			tOut.Value = tIn.Value ;
			ActivateTrigger ();
		}
	}

	/// <summary>
	/// Returns every matching component from the object and its descendants instead of only the
	/// first.
	/// </summary>
	[Obsolete]
	[VisualLogicBlock("GetComponentsInChildren", "UnityEngine/MonoBehaviour", ParentName = "[Inherited] MonoBehaviour Do")]
	[VisualLogicBlockDescription ("MonoBehaviour.GetComponentsInChildren()\r\n\r\nInput parameters:\r\n - MonoBehaviour Instance (MonoBehaviour)\r\n - t (Type)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - result (Component[])\r\n")]
	public class MonoBehaviourGetComponentsInChildrenDo: LogicBlock
	{
		public Variable MonoBehaviourIn;                                    // Input Instance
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
			RegisterOutputTrigger ("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var MonoBehaviour = MonoBehaviourIn.Value as MonoBehaviour;
			if (MonoBehaviour == null) {
				errorMessage.Value = "MonoBehaviour Instance is NULL";
				ActivateTrigger ("Error");
				return;
			}
			
			// With no match, Unity returns an empty array rather than null, so result is still set
			// and the success trigger fires.
			result.Value = MonoBehaviour.GetComponentsInChildren(
				(Type)this.tIn.Value
				);
			tOut.Value = tIn.Value ;
			ActivateTrigger ();
		}
	}

	/// <summary>
	/// Adds an includeInactive flag to the multi-result child search; true also collects components
	/// on inactive children.
	/// </summary>
	[Obsolete]
	[VisualLogicBlock("GetComponentsInChildren", "UnityEngine/MonoBehaviour", ParentName = "[Inherited] MonoBehaviour Do")]
	[VisualLogicBlockDescription ("MonoBehaviour.GetComponentsInChildren()\r\n\r\nInput parameters:\r\n - MonoBehaviour Instance (MonoBehaviour)\r\n - t (Type)\r\n - includeInactive (Boolean)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - includeInactive (Boolean)\r\n - result (Component[])\r\n")]
	public class MonoBehaviourGetComponentsInChildrenDo1: LogicBlock
	{
		public Variable MonoBehaviourIn;                                    // Input Instance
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
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger ("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var MonoBehaviour = MonoBehaviourIn.Value as MonoBehaviour;
			if (MonoBehaviour == null) {
				errorMessage.Value = "MonoBehaviour Instance is NULL";
				ActivateTrigger ("Error");
				return;
			}
			
			// Unboxing includeInactiveIn to bool throws NullReferenceException if it holds null
			// and InvalidCastException for any non-bool, so the port must carry a real bool.
			result.Value = MonoBehaviour.GetComponentsInChildren(
				(Type)this.tIn.Value
				, (bool)this.includeInactiveIn.Value
				);
			tOut.Value = tIn.Value ;
			// Both inputs are echoed only after the search completes, in the same order the values
			// were passed.
			includeInactiveOut.Value = includeInactiveIn.Value ;
			ActivateTrigger ();
		}
	}

	/// <summary>
	/// Searches upward from the instance's GameObject through its ancestors and returns the first
	/// component of type t, or null.
	/// </summary>
	[Obsolete]
	[VisualLogicBlock("GetComponentInParent", "UnityEngine/MonoBehaviour", ParentName = "[Inherited] MonoBehaviour Do")]
	[VisualLogicBlockDescription ("MonoBehaviour.GetComponentInParent()\r\n\r\nInput parameters:\r\n - MonoBehaviour Instance (MonoBehaviour)\r\n - t (Type)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - result (Component)\r\n")]
	public class MonoBehaviourGetComponentInParentDo: LogicBlock
	{
		public Variable MonoBehaviourIn;                                    // Input Instance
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
			RegisterOutputTrigger ("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var MonoBehaviour = MonoBehaviourIn.Value as MonoBehaviour;
			if (MonoBehaviour == null) {
				errorMessage.Value = "MonoBehaviour Instance is NULL";
				ActivateTrigger ("Error");
				return;
			}
			
			// A null result still reaches the parameterless trigger, as in the other single-result
			// lookups.
			result.Value = MonoBehaviour.GetComponentInParent(
				(Type)this.tIn.Value
				);
			tOut.Value = tIn.Value ;
			ActivateTrigger ();
		}
	}

	/// <summary>
	/// Collects every matching component on the object and its ancestors rather than stopping at
	/// the first.
	/// </summary>
	[Obsolete]
	[VisualLogicBlock("GetComponentsInParent", "UnityEngine/MonoBehaviour", ParentName = "[Inherited] MonoBehaviour Do")]
	[VisualLogicBlockDescription ("MonoBehaviour.GetComponentsInParent()\r\n\r\nInput parameters:\r\n - MonoBehaviour Instance (MonoBehaviour)\r\n - t (Type)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - result (Component[])\r\n")]
	public class MonoBehaviourGetComponentsInParentDo: LogicBlock
	{
		public Variable MonoBehaviourIn;                                    // Input Instance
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
			RegisterOutputTrigger ("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var MonoBehaviour = MonoBehaviourIn.Value as MonoBehaviour;
			if (MonoBehaviour == null) {
				errorMessage.Value = "MonoBehaviour Instance is NULL";
				ActivateTrigger ("Error");
				return;
			}
			
			// The returned Component array goes straight into result, followed by the tOut echo
			// and the success trigger.
			result.Value = MonoBehaviour.GetComponentsInParent(
				(Type)this.tIn.Value
				);
			tOut.Value = tIn.Value ;
			ActivateTrigger ();
		}
	}
// obsolete end
#pragma warning restore 618
}
