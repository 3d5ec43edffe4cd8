/*
 * Wraps inherited Component methods of a Unity AudioChorusFilter as visual logic blocks, one
 * obsolete-marked class per overload. Each block registers its output triggers in
 * OnInitializeDefaultData. Its entry trigger In then reads the instance and arguments from input
 * Variables, calls the Unity method, copies each argument to a matching output Variable and fires
 * a trigger. Every block except CompareTag guards the instance with an as-cast and reports failure
 * through Error and Error Message. CompareTag instead routes flow on the boolean result. The
 * attribute pair on each class supplies the name, category and description text the editor shows.
 */
using System;
using System.Collections.Generic;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Block for GetComponentsInParent(Type, bool). It returns components of type t found on this
    /// GameObject and its parents, and includeInactive decides whether inactive objects are
    /// searched too.
    /// </summary>
    [VisualLogicBlock("GetComponentsInParent", "UnityEngine/AudioChorusFilter", ParentName = "[Inherited] AudioChorusFilter Do")]
    [VisualLogicBlockDescription("AudioChorusFilter.GetComponentsInParent()\r\n\r\nInput parameters:\r\n - AudioChorusFilter Instance (AudioChorusFilter)\r\n - t (Type)\r\n - includeInactive (Boolean)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - includeInactive (Boolean)\r\n - result (Component[])\r\n")]
    [Obsolete]
    public class AudioChorusFilterGetComponentsInParentDo1 : LogicBlock
    {
		/// <summary>
		/// Triggers are registered by name here, and the names must match the strings later passed
		/// to ActivateTrigger in In, such as "Error".
		/// </summary>
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		public Variable AudioChorusFilterIn;
		
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")] public Variable errorMessage;
		[Parameter(VariableType.Input, typeof(Type), Name = "t")] public Variable tIn;

		[Parameter(VariableType.Output, typeof(Type), Name = "t")] public Variable tOut;
		[Parameter(VariableType.Input, typeof(bool), Name = "includeInactive")] public Variable includeInactiveIn;

		[Parameter(VariableType.Output, typeof(bool), Name = "includeInactive")] public Variable includeInactiveOut;
		[Parameter(VariableType.Output, typeof(Component[]), Name = "result")] public Variable result;


		[EntryTrigger] 
		public void In()
		{
			//Begin Unity Specific

			AudioChorusFilter self = AudioChorusFilterIn.Value as AudioChorusFilter;
			// The as-cast above turns a missing value, or a value of another type, into null.
			// UnityEngine.Object's overloaded == also treats a destroyed component as null, so all
			// three cases take this path. The message is written before the trigger fires so
			// blocks wired to Error can read it. The return leaves result, tOut and
			// includeInactiveOut holding whatever they held before.
			if(self == null) {	errorMessage.Value = "AudioChorusFilter Instance is NULL"; base.ActivateTrigger("Error"); return; }
			// Both arguments are cast from object, so tIn must hold a Type and includeInactiveIn a
			// boxed bool; the guard above checks only the instance. The returned Component[] is
			// stored directly in result.
			result.Value = self.GetComponentsInParent((Type) tIn.Value,(bool) includeInactiveIn.Value);

			//End Unity Specific 
			tOut.Value = tIn.Value;
			// Inputs are echoed to outputs only on success, so chained blocks can pick up the same
			// t and includeInactive values from here.
			includeInactiveOut.Value = includeInactiveIn.Value;

			// Fired last, after every output is set, so blocks downstream read the values from
			// this call.
			this.ActivateTrigger();
		}	
	}
	

    /// <summary>
    /// Single-argument GetComponents(Type), which returns every component of the given type on the
    /// same GameObject as an array.
    /// </summary>
    [VisualLogicBlockDescription("AudioChorusFilter.GetComponents()\r\n\r\nInput parameters:\r\n - AudioChorusFilter Instance (AudioChorusFilter)\r\n - type (Type)\r\n\r\nOutput parameters:\r\n - type (Type)\r\n - result (Component[])\r\n")]
    [VisualLogicBlock("GetComponents", "UnityEngine/AudioChorusFilter", ParentName = "[Inherited] AudioChorusFilter Do")]
    [Obsolete]
    public class AudioChorusFilterGetComponentsDo : LogicBlock
    {
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		public Variable AudioChorusFilterIn;
		
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")] public Variable errorMessage;
		[Parameter(VariableType.Input, typeof(Type), Name = "type")] public Variable typeIn;

		[Parameter(VariableType.Output, typeof(Type), Name = "type")] public Variable typeOut;
		[Parameter(VariableType.Output, typeof(Component[]), Name = "result")] public Variable result;


		[EntryTrigger] 
		public void In()
		{
			//Begin Unity Specific

			AudioChorusFilter self = AudioChorusFilterIn.Value as AudioChorusFilter;
			// Same guard as the other blocks: a null, wrong-typed or destroyed instance sets the
			// message and fires Error without touching typeOut or result.
			if(self == null) {	errorMessage.Value = "AudioChorusFilter Instance is NULL"; base.ActivateTrigger("Error"); return; }
			// typeIn is cast to Type without a separate check, so it must hold a System.Type for
			// the call to search by that type.
			result.Value = self.GetComponents((Type) typeIn.Value);

			//End Unity Specific 
			typeOut.Value = typeIn.Value;

			this.ActivateTrigger();
		}	
	}

    /// <summary>
    /// List overload of GetComponents. Instead of returning an array, Unity fills a
    /// List&lt;Component&gt; supplied by the caller, so the list must arrive on the results input.
    /// </summary>
    [Obsolete]
    [VisualLogicBlock("GetComponents", "UnityEngine/AudioChorusFilter", ParentName = "[Inherited] AudioChorusFilter Do")]
    [VisualLogicBlockDescription("AudioChorusFilter.GetComponents()\r\n\r\nInput parameters:\r\n - AudioChorusFilter Instance (AudioChorusFilter)\r\n - type (Type)\r\n - results (List`1)\r\n\r\nOutput parameters:\r\n - type (Type)\r\n - results (List<Component>)\r\n")]
    public class AudioChorusFilterGetComponentsDo1 : LogicBlock
    {
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		public Variable AudioChorusFilterIn;
		
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")] public Variable errorMessage;
		[Parameter(VariableType.Input, typeof(Type), Name = "type")] public Variable typeIn;

		[Parameter(VariableType.Output, typeof(Type), Name = "type")] public Variable typeOut;
		[Parameter(VariableType.Input, typeof(List<Component>), Name = "results")] public Variable resultsIn;

		[Parameter(VariableType.Output, typeof(List<Component>), Name = "results")] public Variable resultsOut;
		/// <summary>
		/// Untyped Variable that receives the instance itself on success, since this GetComponents
		/// overload returns nothing. Blocks downstream can keep working on the same component.
		/// </summary>
		public Variable result;


		[EntryTrigger] 
		public void In()
		{
			//Begin Unity Specific

			AudioChorusFilter self = AudioChorusFilterIn.Value as AudioChorusFilter;
			if(self == null) {	errorMessage.Value = "AudioChorusFilter Instance is NULL"; base.ActivateTrigger("Error"); return; }
			// The matches are written into the list passed in resultsIn rather than returned, so
			// that list must already exist when the block runs.
			self.GetComponents((Type) typeIn.Value,(List<Component>) resultsIn.Value);

			//End Unity Specific 
			typeOut.Value = typeIn.Value;
			// resultsOut gets the same List reference as resultsIn, so both expose the entries
			// Unity just wrote.
			resultsOut.Value = resultsIn.Value;

			//Begin Unity Specific 
			result.Value = self;

			//End Unity Specific 

			this.ActivateTrigger();
		}	
	}
	

    /// <summary>
    /// Tag test block. Unlike the others, it registers TRUE and FALSE instead of Exit and Error,
    /// and routes flow by the comparison.
    /// </summary>
    [VisualLogicBlock("CompareTag", "UnityEngine/AudioChorusFilter", ParentName = "[Inherited] AudioChorusFilter Do")]
    [VisualLogicBlockDescription("AudioChorusFilter.CompareTag()\r\n\r\nInput parameters:\r\n - AudioChorusFilter Instance (AudioChorusFilter)\r\n - tag (String)\r\n\r\nOutput parameters:\r\n - tag (String)\r\n - result (Boolean)\r\n")]
    [Obsolete]
    public class AudioChorusFilterCompareTagDo : LogicBlock
    {
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}
		
		public Variable AudioChorusFilterIn;
		
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")] public Variable errorMessage;
		[Parameter(VariableType.Input, typeof(string), Name = "tag")] public Variable tagIn;

		[Parameter(VariableType.Output, typeof(string), Name = "tag")] public Variable tagOut;
		[Parameter(VariableType.Output, typeof(bool), Name = "result")] public Variable result;


		[EntryTrigger] 
		public void In()
		{
			//Begin Unity Specific
			AudioChorusFilter self = (AudioChorusFilter) AudioChorusFilterIn.Value;
			// The instance is cast directly rather than with as, so the input must hold an
			// AudioChorusFilter. CompareTag checks the string against the tag of the component's
			// GameObject.
			result.Value = self.CompareTag((string) tagIn.Value);

			// The tag is echoed before branching so the output is set on both the true and the
			// false path.
			tagOut.Value = tagIn.Value;

			// result is read back from its Variable and unboxed to decide the route. For example,
			// tag "Player" on a GameObject tagged Player gives true and takes the parameterless
			// ActivateTrigger; any other outcome fires the registered FALSE trigger.
			if((bool) result.Value)
			{
				this.ActivateTrigger();
			}
			else
			{
				this.ActivateTrigger("FALSE");
			}	
		}	
	}


    /// <summary>
    /// Three-argument SendMessageUpwards. It calls methodName on the MonoBehaviours of this
    /// GameObject and each of its ancestors, passing value, and options decides whether finding no
    /// receiver counts as an error.
    /// </summary>
    [VisualLogicBlockDescription("AudioChorusFilter.SendMessageUpwards()\r\n\r\nInput parameters:\r\n - AudioChorusFilter Instance (AudioChorusFilter)\r\n - methodName (String)\r\n - value (Object)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - value (System.Object)\r\n - options (SendMessageOptions)\r\n")]
    [VisualLogicBlock("SendMessageUpwards", "UnityEngine/AudioChorusFilter", ParentName = "[Inherited] AudioChorusFilter Do")]
    [Obsolete]
    public class AudioChorusFilterSendMessageUpwardsDo : LogicBlock
    {
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		public Variable AudioChorusFilterIn;
		
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")] public Variable errorMessage;
		[Parameter(VariableType.Input, typeof(string), Name = "methodName")] public Variable methodNameIn;

		[Parameter(VariableType.Output, typeof(string), Name = "methodName")] public Variable methodNameOut;
		[Parameter(VariableType.Input, typeof(object), Name = "value")] public Variable valueIn;

		[Parameter(VariableType.Output, typeof(object), Name = "value")] public Variable valueOut;
		[Parameter(VariableType.Input, typeof(SendMessageOptions), Name = "options")] public Variable optionsIn;

		[Parameter(VariableType.Output, typeof(SendMessageOptions), Name = "options")] public Variable optionsOut;
		/// <summary>
		/// Untyped Variable that receives the instance after the call, since SendMessageUpwards
		/// returns nothing.
		/// </summary>
		public Variable result;


		[EntryTrigger] 
		public void In()
		{
			//Begin Unity Specific

			AudioChorusFilter self = AudioChorusFilterIn.Value as AudioChorusFilter;
			if(self == null) {	errorMessage.Value = "AudioChorusFilter Instance is NULL"; base.ActivateTrigger("Error"); return; }
			// value is passed as object without a cast, so any payload, including null, reaches
			// the receivers unchanged. methodName and options are cast and must hold a string and
			// a boxed SendMessageOptions.
			self.SendMessageUpwards((string) methodNameIn.Value,valueIn.Value,(SendMessageOptions) optionsIn.Value);

			//End Unity Specific 
			methodNameOut.Value = methodNameIn.Value;
			valueOut.Value = valueIn.Value;
			optionsOut.Value = optionsIn.Value;

			//Begin Unity Specific 
			result.Value = self;

			//End Unity Specific 

			this.ActivateTrigger();
		}	
	}

    /// <summary>
    /// Overload without options, so Unity applies its default SendMessageOptions to the upward
    /// call.
    /// </summary>
    [Obsolete]
    [VisualLogicBlock("SendMessageUpwards", "UnityEngine/AudioChorusFilter", ParentName = "[Inherited] AudioChorusFilter Do")]
    [VisualLogicBlockDescription("AudioChorusFilter.SendMessageUpwards()\r\n\r\nInput parameters:\r\n - AudioChorusFilter Instance (AudioChorusFilter)\r\n - methodName (String)\r\n - value (Object)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - value (System.Object)\r\n")]
    public class AudioChorusFilterSendMessageUpwardsDo1 : LogicBlock
    {
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		public Variable AudioChorusFilterIn;
		
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")] public Variable errorMessage;
		[Parameter(VariableType.Input, typeof(string), Name = "methodName")] public Variable methodNameIn;

		[Parameter(VariableType.Output, typeof(string), Name = "methodName")] public Variable methodNameOut;
		[Parameter(VariableType.Input, typeof(object), Name = "value")] public Variable valueIn;

		[Parameter(VariableType.Output, typeof(object), Name = "value")] public Variable valueOut;
		public Variable result;


		[EntryTrigger] 
		public void In()
		{
			//Begin Unity Specific

			AudioChorusFilter self = AudioChorusFilterIn.Value as AudioChorusFilter;
			if(self == null) {	errorMessage.Value = "AudioChorusFilter Instance is NULL"; base.ActivateTrigger("Error"); return; }
			// The receivers get value as their single argument. The name and value are echoed only
			// after the call returns without throwing.
			self.SendMessageUpwards((string) methodNameIn.Value,valueIn.Value);

			//End Unity Specific 
			methodNameOut.Value = methodNameIn.Value;
			valueOut.Value = valueIn.Value;

			//Begin Unity Specific 
			result.Value = self;

			//End Unity Specific 

			this.ActivateTrigger();
		}	
	}

    /// <summary>
    /// Method-name-only overload: the receiving methods are called with no argument and Unity's
    /// default options.
    /// </summary>
    [Obsolete]
    [VisualLogicBlock("SendMessageUpwards", "UnityEngine/AudioChorusFilter", ParentName = "[Inherited] AudioChorusFilter Do")]
    [VisualLogicBlockDescription("AudioChorusFilter.SendMessageUpwards()\r\n\r\nInput parameters:\r\n - AudioChorusFilter Instance (AudioChorusFilter)\r\n - methodName (String)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n")]
    public class AudioChorusFilterSendMessageUpwardsDo2 : LogicBlock
    {
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		public Variable AudioChorusFilterIn;
		
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")] public Variable errorMessage;
		[Parameter(VariableType.Input, typeof(string), Name = "methodName")] public Variable methodNameIn;

		[Parameter(VariableType.Output, typeof(string), Name = "methodName")] public Variable methodNameOut;
		public Variable result;


		[EntryTrigger] 
		public void In()
		{
			//Begin Unity Specific

			AudioChorusFilter self = AudioChorusFilterIn.Value as AudioChorusFilter;
			if(self == null) {	errorMessage.Value = "AudioChorusFilter Instance is NULL"; base.ActivateTrigger("Error"); return; }
			// methodNameIn must hold the string name of the receiving method. The same guard as
			// the other blocks runs first, so a missing instance never reaches this call.
			self.SendMessageUpwards((string) methodNameIn.Value);

			//End Unity Specific 
			methodNameOut.Value = methodNameIn.Value;

			//Begin Unity Specific 
			result.Value = self;

			//End Unity Specific 

			this.ActivateTrigger();
		}	
	}
	

    /// <summary>
    /// methodName plus options, with no value sent to the receivers.
    /// </summary>
    [Obsolete]
    [VisualLogicBlock("SendMessageUpwards", "UnityEngine/AudioChorusFilter", ParentName = "[Inherited] AudioChorusFilter Do")]
    [VisualLogicBlockDescription("AudioChorusFilter.SendMessageUpwards()\r\n\r\nInput parameters:\r\n - AudioChorusFilter Instance (AudioChorusFilter)\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n")]
    public class AudioChorusFilterSendMessageUpwardsDo3 : LogicBlock
    {
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		public Variable AudioChorusFilterIn;
		
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")] public Variable errorMessage;
		[Parameter(VariableType.Input, typeof(string), Name = "methodName")] public Variable methodNameIn;

		[Parameter(VariableType.Output, typeof(string), Name = "methodName")] public Variable methodNameOut;
		[Parameter(VariableType.Input, typeof(SendMessageOptions), Name = "options")] public Variable optionsIn;

		[Parameter(VariableType.Output, typeof(SendMessageOptions), Name = "options")] public Variable optionsOut;
		public Variable result;


		[EntryTrigger] 
		public void In()
		{
			//Begin Unity Specific

			AudioChorusFilter self = AudioChorusFilterIn.Value as AudioChorusFilter;
			if(self == null) {	errorMessage.Value = "AudioChorusFilter Instance is NULL"; base.ActivateTrigger("Error"); return; }
			// optionsIn must hold a boxed SendMessageOptions for the unboxing cast to succeed. The
			// echo to optionsOut below happens only after the call.
			self.SendMessageUpwards((string) methodNameIn.Value,(SendMessageOptions) optionsIn.Value);

			//End Unity Specific 
			methodNameOut.Value = methodNameIn.Value;
			optionsOut.Value = optionsIn.Value;

			//Begin Unity Specific 
			result.Value = self;

			//End Unity Specific 

			this.ActivateTrigger();
		}	
	}
	

    /// <summary>
    /// SendMessage variants differ from SendMessageUpwards in scope only: the call reaches the
    /// MonoBehaviours on this GameObject alone, not on its parents.
    /// </summary>
    [Obsolete]
    [VisualLogicBlock("SendMessage", "UnityEngine/AudioChorusFilter", ParentName = "[Inherited] AudioChorusFilter Do")]
    [VisualLogicBlockDescription("AudioChorusFilter.SendMessage()\r\n\r\nInput parameters:\r\n - AudioChorusFilter Instance (AudioChorusFilter)\r\n - methodName (String)\r\n - value (Object)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - value (System.Object)\r\n - options (SendMessageOptions)\r\n")]
    public class AudioChorusFilterSendMessageDo : LogicBlock
    {
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		public Variable AudioChorusFilterIn;
		
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")] public Variable errorMessage;
		[Parameter(VariableType.Input, typeof(string), Name = "methodName")] public Variable methodNameIn;

		[Parameter(VariableType.Output, typeof(string), Name = "methodName")] public Variable methodNameOut;
		[Parameter(VariableType.Input, typeof(object), Name = "value")] public Variable valueIn;

		[Parameter(VariableType.Output, typeof(object), Name = "value")] public Variable valueOut;
		[Parameter(VariableType.Input, typeof(SendMessageOptions), Name = "options")] public Variable optionsIn;

		[Parameter(VariableType.Output, typeof(SendMessageOptions), Name = "options")] public Variable optionsOut;
		public Variable result;


		[EntryTrigger] 
		public void In()
		{
			//Begin Unity Specific

			AudioChorusFilter self = AudioChorusFilterIn.Value as AudioChorusFilter;
			if(self == null) {	errorMessage.Value = "AudioChorusFilter Instance is NULL"; base.ActivateTrigger("Error"); return; }
			// Arguments arrive in the same order and with the same casts as in the
			// SendMessageUpwards block with options.
			self.SendMessage((string) methodNameIn.Value,valueIn.Value,(SendMessageOptions) optionsIn.Value);

			//End Unity Specific 
			methodNameOut.Value = methodNameIn.Value;
			valueOut.Value = valueIn.Value;
			optionsOut.Value = optionsIn.Value;

			//Begin Unity Specific 
			result.Value = self;

			//End Unity Specific 

			this.ActivateTrigger();
		}	
	}

    /// <summary>
    /// Value overload of SendMessage, using Unity's default options.
    /// </summary>
    [VisualLogicBlockDescription("AudioChorusFilter.SendMessage()\r\n\r\nInput parameters:\r\n - AudioChorusFilter Instance (AudioChorusFilter)\r\n - methodName (String)\r\n - value (Object)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - value (System.Object)\r\n")]
    [VisualLogicBlock("SendMessage", "UnityEngine/AudioChorusFilter", ParentName = "[Inherited] AudioChorusFilter Do")]
    [Obsolete]
    public class AudioChorusFilterSendMessageDo1 : LogicBlock
    {
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		public Variable AudioChorusFilterIn;
		
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")] public Variable errorMessage;
		[Parameter(VariableType.Input, typeof(string), Name = "methodName")] public Variable methodNameIn;

		[Parameter(VariableType.Output, typeof(string), Name = "methodName")] public Variable methodNameOut;
		[Parameter(VariableType.Input, typeof(object), Name = "value")] public Variable valueIn;

		[Parameter(VariableType.Output, typeof(object), Name = "value")] public Variable valueOut;
		public Variable result;


		[EntryTrigger] 
		public void In()
		{
			//Begin Unity Specific

			AudioChorusFilter self = AudioChorusFilterIn.Value as AudioChorusFilter;
			if(self == null) {	errorMessage.Value = "AudioChorusFilter Instance is NULL"; base.ActivateTrigger("Error"); return; }
			self.SendMessage((string) methodNameIn.Value,valueIn.Value);

			//End Unity Specific 
			methodNameOut.Value = methodNameIn.Value;
			valueOut.Value = valueIn.Value;

			//Begin Unity Specific 
			result.Value = self;

			//End Unity Specific 

			this.ActivateTrigger();
		}	
	}

    /// <summary>
    /// Name-only SendMessage. Like the other message blocks, it ends by storing the instance in
    /// result and firing the parameterless trigger.
    /// </summary>
    [Obsolete]
    [VisualLogicBlock("SendMessage", "UnityEngine/AudioChorusFilter", ParentName = "[Inherited] AudioChorusFilter Do")]
    [VisualLogicBlockDescription("AudioChorusFilter.SendMessage()\r\n\r\nInput parameters:\r\n - AudioChorusFilter Instance (AudioChorusFilter)\r\n - methodName (String)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n")]
    public class AudioChorusFilterSendMessageDo2 : LogicBlock
    {
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		public Variable AudioChorusFilterIn;
		
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")] public Variable errorMessage;
		[Parameter(VariableType.Input, typeof(string), Name = "methodName")] public Variable methodNameIn;

		[Parameter(VariableType.Output, typeof(string), Name = "methodName")] public Variable methodNameOut;
		public Variable result;


		[EntryTrigger] 
		public void In()
		{
			//Begin Unity Specific

			AudioChorusFilter self = AudioChorusFilterIn.Value as AudioChorusFilter;
			if(self == null) {	errorMessage.Value = "AudioChorusFilter Instance is NULL"; base.ActivateTrigger("Error"); return; }
			// Only the method name is sent. If the guard above fired Error, neither this call nor
			// the output writes below run.
			self.SendMessage((string) methodNameIn.Value);

			//End Unity Specific 
			methodNameOut.Value = methodNameIn.Value;

			//Begin Unity Specific 
			result.Value = self;

			//End Unity Specific 

			this.ActivateTrigger();
		}	
	}
}
