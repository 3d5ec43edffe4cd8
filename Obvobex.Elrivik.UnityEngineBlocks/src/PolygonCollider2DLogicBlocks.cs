/*
 * Wraps inherited PolygonCollider2D calls as visual logic blocks, one block class per overload:
 * GetComponentsInParent, both GetComponents overloads, CompareTag, and the SendMessage and
 * SendMessageUpwards overloads. Each block registers its output triggers in
 * OnInitializeDefaultData and does its work when its EntryTrigger method In fires. In reads the
 * target collider and the inputs from the block's Variable fields, makes a single Unity call, then
 * copies each input to its matching output. Every block except the CompareTag block sends a null
 * or non-collider target to an Error trigger with a message. The CompareTag block instead branches
 * on its boolean result. No state is shared between blocks; each instance works only on its own
 * variables.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	#region GetComponentsInParent(Type, bool)
	/// <summary>
	/// Returns every component of the given type on the collider's GameObject and on each of its
	/// ancestors. includeInactive decides whether inactive objects are searched too.
	/// </summary>
	[VisualLogicBlock("GetComponentsInParent", "UnityEngine/PolygonCollider2D", ParentName = "[Inherited] PolygonCollider2D Do")]
	[VisualLogicBlockDescription(@"PolygonCollider2D.GetComponentsInParent()

Input parameters:
 - PolygonCollider2D Instance (PolygonCollider2D)
 - t (Type)
 - includeInactive (Boolean)

Output parameters:
 - t (Type)
 - includeInactive (Boolean)
 - result (Component[])
")]
	[Obsolete]
	public class PolygonCollider2DGetComponentsInParentDo1 : LogicBlock
	{
		/// <summary>
		/// Target collider, read in In with an 'as' cast, so a null value or a value of another
		/// type yields a null Instance.
		/// </summary>
		public Variable PolygonCollider2DIn;
		
		/// <summary>
		/// Written only on the Error path, so a successful run leaves any message from an earlier
		/// failed run in place.
		/// </summary>
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")] 
		public Variable errorMessage;
		
		[Parameter(VariableType.Input, typeof(Type), Name = "t")]
		public Variable tIn;

		/// <summary>
		/// Pass-through copy of the input, written after the call so it holds the value that was
		/// actually used.
		/// </summary>
		[Parameter(VariableType.Output, typeof(Type), Name = "t")]
		public Variable tOut;
		
		[Parameter(VariableType.Input, typeof(bool), Name = "includeInactive")]
		public Variable includeInactiveIn;
		
		/// <summary>
		/// Pass-through of the flag, copied as the same boxed value that was read.
		/// </summary>
		[Parameter(VariableType.Output, typeof(bool), Name = "includeInactive")]
		public Variable includeInactiveOut;

		[Parameter(VariableType.Output, typeof(Component[]), Name = "result")]
		public Variable result;
		
		/// <summary>
		/// Registers Exit and Error. In names Error explicitly and uses the parameterless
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
			var Instance = PolygonCollider2DIn.Value as PolygonCollider2D;
			// Instance is typed PolygonCollider2D, so this uses UnityEngine.Object's overloaded
			// ==, and a destroyed collider also counts as null and takes the Error path.
			if (Instance == null)
			{
				errorMessage.Value = "PolygonCollider2D Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// includeInactive is unboxed with a cast, so a null or non-bool value throws here
			// before any output is set. A null Type is passed to Unity as null.
			result.Value = Instance.GetComponentsInParent((Type)tIn.Value, (bool)includeInactiveIn.Value);
			// Outputs are assigned only after the call returns, so an exception in the call leaves
			// them holding their previous values.
			tOut.Value = tIn.Value;
			includeInactiveOut.Value = includeInactiveIn.Value;
			// Runs only after result and both pass-through outputs are set.
			ActivateTrigger();
		}
	}
	#endregion
	#region GetComponents(Type)
	/// <summary>
	/// Returns all components of the given type on the collider's own GameObject only; ancestors
	/// are not searched. The array Unity returns is stored in result.
	/// </summary>
	[VisualLogicBlock("GetComponents", "UnityEngine/PolygonCollider2D", ParentName = "[Inherited] PolygonCollider2D Do")]
	[VisualLogicBlockDescription(@"PolygonCollider2D.GetComponents()

Input parameters:
 - PolygonCollider2D Instance (PolygonCollider2D)
 - type (Type)

Output parameters:
 - type (Type)
 - result (Component[])
")]
	[Obsolete]
	public class PolygonCollider2DGetComponentsDo : LogicBlock
	{
		public Variable PolygonCollider2DIn;
		
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")] 
		public Variable errorMessage;
		
		/// <summary>
		/// Type filter. Components whose class derives from this type also match.
		/// </summary>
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
			var Instance = PolygonCollider2DIn.Value as PolygonCollider2D;
			if (Instance == null)
			{
				errorMessage.Value = "PolygonCollider2D Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// The array from Unity goes straight into result. With no matches it is an empty array
			// rather than null.
			result.Value = Instance.GetComponents((Type)typeIn.Value);
			typeOut.Value = typeIn.Value;
			ActivateTrigger();
		}
	}
	#endregion
	#region GetComponents(Type, List[Component])
	/// <summary>
	/// Overload that fills a caller-supplied List&lt;Component&gt; instead of returning a new
	/// array, so the list given in resultsIn is the one that ends up holding the matches.
	/// </summary>
	[VisualLogicBlock("GetComponents", "UnityEngine/PolygonCollider2D", ParentName = "[Inherited] PolygonCollider2D Do")]
	[VisualLogicBlockDescription(@"PolygonCollider2D.GetComponents()

Input parameters:
 - PolygonCollider2D Instance (PolygonCollider2D)
 - type (Type)
 - results (List`1)

Output parameters:
 - type (Type)
 - results (List<Component>)
")]
	[Obsolete]
	public class PolygonCollider2DGetComponentsDo1 : LogicBlock
	{
		public Variable PolygonCollider2DIn;
		
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")] 
		public Variable errorMessage;
		
		[Parameter(VariableType.Input, typeof(Type), Name = "type")]
		public Variable typeIn;

		[Parameter(VariableType.Output, typeof(Type), Name = "type")]
		public Variable typeOut;
		
		/// <summary>
		/// Must hold a List&lt;Component&gt;, because In casts it directly.
		/// </summary>
		[Parameter(VariableType.Input, typeof(System.Collections.Generic.List<Component>), Name = "results")]
		public Variable resultsIn;

		[Parameter(VariableType.Output, typeof(System.Collections.Generic.List<Component>), Name = "results")]
		public Variable resultsOut;

		/// <summary>
		/// Untyped variable that receives the collider itself after the call, not a query result.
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
			var Instance = PolygonCollider2DIn.Value as PolygonCollider2D;
			if (Instance == null)
			{
				errorMessage.Value = "PolygonCollider2D Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// The list is cast from resultsIn, so a value of another type throws here. Unity
			// writes the matches into this same list object.
			Instance.GetComponents((Type)typeIn.Value, (System.Collections.Generic.List<Component>)resultsIn.Value);
			typeOut.Value = typeIn.Value;
			// Copies the reference, so resultsOut and resultsIn share the one filled list, and a
			// later change through either is seen through both.
			resultsOut.Value = resultsIn.Value;
			result.Value = Instance;
			ActivateTrigger();
		}
	}
	#endregion
	#region CompareTag(String)
	/// <summary>
	/// Tests the collider's GameObject tag against the input and branches on the answer instead of
	/// reporting an error.
	/// </summary>
	[VisualLogicBlock("CompareTag", "UnityEngine/PolygonCollider2D", ParentName = "[Inherited] PolygonCollider2D Do")]
	[VisualLogicBlockDescription(@"PolygonCollider2D.CompareTag()

Input parameters:
 - PolygonCollider2D Instance (PolygonCollider2D)
 - tag (String)

Output parameters:
 - tag (String)
 - result (Boolean)
")]
	[Obsolete]
	public class PolygonCollider2DCompareTagDo : LogicBlock
	{
		public Variable PolygonCollider2DIn;
		
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")] 
		public Variable errorMessage;
		
		[Parameter(VariableType.Input, typeof(string), Name = "tag")]
		public Variable tagIn;

		[Parameter(VariableType.Output, typeof(string), Name = "tag")]
		public Variable tagOut;
		
		/// <summary>
		/// Boolean outcome, which also picks the trigger in In.
		/// </summary>
		[Parameter(VariableType.Output, typeof(bool), Name = "result")]
		public Variable result;
		
		/// <summary>
		/// Registers TRUE and FALSE only. This block has no Error trigger, and In never writes
		/// errorMessage.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}
		
		[EntryTrigger]
		public void In()
		{
			// Uses a direct cast rather than 'as', so a value of another type throws
			// InvalidCastException here instead of reaching an error trigger.
			var Instance = (PolygonCollider2D)PolygonCollider2DIn.Value;
			result.Value = Instance.CompareTag((string)tagIn.Value);
			// tagOut is set before the branch, so both outcomes carry the tag that was compared.
			tagOut.Value = tagIn.Value;
			// Example: a collider tagged Player with tag input Player sets result to true and
			// takes the parameterless trigger call. Any other tag input sets false and fires FALSE
			// by name.
			if((bool)result.Value == true)
			{
				ActivateTrigger();
			}else
			{
				ActivateTrigger("FALSE");
			}
		}
	}
	#endregion
	#region SendMessageUpwards(String, Object, SendMessageOptions)
	/// <summary>
	/// Calls the named method on every script on the collider's GameObject and on each ancestor,
	/// passing value as the argument. options decides whether a missing receiver is reported.
	/// </summary>
	[VisualLogicBlock("SendMessageUpwards", "UnityEngine/PolygonCollider2D", ParentName = "[Inherited] PolygonCollider2D Do")]
	[VisualLogicBlockDescription(@"PolygonCollider2D.SendMessageUpwards()

Input parameters:
 - PolygonCollider2D Instance (PolygonCollider2D)
 - methodName (String)
 - value (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - value (System.Object)
 - options (SendMessageOptions)
")]
	[Obsolete]
	public class PolygonCollider2DSendMessageUpwardsDo : LogicBlock
	{
		public Variable PolygonCollider2DIn;
		
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")] 
		public Variable errorMessage;
		
		[Parameter(VariableType.Input, typeof(string), Name = "methodName")]
		public Variable methodNameIn;

		[Parameter(VariableType.Output, typeof(string), Name = "methodName")]
		public Variable methodNameOut;
		
		/// <summary>
		/// Declared as object, so any value, including null, passes to Unity and to valueOut
		/// without a cast.
		/// </summary>
		[Parameter(VariableType.Input, typeof(object), Name = "value")]
		public Variable valueIn;

		[Parameter(VariableType.Output, typeof(object), Name = "value")]
		public Variable valueOut;
		
		[Parameter(VariableType.Input, typeof(SendMessageOptions), Name = "options")]
		public Variable optionsIn;

		[Parameter(VariableType.Output, typeof(SendMessageOptions), Name = "options")]
		public Variable optionsOut;
		
		/// <summary>
		/// Untyped variable that receives the collider after the send, as in the other SendMessage
		/// blocks.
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
			var Instance = PolygonCollider2DIn.Value as PolygonCollider2D;
			if (Instance == null)
			{
				errorMessage.Value = "PolygonCollider2D Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// Only options is unboxed, so a null options value throws here before any message is
			// sent or any output is written.
			Instance.SendMessageUpwards((string)methodNameIn.Value, valueIn.Value, (SendMessageOptions)optionsIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			valueOut.Value = valueIn.Value;
			optionsOut.Value = optionsIn.Value;
			result.Value = Instance;
			ActivateTrigger();
		}
	}
	#endregion
	#region SendMessageUpwards(String, Object)
	/// <summary>
	/// Two-argument form. value is forwarded to each receiver, and Unity's default RequireReceiver
	/// option applies, so a send that reaches no receiver is logged as an error.
	/// </summary>
	[VisualLogicBlock("SendMessageUpwards", "UnityEngine/PolygonCollider2D", ParentName = "[Inherited] PolygonCollider2D Do")]
	[VisualLogicBlockDescription(@"PolygonCollider2D.SendMessageUpwards()

Input parameters:
 - PolygonCollider2D Instance (PolygonCollider2D)
 - methodName (String)
 - value (Object)

Output parameters:
 - methodName (String)
 - value (System.Object)
")]
	[Obsolete]
	public class PolygonCollider2DSendMessageUpwardsDo1 : LogicBlock
	{
		public Variable PolygonCollider2DIn;
		
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")] 
		public Variable errorMessage;
		
		[Parameter(VariableType.Input, typeof(string), Name = "methodName")]
		public Variable methodNameIn;

		[Parameter(VariableType.Output, typeof(string), Name = "methodName")]
		public Variable methodNameOut;
		
		[Parameter(VariableType.Input, typeof(object), Name = "value")]
		public Variable valueIn;

		[Parameter(VariableType.Output, typeof(object), Name = "value")]
		public Variable valueOut;

		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			var Instance = PolygonCollider2DIn.Value as PolygonCollider2D;
			if (Instance == null)
			{
				errorMessage.Value = "PolygonCollider2D Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// Receivers run synchronously inside this call, so their effects are complete before
			// the outputs below are set.
			Instance.SendMessageUpwards((string)methodNameIn.Value, valueIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			valueOut.Value = valueIn.Value;
			result.Value = Instance;
			ActivateTrigger();
		}
	}
	#endregion
	#region SendMessageUpwards(String)
	/// <summary>
	/// Name-only form. Receivers on the object and its ancestors are called with no argument under
	/// Unity's default options.
	/// </summary>
	[VisualLogicBlock("SendMessageUpwards", "UnityEngine/PolygonCollider2D", ParentName = "[Inherited] PolygonCollider2D Do")]
	[VisualLogicBlockDescription(@"PolygonCollider2D.SendMessageUpwards()

Input parameters:
 - PolygonCollider2D Instance (PolygonCollider2D)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
	[Obsolete]
	public class PolygonCollider2DSendMessageUpwardsDo2 : LogicBlock
	{
		public Variable PolygonCollider2DIn;
		
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")] 
		public Variable errorMessage;
		
		[Parameter(VariableType.Input, typeof(string), Name = "methodName")]
		public Variable methodNameIn;

		[Parameter(VariableType.Output, typeof(string), Name = "methodName")]
		public Variable methodNameOut;

		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			var Instance = PolygonCollider2DIn.Value as PolygonCollider2D;
			if (Instance == null)
			{
				errorMessage.Value = "PolygonCollider2D Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// Only methodName is read. Its cast from object does not fail on null, so a null name
			// is handed to Unity.
			Instance.SendMessageUpwards((string)methodNameIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			result.Value = Instance;
			ActivateTrigger();
		}
	}
	#endregion
	#region SendMessageUpwards(String, SendMessageOptions)
	/// <summary>
	/// Name plus options, with no argument value. options alone decides whether a send that reaches
	/// no receiver is reported.
	/// </summary>
	[VisualLogicBlock("SendMessageUpwards", "UnityEngine/PolygonCollider2D", ParentName = "[Inherited] PolygonCollider2D Do")]
	[VisualLogicBlockDescription(@"PolygonCollider2D.SendMessageUpwards()

Input parameters:
 - PolygonCollider2D Instance (PolygonCollider2D)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
	[Obsolete]
	public class PolygonCollider2DSendMessageUpwardsDo3 : LogicBlock
	{
		public Variable PolygonCollider2DIn;
		
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")] 
		public Variable errorMessage;
		
		[Parameter(VariableType.Input, typeof(string), Name = "methodName")]
		public Variable methodNameIn;

		[Parameter(VariableType.Output, typeof(string), Name = "methodName")]
		public Variable methodNameOut;
		
		[Parameter(VariableType.Input, typeof(SendMessageOptions), Name = "options")]
		public Variable optionsIn;

		[Parameter(VariableType.Output, typeof(SendMessageOptions), Name = "options")]
		public Variable optionsOut;

		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			var Instance = PolygonCollider2DIn.Value as PolygonCollider2D;
			if (Instance == null)
			{
				errorMessage.Value = "PolygonCollider2D Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// options is unboxed, so a null value throws before the message is sent.
			Instance.SendMessageUpwards((string)methodNameIn.Value, (SendMessageOptions)optionsIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			optionsOut.Value = optionsIn.Value;
			result.Value = Instance;
			ActivateTrigger();
		}
	}
	#endregion
	#region SendMessage(String, Object, SendMessageOptions)
	/// <summary>
	/// Works like the SendMessageUpwards blocks but stays on the collider's own GameObject, so
	/// ancestors are not searched.
	/// </summary>
	[VisualLogicBlock("SendMessage", "UnityEngine/PolygonCollider2D", ParentName = "[Inherited] PolygonCollider2D Do")]
	[VisualLogicBlockDescription(@"PolygonCollider2D.SendMessage()

Input parameters:
 - PolygonCollider2D Instance (PolygonCollider2D)
 - methodName (String)
 - value (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - value (System.Object)
 - options (SendMessageOptions)
")]
	[Obsolete]
	public class PolygonCollider2DSendMessageDo : LogicBlock
	{
		public Variable PolygonCollider2DIn;
		
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")] 
		public Variable errorMessage;
		
		[Parameter(VariableType.Input, typeof(string), Name = "methodName")]
		public Variable methodNameIn;

		[Parameter(VariableType.Output, typeof(string), Name = "methodName")]
		public Variable methodNameOut;
		
		[Parameter(VariableType.Input, typeof(object), Name = "value")]
		public Variable valueIn;

		[Parameter(VariableType.Output, typeof(object), Name = "value")]
		public Variable valueOut;
		
		/// <summary>
		/// Must hold a boxed SendMessageOptions, because In unboxes it directly.
		/// </summary>
		[Parameter(VariableType.Input, typeof(SendMessageOptions), Name = "options")]
		public Variable optionsIn;

		[Parameter(VariableType.Output, typeof(SendMessageOptions), Name = "options")]
		public Variable optionsOut;
		
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			var Instance = PolygonCollider2DIn.Value as PolygonCollider2D;
			if (Instance == null)
			{
				errorMessage.Value = "PolygonCollider2D Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// Receivers run synchronously inside this call, so anything they change is already
			// done when the success trigger fires after the outputs are copied.
			Instance.SendMessage((string)methodNameIn.Value, valueIn.Value, (SendMessageOptions)optionsIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			valueOut.Value = valueIn.Value;
			optionsOut.Value = optionsIn.Value;
			result.Value = Instance;
			ActivateTrigger();
		}
	}
	#endregion
	#region SendMessage(String, Object)
	/// <summary>
	/// Value-carrying form on the collider's own GameObject, using Unity's default RequireReceiver
	/// option.
	/// </summary>
	[VisualLogicBlock("SendMessage", "UnityEngine/PolygonCollider2D", ParentName = "[Inherited] PolygonCollider2D Do")]
	[VisualLogicBlockDescription(@"PolygonCollider2D.SendMessage()

Input parameters:
 - PolygonCollider2D Instance (PolygonCollider2D)
 - methodName (String)
 - value (Object)

Output parameters:
 - methodName (String)
 - value (System.Object)
")]
	[Obsolete]
	public class PolygonCollider2DSendMessageDo1 : LogicBlock
	{
		public Variable PolygonCollider2DIn;
		
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")] 
		public Variable errorMessage;
		
		[Parameter(VariableType.Input, typeof(string), Name = "methodName")]
		public Variable methodNameIn;

		[Parameter(VariableType.Output, typeof(string), Name = "methodName")]
		public Variable methodNameOut;
		
		[Parameter(VariableType.Input, typeof(object), Name = "value")]
		public Variable valueIn;

		[Parameter(VariableType.Output, typeof(object), Name = "value")]
		public Variable valueOut;

		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			var Instance = PolygonCollider2DIn.Value as PolygonCollider2D;
			if (Instance == null)
			{
				errorMessage.Value = "PolygonCollider2D Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// valueIn is passed as object with no cast, so a null value reaches the receivers as a
			// null argument.
			Instance.SendMessage((string)methodNameIn.Value, valueIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			valueOut.Value = valueIn.Value;
			result.Value = Instance;
			ActivateTrigger();
		}
	}
	#endregion
	#region SendMessage(String)
	/// <summary>
	/// Name-only form on the collider's own GameObject. Receivers get no argument, and the default
	/// options apply.
	/// </summary>
	[VisualLogicBlock("SendMessage", "UnityEngine/PolygonCollider2D", ParentName = "[Inherited] PolygonCollider2D Do")]
	[VisualLogicBlockDescription(@"PolygonCollider2D.SendMessage()

Input parameters:
 - PolygonCollider2D Instance (PolygonCollider2D)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
	[Obsolete]
	public class PolygonCollider2DSendMessageDo2 : LogicBlock
	{
		public Variable PolygonCollider2DIn;
		
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")] 
		public Variable errorMessage;
		
		[Parameter(VariableType.Input, typeof(string), Name = "methodName")]
		public Variable methodNameIn;

		[Parameter(VariableType.Output, typeof(string), Name = "methodName")]
		public Variable methodNameOut;

		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			var Instance = PolygonCollider2DIn.Value as PolygonCollider2D;
			if (Instance == null)
			{
				errorMessage.Value = "PolygonCollider2D Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// Only methodName is used. result then receives the collider itself, as in the other
			// SendMessage blocks.
			Instance.SendMessage((string)methodNameIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			result.Value = Instance;
			ActivateTrigger();
		}
	}
	#endregion
}
