/*
 * Wraps Unity component calls on an AudioReverbFilter as visual logic blocks, one class per
 * overload of GetComponentsInParent, GetComponents, CompareTag, SendMessageUpwards and
 * SendMessage. Each block registers its output triggers in OnInitializeDefaultData, then on its In
 * entry trigger reads the instance and arguments from Variable fields, calls Unity, and copies
 * each input to a matching output variable. All but the CompareTag block check the instance first
 * and fire Error with a message when it is missing. The blocks share no state with each other; all
 * data passes through their Variable fields.
 */
using System;
using System.Collections.Generic;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks {

	/// <summary>
	/// Block for GetComponentsInParent(Type): Unity searches this filter's GameObject and then its
	/// ancestors for components of type t, and the found array is written to result.
	/// </summary>
	[VisualLogicBlockDescription(@"AudioReverbFilter.GetComponentsInParent()

Input parameters:
 - AudioReverbFilter Instance (AudioReverbFilter)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component[])
")]
	[VisualLogicBlock ("GetComponentsInParent", "UnityEngine/AudioReverbFilter", ParentName = "[Inherited] AudioReverbFilter Do"),System.ObsoleteAttribute()]
		public class AudioReverbFilterGetComponentsInParentDo : LogicBlock {
		/// <summary>
		/// The filter instance to operate on; In reads it with an as cast, so a value of any other
		/// type is treated the same as null.
		/// </summary>
		public Variable AudioReverbFilterIn;
	[ParameterAttribute(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
	[ParameterAttribute(VariableType.Input, typeof(System.Type), Name = "t")]
		public Variable tIn;
	[ParameterAttribute(VariableType.Output, typeof(System.Type), Name = "t")]
		public Variable tOut;
	[ParameterAttribute(VariableType.Output, typeof(UnityEngine.Component[]), Name = "result")]
		public Variable result;


		/// <summary>
		/// Declares the Exit and Error triggers so the editor can wire them; In fires Error on a
		/// missing instance and uses the parameterless ActivateTrigger on success.
		/// </summary>
		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}

		[EntryTrigger]
		public void In() {

			// The as cast returns null for a value of the wrong type, and the == null test uses
			// UnityEngine.Object's overloaded equality, so a destroyed filter also takes the Error
			// branch instead of reaching the Unity call.
			UnityEngine.AudioReverbFilter audioReverbFilter = this.AudioReverbFilterIn.Value as UnityEngine.AudioReverbFilter;
			if (audioReverbFilter == null) {
				this.errorMessage.Value = "AudioReverbFilter Instance is NULL";
				ActivateTrigger ("Error");
				return;
			}
			// The Type argument is cast, not validated; a value that is not a System.Type throws
			// InvalidCastException here, before any output is written and before any trigger
			// fires.
			result.Value = audioReverbFilter.GetComponentsInParent(((System.Type)tIn.Value));
			// The input is echoed only after the call succeeds, so downstream blocks can read t
			// from this block's output.
			tOut.Value = tIn.Value;
			ActivateTrigger();
		}
	}

	/// <summary>
	/// Same as the block above but passes includeInactive, which lets Unity also return components
	/// on inactive GameObjects in the parent chain.
	/// </summary>
	[VisualLogicBlockDescription(@"AudioReverbFilter.GetComponentsInParent()

Input parameters:
 - AudioReverbFilter Instance (AudioReverbFilter)
 - t (Type)
 - includeInactive (Boolean)

Output parameters:
 - t (Type)
 - includeInactive (Boolean)
 - result (Component[])
")]
	[VisualLogicBlock ("GetComponentsInParent", "UnityEngine/AudioReverbFilter", ParentName = "[Inherited] AudioReverbFilter Do"),System.ObsoleteAttribute()]
		public class AudioReverbFilterGetComponentsInParentDo1 : LogicBlock {
		public Variable AudioReverbFilterIn;
	[ParameterAttribute(VariableType.Output, typeof(string), Name = "Error Message")]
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


		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}

		[EntryTrigger]
		public void In() {

			UnityEngine.AudioReverbFilter audioReverbFilter = this.AudioReverbFilterIn.Value as UnityEngine.AudioReverbFilter;
			if (audioReverbFilter == null) {
				this.errorMessage.Value = "AudioReverbFilter Instance is NULL";
				ActivateTrigger ("Error");
				return;
			}
			// includeInactiveIn.Value is unboxed with (bool), so it must hold a boxed bool; null
			// or another type throws, and the error path is not taken in that case.
			result.Value = audioReverbFilter.GetComponentsInParent(((System.Type)tIn.Value), ((bool)includeInactiveIn.Value));
			tOut.Value = tIn.Value;
		// Pass-through outputs are set after the call, in the same order as the inputs, and only
		// on success.
		includeInactiveOut.Value = includeInactiveIn.Value;
			ActivateTrigger();
		}
	}

	/// <summary>
	/// Block for GetComponents(Type): returns the components of type type found on the filter's own
	/// GameObject only, without searching parents or children.
	/// </summary>
	[VisualLogicBlockDescription(@"AudioReverbFilter.GetComponents()

Input parameters:
 - AudioReverbFilter Instance (AudioReverbFilter)
 - type (Type)

Output parameters:
 - type (Type)
 - result (Component[])
")]
	[VisualLogicBlock ("GetComponents", "UnityEngine/AudioReverbFilter", ParentName = "[Inherited] AudioReverbFilter Do"),System.ObsoleteAttribute()]
		public class AudioReverbFilterGetComponentsDo : LogicBlock {
		public Variable AudioReverbFilterIn;
	[ParameterAttribute(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
	[ParameterAttribute(VariableType.Input, typeof(System.Type), Name = "type")]
		public Variable typeIn;
	[ParameterAttribute(VariableType.Output, typeof(System.Type), Name = "type")]
		public Variable typeOut;
	[ParameterAttribute(VariableType.Output, typeof(UnityEngine.Component[]), Name = "result")]
		public Variable result;


		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}

		[EntryTrigger]
		public void In() {

			UnityEngine.AudioReverbFilter audioReverbFilter = this.AudioReverbFilterIn.Value as UnityEngine.AudioReverbFilter;
			if (audioReverbFilter == null) {
				this.errorMessage.Value = "AudioReverbFilter Instance is NULL";
				ActivateTrigger ("Error");
				return;
			}
			// The array Unity returns is stored directly in result; an empty array, not null,
			// means nothing matched.
			result.Value = audioReverbFilter.GetComponents(((System.Type)typeIn.Value));
			typeOut.Value = typeIn.Value;
			ActivateTrigger();
		}
	}

	/// <summary>
	/// Block for the list overload of GetComponents, which writes into a caller-supplied
	/// List&lt;Component&gt; instead of allocating an array, so the same list can be reused across
	/// runs.
	/// </summary>
	[VisualLogicBlockDescription(@"AudioReverbFilter.GetComponents()

Input parameters:
 - AudioReverbFilter Instance (AudioReverbFilter)
 - type (Type)
 - results (List`1)

Output parameters:
 - type (Type)
 - results (List<Component>)
")]
	[VisualLogicBlock ("GetComponents", "UnityEngine/AudioReverbFilter", ParentName = "[Inherited] AudioReverbFilter Do"),System.ObsoleteAttribute()]
		public class AudioReverbFilterGetComponentsDo1 : LogicBlock {
		public Variable AudioReverbFilterIn;
	[ParameterAttribute(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
	[ParameterAttribute(VariableType.Input, typeof(System.Type), Name = "type")]
		public Variable typeIn;
	[ParameterAttribute(VariableType.Output, typeof(System.Type), Name = "type")]
		public Variable typeOut;
	[ParameterAttribute(VariableType.Input, typeof(System.Collections.Generic.List<UnityEngine.Component>), Name = "results")]
		public Variable resultsIn;
	[ParameterAttribute(VariableType.Output, typeof(System.Collections.Generic.List<UnityEngine.Component>), Name = "results")]
		public Variable resultsOut;
		public Variable result;


		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}

		[EntryTrigger]
		public void In() {

			UnityEngine.AudioReverbFilter audioReverbFilter = this.AudioReverbFilterIn.Value as UnityEngine.AudioReverbFilter;
			if (audioReverbFilter == null) {
				this.errorMessage.Value = "AudioReverbFilter Instance is NULL";
				ActivateTrigger ("Error");
				return;
			}
			// Unity fills the list passed in resultsIn, so resultsIn must already hold a
			// List<Component>; the call's results are seen through that list, not through a return
			// value.
			audioReverbFilter.GetComponents(((System.Type)typeIn.Value), ((System.Collections.Generic.List<UnityEngine.Component>)resultsIn.Value));
			typeOut.Value = typeIn.Value;
		// resultsOut refers to the same list object that Unity just filled, so reading either
		// variable gives the found components.
		resultsOut.Value = resultsIn.Value;
			// result has no ParameterAttribute; it is set to the filter instance itself after the
			// call.
			result.Value = audioReverbFilter;
			ActivateTrigger();
		}
	}

	/// <summary>
	/// Block for CompareTag: compares the filter's GameObject tag with tag and branches, using the
	/// parameterless trigger when they match and FALSE otherwise.
	/// </summary>
	[VisualLogicBlockDescription(@"AudioReverbFilter.CompareTag()

Input parameters:
 - AudioReverbFilter Instance (AudioReverbFilter)
 - tag (String)

Output parameters:
 - tag (String)
 - result (Boolean)
")]
	[VisualLogicBlock ("CompareTag", "UnityEngine/AudioReverbFilter", ParentName = "[Inherited] AudioReverbFilter Do"),System.ObsoleteAttribute()]
		public class AudioReverbFilterCompareTagDo : LogicBlock {
		public Variable AudioReverbFilterIn;
	[ParameterAttribute(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
	[ParameterAttribute(VariableType.Input, typeof(string), Name = "tag")]
		public Variable tagIn;
	[ParameterAttribute(VariableType.Output, typeof(string), Name = "tag")]
		public Variable tagOut;
	[ParameterAttribute(VariableType.Output, typeof(System.Boolean), Name = "result")]
		public Variable result;


		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger ("TRUE");
			RegisterOutputTrigger ("FALSE");
		}

		[EntryTrigger]
		public void In() {

			// A direct cast is used here instead of as, so there is no null check and no Error
			// trigger; a value of the wrong type throws InvalidCastException.
			UnityEngine.AudioReverbFilter audioReverbFilter = (UnityEngine.AudioReverbFilter)this.AudioReverbFilterIn.Value;
			// The boolean outcome is stored in result first, so it is available as an output
			// whichever branch follows.
			result.Value = audioReverbFilter.CompareTag(((string)tagIn.Value));
			tagOut.Value = tagIn.Value;
			// Reads result back to choose the branch; for example, with tag "Player" on a
			// GameObject tagged "Player", result is true and the parameterless trigger fires,
			// otherwise FALSE fires.
			if (((bool)result.Value)) {
				ActivateTrigger ();
			} else {
				ActivateTrigger ("FALSE");
			}
		}
	}

	/// <summary>
	/// Block for SendMessageUpwards with a value and options: Unity calls the named method on each
	/// MonoBehaviour of this GameObject and then of each ancestor, passing value.
	/// </summary>
	[VisualLogicBlockDescription(@"AudioReverbFilter.SendMessageUpwards()

Input parameters:
 - AudioReverbFilter Instance (AudioReverbFilter)
 - methodName (String)
 - value (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - value (System.Object)
 - options (SendMessageOptions)
")]
	[VisualLogicBlock ("SendMessageUpwards", "UnityEngine/AudioReverbFilter", ParentName = "[Inherited] AudioReverbFilter Do"),System.ObsoleteAttribute()]
		public class AudioReverbFilterSendMessageUpwardsDo : LogicBlock {
		public Variable AudioReverbFilterIn;
	[ParameterAttribute(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
	[ParameterAttribute(VariableType.Input, typeof(string), Name = "methodName")]
		public Variable methodNameIn;
	[ParameterAttribute(VariableType.Output, typeof(string), Name = "methodName")]
		public Variable methodNameOut;
	[ParameterAttribute(VariableType.Input, typeof(System.Object), Name = "value")]
		public Variable valueIn;
	[ParameterAttribute(VariableType.Output, typeof(System.Object), Name = "value")]
		public Variable valueOut;
	[ParameterAttribute(VariableType.Input, typeof(UnityEngine.SendMessageOptions), Name = "options")]
		public Variable optionsIn;
	[ParameterAttribute(VariableType.Output, typeof(UnityEngine.SendMessageOptions), Name = "options")]
		public Variable optionsOut;
		public Variable result;


		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}

		[EntryTrigger]
		public void In() {

			UnityEngine.AudioReverbFilter audioReverbFilter = this.AudioReverbFilterIn.Value as UnityEngine.AudioReverbFilter;
			if (audioReverbFilter == null) {
				this.errorMessage.Value = "AudioReverbFilter Instance is NULL";
				ActivateTrigger ("Error");
				return;
			}
			// optionsIn must hold a boxed SendMessageOptions for the unboxing cast; with
			// RequireReceiver, Unity logs an error when no receiver has the method, while
			// DontRequireReceiver stays silent.
			audioReverbFilter.SendMessageUpwards(((string)methodNameIn.Value), valueIn.Value, ((UnityEngine.SendMessageOptions)optionsIn.Value));
			methodNameOut.Value = methodNameIn.Value;
		valueOut.Value = valueIn.Value;
		optionsOut.Value = optionsIn.Value;
			// After the message is sent, result holds the same filter instance that was passed in.
			result.Value = audioReverbFilter;
			ActivateTrigger();
		}
	}

	/// <summary>
	/// Overload without options; Unity then uses its default of requiring a receiver.
	/// </summary>
	[VisualLogicBlockDescription(@"AudioReverbFilter.SendMessageUpwards()

Input parameters:
 - AudioReverbFilter Instance (AudioReverbFilter)
 - methodName (String)
 - value (Object)

Output parameters:
 - methodName (String)
 - value (System.Object)
")]
	[VisualLogicBlock ("SendMessageUpwards", "UnityEngine/AudioReverbFilter", ParentName = "[Inherited] AudioReverbFilter Do"),System.ObsoleteAttribute()]
		public class AudioReverbFilterSendMessageUpwardsDo1 : LogicBlock {
		public Variable AudioReverbFilterIn;
	[ParameterAttribute(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
	[ParameterAttribute(VariableType.Input, typeof(string), Name = "methodName")]
		public Variable methodNameIn;
	[ParameterAttribute(VariableType.Output, typeof(string), Name = "methodName")]
		public Variable methodNameOut;
	[ParameterAttribute(VariableType.Input, typeof(System.Object), Name = "value")]
		public Variable valueIn;
	[ParameterAttribute(VariableType.Output, typeof(System.Object), Name = "value")]
		public Variable valueOut;
		public Variable result;


		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}

		[EntryTrigger]
		public void In() {

			UnityEngine.AudioReverbFilter audioReverbFilter = this.AudioReverbFilterIn.Value as UnityEngine.AudioReverbFilter;
			if (audioReverbFilter == null) {
				this.errorMessage.Value = "AudioReverbFilter Instance is NULL";
				ActivateTrigger ("Error");
				return;
			}
			// valueIn.Value is passed as a plain object with no cast, so any value, including
			// null, is accepted here.
			audioReverbFilter.SendMessageUpwards(((string)methodNameIn.Value), valueIn.Value);
			methodNameOut.Value = methodNameIn.Value;
		valueOut.Value = valueIn.Value;
			result.Value = audioReverbFilter;
			ActivateTrigger();
		}
	}

	/// <summary>
	/// Overload that sends only the method name, so receivers are called with no argument.
	/// </summary>
	[VisualLogicBlockDescription(@"AudioReverbFilter.SendMessageUpwards()

Input parameters:
 - AudioReverbFilter Instance (AudioReverbFilter)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
	[VisualLogicBlock ("SendMessageUpwards", "UnityEngine/AudioReverbFilter", ParentName = "[Inherited] AudioReverbFilter Do"),System.ObsoleteAttribute()]
		public class AudioReverbFilterSendMessageUpwardsDo2 : LogicBlock {
		public Variable AudioReverbFilterIn;
	[ParameterAttribute(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
	[ParameterAttribute(VariableType.Input, typeof(string), Name = "methodName")]
		public Variable methodNameIn;
	[ParameterAttribute(VariableType.Output, typeof(string), Name = "methodName")]
		public Variable methodNameOut;
		public Variable result;


		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}

		[EntryTrigger]
		public void In() {

			UnityEngine.AudioReverbFilter audioReverbFilter = this.AudioReverbFilterIn.Value as UnityEngine.AudioReverbFilter;
			if (audioReverbFilter == null) {
				this.errorMessage.Value = "AudioReverbFilter Instance is NULL";
				ActivateTrigger ("Error");
				return;
			}
			// Only methodName is cast; if it is not a string, InvalidCastException is thrown
			// before the message is sent.
			audioReverbFilter.SendMessageUpwards(((string)methodNameIn.Value));
			methodNameOut.Value = methodNameIn.Value;
			result.Value = audioReverbFilter;
			ActivateTrigger();
		}
	}

	/// <summary>
	/// Overload with a method name and options but no value argument.
	/// </summary>
	[VisualLogicBlockDescription(@"AudioReverbFilter.SendMessageUpwards()

Input parameters:
 - AudioReverbFilter Instance (AudioReverbFilter)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
	[VisualLogicBlock ("SendMessageUpwards", "UnityEngine/AudioReverbFilter", ParentName = "[Inherited] AudioReverbFilter Do"),System.ObsoleteAttribute()]
		public class AudioReverbFilterSendMessageUpwardsDo3 : LogicBlock {
		public Variable AudioReverbFilterIn;
	[ParameterAttribute(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
	[ParameterAttribute(VariableType.Input, typeof(string), Name = "methodName")]
		public Variable methodNameIn;
	[ParameterAttribute(VariableType.Output, typeof(string), Name = "methodName")]
		public Variable methodNameOut;
	[ParameterAttribute(VariableType.Input, typeof(UnityEngine.SendMessageOptions), Name = "options")]
		public Variable optionsIn;
	[ParameterAttribute(VariableType.Output, typeof(UnityEngine.SendMessageOptions), Name = "options")]
		public Variable optionsOut;
		public Variable result;


		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}

		[EntryTrigger]
		public void In() {

			UnityEngine.AudioReverbFilter audioReverbFilter = this.AudioReverbFilterIn.Value as UnityEngine.AudioReverbFilter;
			if (audioReverbFilter == null) {
				this.errorMessage.Value = "AudioReverbFilter Instance is NULL";
				ActivateTrigger ("Error");
				return;
			}
			// The name and options are both cast before Unity is called, so a bad value in either
			// variable stops the block before any output is written.
			audioReverbFilter.SendMessageUpwards(((string)methodNameIn.Value), ((UnityEngine.SendMessageOptions)optionsIn.Value));
			methodNameOut.Value = methodNameIn.Value;
		optionsOut.Value = optionsIn.Value;
			result.Value = audioReverbFilter;
			ActivateTrigger();
		}
	}

	/// <summary>
	/// Block for SendMessage with a value and options; unlike SendMessageUpwards, Unity calls the
	/// method only on MonoBehaviours of the filter's own GameObject, not on its ancestors.
	/// </summary>
	[VisualLogicBlockDescription(@"AudioReverbFilter.SendMessage()

Input parameters:
 - AudioReverbFilter Instance (AudioReverbFilter)
 - methodName (String)
 - value (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - value (System.Object)
 - options (SendMessageOptions)
")]
	[VisualLogicBlock ("SendMessage", "UnityEngine/AudioReverbFilter", ParentName = "[Inherited] AudioReverbFilter Do"),System.ObsoleteAttribute()]
		public class AudioReverbFilterSendMessageDo : LogicBlock {
		public Variable AudioReverbFilterIn;
	[ParameterAttribute(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
	[ParameterAttribute(VariableType.Input, typeof(string), Name = "methodName")]
		public Variable methodNameIn;
	[ParameterAttribute(VariableType.Output, typeof(string), Name = "methodName")]
		public Variable methodNameOut;
	[ParameterAttribute(VariableType.Input, typeof(System.Object), Name = "value")]
		public Variable valueIn;
	[ParameterAttribute(VariableType.Output, typeof(System.Object), Name = "value")]
		public Variable valueOut;
	[ParameterAttribute(VariableType.Input, typeof(UnityEngine.SendMessageOptions), Name = "options")]
		public Variable optionsIn;
	[ParameterAttribute(VariableType.Output, typeof(UnityEngine.SendMessageOptions), Name = "options")]
		public Variable optionsOut;
		public Variable result;


		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}

		[EntryTrigger]
		public void In() {

			UnityEngine.AudioReverbFilter audioReverbFilter = this.AudioReverbFilterIn.Value as UnityEngine.AudioReverbFilter;
			if (audioReverbFilter == null) {
				this.errorMessage.Value = "AudioReverbFilter Instance is NULL";
				ActivateTrigger ("Error");
				return;
			}
			// Same argument handling as the upwards variant: a string name, an uncast value, and a
			// boxed SendMessageOptions.
			audioReverbFilter.SendMessage(((string)methodNameIn.Value), valueIn.Value, ((UnityEngine.SendMessageOptions)optionsIn.Value));
			methodNameOut.Value = methodNameIn.Value;
		valueOut.Value = valueIn.Value;
		optionsOut.Value = optionsIn.Value;
			result.Value = audioReverbFilter;
			ActivateTrigger();
		}
	}

	/// <summary>
	/// Overload of SendMessage without options, so Unity's default of requiring a receiver applies.
	/// </summary>
	[VisualLogicBlockDescription(@"AudioReverbFilter.SendMessage()

Input parameters:
 - AudioReverbFilter Instance (AudioReverbFilter)
 - methodName (String)
 - value (Object)

Output parameters:
 - methodName (String)
 - value (System.Object)
")]
	[VisualLogicBlock ("SendMessage", "UnityEngine/AudioReverbFilter", ParentName = "[Inherited] AudioReverbFilter Do"),System.ObsoleteAttribute()]
		public class AudioReverbFilterSendMessageDo1 : LogicBlock {
		public Variable AudioReverbFilterIn;
	[ParameterAttribute(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
	[ParameterAttribute(VariableType.Input, typeof(string), Name = "methodName")]
		public Variable methodNameIn;
	[ParameterAttribute(VariableType.Output, typeof(string), Name = "methodName")]
		public Variable methodNameOut;
	[ParameterAttribute(VariableType.Input, typeof(System.Object), Name = "value")]
		public Variable valueIn;
	[ParameterAttribute(VariableType.Output, typeof(System.Object), Name = "value")]
		public Variable valueOut;
		public Variable result;


		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}

		[EntryTrigger]
		public void In() {

			UnityEngine.AudioReverbFilter audioReverbFilter = this.AudioReverbFilterIn.Value as UnityEngine.AudioReverbFilter;
			if (audioReverbFilter == null) {
				this.errorMessage.Value = "AudioReverbFilter Instance is NULL";
				ActivateTrigger ("Error");
				return;
			}
			// The send completes before the outputs are written, so the echoed values are set only
			// if the call returns normally.
			audioReverbFilter.SendMessage(((string)methodNameIn.Value), valueIn.Value);
			methodNameOut.Value = methodNameIn.Value;
		valueOut.Value = valueIn.Value;
			result.Value = audioReverbFilter;
			// Fires the success trigger once all outputs, including result, have been set.
			ActivateTrigger();
		}
	}
}
