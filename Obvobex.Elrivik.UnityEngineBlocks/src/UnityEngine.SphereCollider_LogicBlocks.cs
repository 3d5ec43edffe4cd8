/*
 * Exposes a Unity SphereCollider's inherited component and messaging calls as visual logic blocks,
 * one class for each call overload, so a graph can run GetComponents, CompareTag,
 * SendMessageUpwards, SendMessage and BroadcastMessage. Each block names its output triggers in
 * OnInitializeDefaultData and does its work in the In entry method. In reads the collider from its
 * input. If there is no usable collider, it writes a message and activates Error; otherwise it
 * makes the Unity call with values cast from the incoming variables. Only after the call does it
 * copy each input to its matching output and store the collider in result. CompareTag casts
 * without a check and picks its trigger from the Boolean the call returns.
 */
using System;
using System.Collections.Generic;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks {
	#region UnityEngine_SphereCollider_GetComponents

	/// <summary>
	/// SphereCollider.GetComponents()
	/// 
	/// Input parameters:
	///  - SphereCollider Instance (SphereCollider)
	///  - type (Type)
	///  - results (List`1)
	/// 
	/// Output parameters:
	///  - type (Type)
	///  - results (List<Component>)
	///  
	/// </summary>
	[Obsolete]
	[VisualLogicBlockAttribute("GetComponents", "UnityEngine/SphereCollider", ParentName="[Inherited] SphereCollider Do")]
	[VisualLogicBlockDescriptionAttribute(@"SphereCollider.GetComponents()

Input parameters:
 - SphereCollider Instance (SphereCollider)
 - type (Type)
 - results (List`1)

Output parameters:
 - type (Type)
 - results (List<Component>)
")]	
	public class SphereColliderGetComponentsDo1 : LogicBlock
	{
		/// <summary>
		/// The object the block acts on. In reads it with an as cast, so a value that is not a
		/// SphereCollider is handled the same way as null.
		/// </summary>
		public Variable SphereColliderIn;
		
		/// <summary>
		/// In writes this only on the missing-collider path, just before activating Error, and
		/// leaves it untouched when the call goes ahead.
		/// </summary>
		[Parameter(VariableType.Outgoing, typeof(String), Name = "Error Message")]
		public Variable errorMessage;
		
		/// <summary>
		/// Passed to GetComponents through a reference cast. A null goes through to Unity, while a
		/// value of any other type throws InvalidCastException before any output is written.
		/// </summary>
		[Parameter(VariableType.Incoming, typeof(System.Type), Name = "type")]
		public Variable typeIn;
		
		[Parameter(VariableType.Outgoing, typeof(System.Type), Name = "type")]
		public Variable typeOut;
		
		/// <summary>
		/// The caller supplies the list, and GetComponents fills it in place with the components of
		/// the requested type found on the collider's GameObject, so the same list object also
		/// serves as the results output.
		/// </summary>
		[Parameter(VariableType.Incoming, typeof(List<UnityEngine.Component>), Name = "results")]
		public Variable resultsIn;
		
		[Parameter(VariableType.Outgoing, typeof(List<UnityEngine.Component>), Name = "results")]
		public Variable resultsOut;
		
		/// <summary>
		/// Set to the collider itself once the Unity call returns, so later blocks can keep working
		/// on the same instance.
		/// </summary>
		public Variable result;
		
		/// <summary>
		/// Registers Exit and Error. In activates Error by name when the collider is missing and
		/// calls ActivateTrigger with no name on success.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		
		
		[EntryTriggerAttribute]
		public void In()
		{
			// The as cast gives null for a value of the wrong type. The == test below uses
			// UnityEngine.Object equality, which also treats a destroyed collider as null, so all
			// three cases take the Error path.
			UnityEngine.SphereCollider sphereCollider = SphereColliderIn.Value as UnityEngine.SphereCollider;
			if(sphereCollider == null)
			{
				// The message is written before the trigger fires, so blocks wired to Error can
				// already read it.
				errorMessage.Value = "SphereCollider Instance is NULL";
				ActivateTrigger ("Error");
				// Returning here skips the Unity call, the output copies and the result
				// assignment.
				return;
			}

			// If this call or one of its casts throws, the method exits before any output or
			// result is written and no trigger is activated.
			sphereCollider.GetComponents(
								(System.Type)typeIn.Value ,
								(System.Collections.Generic.List<UnityEngine.Component>)resultsIn.Value );


			// Outputs are copied after the call, so the results output carries the list as
			// GetComponents left it, not as it arrived.
			typeOut.Value = typeIn.Value;
			resultsOut.Value = resultsIn.Value;

			result.Value = sphereCollider;
			// ActivateTrigger is called with no trigger name, unlike the Error path above, which
			// passes one.
			ActivateTrigger();
		}
	}
	#endregion


	#region UnityEngine_SphereCollider_CompareTag

	/// <summary>
	/// SphereCollider.CompareTag()
	/// 
	/// Input parameters:
	///  - SphereCollider Instance (SphereCollider)
	///  - tag (String)
	/// 
	/// Output parameters:
	///  - tag (String)
	///  - result (Boolean)
	///  
	/// </summary>
	[Obsolete]
	[VisualLogicBlockAttribute("CompareTag", "UnityEngine/SphereCollider", ParentName="[Inherited] SphereCollider Do")]
	[VisualLogicBlockDescriptionAttribute(@"SphereCollider.CompareTag()

Input parameters:
 - SphereCollider Instance (SphereCollider)
 - tag (String)

Output parameters:
 - tag (String)
 - result (Boolean)
")]	
	public class SphereColliderCompareTagDo : LogicBlock
	{
		/// <summary>
		/// In reads this with a direct cast rather than as, so this block has no missing-collider
		/// branch.
		/// </summary>
		public Variable SphereColliderIn;
		
		[Parameter(VariableType.Outgoing, typeof(String), Name = "Error Message")]
		public Variable errorMessage;
		
		/// <summary>
		/// Cast to String and handed to CompareTag, which checks it against the tag of the
		/// collider's GameObject.
		/// </summary>
		[Parameter(VariableType.Incoming, typeof(String), Name = "tag")]
		public Variable tagIn;
		
		[Parameter(VariableType.Outgoing, typeof(String), Name = "tag")]
		public Variable tagOut;
		
		/// <summary>
		/// Holds the Boolean from CompareTag; In reads it back to choose which trigger to activate.
		/// </summary>
		[Parameter(VariableType.Outgoing, typeof(Boolean), Name = "result")]
		public Variable result;
		
		/// <summary>
		/// Registers TRUE and FALSE. In activates FALSE by name on a mismatch and calls
		/// ActivateTrigger with no name on a match.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}
		
		[EntryTriggerAttribute]
		public void In()
		{
			// A null input reaches the CompareTag call below and raises NullReferenceException. A
			// non-collider value raises InvalidCastException here. Neither case sets errorMessage
			// or activates a trigger.
			UnityEngine.SphereCollider sphereCollider = (UnityEngine.SphereCollider)SphereColliderIn.Value;

			// The comparison is stored before it is tested, so the result output holds it
			// whichever trigger fires next.
			result.Value = sphereCollider.CompareTag ( (System.String) tagIn.Value );
			// Copied before the branch so that blocks on both triggers see the tag that was
			// compared.
			tagOut.Value = tagIn.Value;

			// Example: input "Player" on an object tagged "Player" yields true and calls
			// ActivateTrigger with no name; on an object tagged "Enemy" it yields false and
			// activates FALSE.
			if ((System.Boolean)result.Value)
				ActivateTrigger ();
			else
				ActivateTrigger ("FALSE");
		}
	}
	#endregion


	#region UnityEngine_SphereCollider_SendMessageUpwards

	/// <summary>
	/// SphereCollider.SendMessageUpwards()
	/// 
	/// Input parameters:
	///  - SphereCollider Instance (SphereCollider)
	///  - methodName (String)
	///  - value (Object)
	///  - options (SendMessageOptions)
	/// 
	/// Output parameters:
	///  - methodName (String)
	///  - value (System.Object)
	///  - options (SendMessageOptions)
	///  
	/// </summary>
	[Obsolete]
	[VisualLogicBlockAttribute("SendMessageUpwards", "UnityEngine/SphereCollider", ParentName="[Inherited] SphereCollider Do")]
	[VisualLogicBlockDescriptionAttribute(@"SphereCollider.SendMessageUpwards()

Input parameters:
 - SphereCollider Instance (SphereCollider)
 - methodName (String)
 - value (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - value (System.Object)
 - options (SendMessageOptions)
")]	
	public class SphereColliderSendMessageUpwardsDo : LogicBlock
	{
		/// <summary>
		/// Read with an as cast in In, so a wrong type or a destroyed collider goes to Error
		/// instead of throwing.
		/// </summary>
		public Variable SphereColliderIn;
		
		[Parameter(VariableType.Outgoing, typeof(String), Name = "Error Message")]
		public Variable errorMessage;
		
		/// <summary>
		/// Name of the method that Unity looks for on each MonoBehaviour of the collider's
		/// GameObject and of every ancestor.
		/// </summary>
		[Parameter(VariableType.Incoming, typeof(String), Name = "methodName")]
		public Variable methodNameIn;
		
		[Parameter(VariableType.Outgoing, typeof(String), Name = "methodName")]
		public Variable methodNameOut;
		
		/// <summary>
		/// Handed to Unity without a cast, as the single argument to the called method; it may be
		/// of any type.
		/// </summary>
		[Parameter(VariableType.Incoming, typeof(System.Object), Name = "value")]
		public Variable valueIn;
		
		[Parameter(VariableType.Outgoing, typeof(System.Object), Name = "value")]
		public Variable valueOut;
		
		/// <summary>
		/// Unboxed to SendMessageOptions in In. A null value there throws NullReferenceException
		/// before Unity is called.
		/// </summary>
		[Parameter(VariableType.Incoming, typeof(UnityEngine.SendMessageOptions), Name = "options")]
		public Variable optionsIn;
		
		[Parameter(VariableType.Outgoing, typeof(UnityEngine.SendMessageOptions), Name = "options")]
		public Variable optionsOut;
		
		public Variable result;
		
		/// <summary>
		/// Same trigger pair as the other messaging blocks; only the missing-collider check leads
		/// to Error.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		
		
		[EntryTriggerAttribute]
		public void In()
		{
			// A destroyed collider compares equal to null under Unity's equality, so it also takes
			// the Error branch below.
			UnityEngine.SphereCollider sphereCollider = SphereColliderIn.Value as UnityEngine.SphereCollider;
			if(sphereCollider == null)
			{
				errorMessage.Value = "SphereCollider Instance is NULL";
				ActivateTrigger ("Error");
				return;
			}

			// Unity runs the matching receivers on this object and its ancestors synchronously
			// inside this call, before the outputs below are written. With RequireReceiver, Unity
			// reports an error when no receiver is found.
			sphereCollider.SendMessageUpwards(
								(System.String)methodNameIn.Value ,
								valueIn.Value ,
								(UnityEngine.SendMessageOptions)optionsIn.Value );


			// Each input is passed through unchanged, so later blocks can reuse the same method
			// name, value and options.
			methodNameOut.Value = methodNameIn.Value;
			valueOut.Value = valueIn.Value;
			optionsOut.Value = optionsIn.Value;

			// Stores the collider rather than any return value, since SendMessageUpwards returns
			// nothing.
			result.Value = sphereCollider;
			ActivateTrigger();
		}
	}
	#endregion


	#region UnityEngine_SphereCollider_SendMessageUpwards

	/// <summary>
	/// SphereCollider.SendMessageUpwards()
	/// 
	/// Input parameters:
	///  - SphereCollider Instance (SphereCollider)
	///  - methodName (String)
	///  - value (Object)
	/// 
	/// Output parameters:
	///  - methodName (String)
	///  - value (System.Object)
	///  
	/// </summary>
	[Obsolete]
	[VisualLogicBlockAttribute("SendMessageUpwards", "UnityEngine/SphereCollider", ParentName="[Inherited] SphereCollider Do")]
	[VisualLogicBlockDescriptionAttribute(@"SphereCollider.SendMessageUpwards()

Input parameters:
 - SphereCollider Instance (SphereCollider)
 - methodName (String)
 - value (Object)

Output parameters:
 - methodName (String)
 - value (System.Object)
")]	
	public class SphereColliderSendMessageUpwardsDo1 : LogicBlock
	{
		/// <summary>
		/// Same as-cast input as the other message blocks. A non-collider value routes to Error.
		/// </summary>
		public Variable SphereColliderIn;
		
		[Parameter(VariableType.Outgoing, typeof(String), Name = "Error Message")]
		public Variable errorMessage;
		
		/// <summary>
		/// Method name searched for on the collider's GameObject and its ancestors.
		/// </summary>
		[Parameter(VariableType.Incoming, typeof(String), Name = "methodName")]
		public Variable methodNameIn;
		
		[Parameter(VariableType.Outgoing, typeof(String), Name = "methodName")]
		public Variable methodNameOut;
		
		/// <summary>
		/// Single argument passed through to each receiving method.
		/// </summary>
		[Parameter(VariableType.Incoming, typeof(System.Object), Name = "value")]
		public Variable valueIn;
		
		[Parameter(VariableType.Outgoing, typeof(System.Object), Name = "value")]
		public Variable valueOut;
		
		public Variable result;
		
		/// <summary>
		/// Exit and Error again. Error is activated only when the collider input cannot be used.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		
		
		[EntryTriggerAttribute]
		public void In()
		{
			// The null check covers a missing value, a value of another type and a destroyed
			// collider.
			UnityEngine.SphereCollider sphereCollider = SphereColliderIn.Value as UnityEngine.SphereCollider;
			if(sphereCollider == null)
			{
				errorMessage.Value = "SphereCollider Instance is NULL";
				ActivateTrigger ("Error");
				return;
			}

			// Two-argument overload with no options value, so Unity applies its default of
			// RequireReceiver.
			sphereCollider.SendMessageUpwards(
								(System.String)methodNameIn.Value ,
								valueIn.Value );


			// Outputs mirror the two inputs only after the message has been delivered.
			methodNameOut.Value = methodNameIn.Value;
			valueOut.Value = valueIn.Value;

			// Keeps the collider available for chaining on the Exit side.
			result.Value = sphereCollider;
			ActivateTrigger();
		}
	}
	#endregion


	#region UnityEngine_SphereCollider_SendMessageUpwards

	/// <summary>
	/// SphereCollider.SendMessageUpwards()
	/// 
	/// Input parameters:
	///  - SphereCollider Instance (SphereCollider)
	///  - methodName (String)
	/// 
	/// Output parameters:
	///  - methodName (String)
	///  
	/// </summary>
	[Obsolete]
	[VisualLogicBlockAttribute("SendMessageUpwards", "UnityEngine/SphereCollider", ParentName="[Inherited] SphereCollider Do")]
	[VisualLogicBlockDescriptionAttribute(@"SphereCollider.SendMessageUpwards()

Input parameters:
 - SphereCollider Instance (SphereCollider)
 - methodName (String)

Output parameters:
 - methodName (String)
")]	
	public class SphereColliderSendMessageUpwardsDo2 : LogicBlock
	{
		/// <summary>
		/// The collider whose GameObject and its ancestors receive the message.
		/// </summary>
		public Variable SphereColliderIn;
		
		[Parameter(VariableType.Outgoing, typeof(String), Name = "Error Message")]
		public Variable errorMessage;
		
		/// <summary>
		/// The only argument this overload takes; the called method receives no value.
		/// </summary>
		[Parameter(VariableType.Incoming, typeof(String), Name = "methodName")]
		public Variable methodNameIn;
		
		[Parameter(VariableType.Outgoing, typeof(String), Name = "methodName")]
		public Variable methodNameOut;
		
		public Variable result;
		
		/// <summary>
		/// Same Exit/Error registration as the sibling blocks.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		
		
		[EntryTriggerAttribute]
		public void In()
		{
			// As-cast plus Unity null test, as in the other messaging blocks.
			UnityEngine.SphereCollider sphereCollider = SphereColliderIn.Value as UnityEngine.SphereCollider;
			if(sphereCollider == null)
			{
				errorMessage.Value = "SphereCollider Instance is NULL";
				ActivateTrigger ("Error");
				return;
			}

			// Single-argument overload. The receiver is called with no parameter, and Unity's
			// default RequireReceiver applies.
			sphereCollider.SendMessageUpwards(
								(System.String)methodNameIn.Value );


			// Passes the method name on so a following block can send it again.
			methodNameOut.Value = methodNameIn.Value;

			result.Value = sphereCollider;
			ActivateTrigger();
		}
	}
	#endregion


	#region UnityEngine_SphereCollider_SendMessageUpwards

	/// <summary>
	/// SphereCollider.SendMessageUpwards()
	/// 
	/// Input parameters:
	///  - SphereCollider Instance (SphereCollider)
	///  - methodName (String)
	///  - options (SendMessageOptions)
	/// 
	/// Output parameters:
	///  - methodName (String)
	///  - options (SendMessageOptions)
	///  
	/// </summary>
	[Obsolete]
	[VisualLogicBlockAttribute("SendMessageUpwards", "UnityEngine/SphereCollider", ParentName="[Inherited] SphereCollider Do")]
	[VisualLogicBlockDescriptionAttribute(@"SphereCollider.SendMessageUpwards()

Input parameters:
 - SphereCollider Instance (SphereCollider)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]	
	public class SphereColliderSendMessageUpwardsDo3 : LogicBlock
	{
		/// <summary>
		/// Read with an as cast, so a bad input reaches the Error trigger rather than an exception.
		/// </summary>
		public Variable SphereColliderIn;
		
		[Parameter(VariableType.Outgoing, typeof(String), Name = "Error Message")]
		public Variable errorMessage;
		
		[Parameter(VariableType.Incoming, typeof(String), Name = "methodName")]
		public Variable methodNameIn;
		
		[Parameter(VariableType.Outgoing, typeof(String), Name = "methodName")]
		public Variable methodNameOut;
		
		/// <summary>
		/// Lets the graph choose whether a missing receiver is reported, without passing any
		/// argument.
		/// </summary>
		[Parameter(VariableType.Incoming, typeof(UnityEngine.SendMessageOptions), Name = "options")]
		public Variable optionsIn;
		
		[Parameter(VariableType.Outgoing, typeof(UnityEngine.SendMessageOptions), Name = "options")]
		public Variable optionsOut;
		
		public Variable result;
		
		/// <summary>
		/// Exit and Error are registered in that order, as in the other blocks.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		
		
		[EntryTriggerAttribute]
		public void In()
		{
			// Null, wrong-type and destroyed inputs all go to the Error path.
			UnityEngine.SphereCollider sphereCollider = SphereColliderIn.Value as UnityEngine.SphereCollider;
			if(sphereCollider == null)
			{
				errorMessage.Value = "SphereCollider Instance is NULL";
				ActivateTrigger ("Error");
				return;
			}

			// The options value is unboxed here, so a null options input throws
			// NullReferenceException before anything is sent.
			sphereCollider.SendMessageUpwards(
								(System.String)methodNameIn.Value ,
								(UnityEngine.SendMessageOptions)optionsIn.Value );


			// Outputs are written only after a call that returns normally.
			methodNameOut.Value = methodNameIn.Value;
			optionsOut.Value = optionsIn.Value;

			result.Value = sphereCollider;
			ActivateTrigger();
		}
	}
	#endregion


	#region UnityEngine_SphereCollider_SendMessage

	/// <summary>
	/// SphereCollider.SendMessage()
	/// 
	/// Input parameters:
	///  - SphereCollider Instance (SphereCollider)
	///  - methodName (String)
	///  - value (Object)
	///  - options (SendMessageOptions)
	/// 
	/// Output parameters:
	///  - methodName (String)
	///  - value (System.Object)
	///  - options (SendMessageOptions)
	///  
	/// </summary>
	[Obsolete]
	[VisualLogicBlockAttribute("SendMessage", "UnityEngine/SphereCollider", ParentName="[Inherited] SphereCollider Do")]
	[VisualLogicBlockDescriptionAttribute(@"SphereCollider.SendMessage()

Input parameters:
 - SphereCollider Instance (SphereCollider)
 - methodName (String)
 - value (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - value (System.Object)
 - options (SendMessageOptions)
")]	
	public class SphereColliderSendMessageDo : LogicBlock
	{
		/// <summary>
		/// The collider whose own GameObject receives the message; unlike SendMessageUpwards,
		/// parents are not searched.
		/// </summary>
		public Variable SphereColliderIn;
		
		[Parameter(VariableType.Outgoing, typeof(String), Name = "Error Message")]
		public Variable errorMessage;
		
		/// <summary>
		/// Name of the method Unity calls on each MonoBehaviour attached to the collider's
		/// GameObject.
		/// </summary>
		[Parameter(VariableType.Incoming, typeof(String), Name = "methodName")]
		public Variable methodNameIn;
		
		[Parameter(VariableType.Outgoing, typeof(String), Name = "methodName")]
		public Variable methodNameOut;
		
		/// <summary>
		/// Passed uncast as the receiver's single argument.
		/// </summary>
		[Parameter(VariableType.Incoming, typeof(System.Object), Name = "value")]
		public Variable valueIn;
		
		[Parameter(VariableType.Outgoing, typeof(System.Object), Name = "value")]
		public Variable valueOut;
		
		/// <summary>
		/// Unboxed in In. RequireReceiver makes Unity report an error when no component on the
		/// object has the method.
		/// </summary>
		[Parameter(VariableType.Incoming, typeof(UnityEngine.SendMessageOptions), Name = "options")]
		public Variable optionsIn;
		
		[Parameter(VariableType.Outgoing, typeof(UnityEngine.SendMessageOptions), Name = "options")]
		public Variable optionsOut;
		
		public Variable result;
		
		/// <summary>
		/// Same trigger names as the upward and broadcast variants.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		
		
		[EntryTriggerAttribute]
		public void In()
		{
			// As-cast and Unity equality together send wrong-type, missing and destroyed inputs to
			// Error.
			UnityEngine.SphereCollider sphereCollider = SphereColliderIn.Value as UnityEngine.SphereCollider;
			if(sphereCollider == null)
			{
				errorMessage.Value = "SphereCollider Instance is NULL";
				ActivateTrigger ("Error");
				return;
			}

			// Receivers on this GameObject run synchronously during this call, before the outputs
			// are copied.
			sphereCollider.SendMessage(
								(System.String)methodNameIn.Value ,
								valueIn.Value ,
								(UnityEngine.SendMessageOptions)optionsIn.Value );


			// Pass-through of all three inputs, done after delivery.
			methodNameOut.Value = methodNameIn.Value;
			valueOut.Value = valueIn.Value;
			optionsOut.Value = optionsIn.Value;

			// Stores the collider, since SendMessage returns no value.
			result.Value = sphereCollider;
			ActivateTrigger();
		}
	}
	#endregion


	#region UnityEngine_SphereCollider_SendMessage

	/// <summary>
	/// SphereCollider.SendMessage()
	/// 
	/// Input parameters:
	///  - SphereCollider Instance (SphereCollider)
	///  - methodName (String)
	///  - value (Object)
	/// 
	/// Output parameters:
	///  - methodName (String)
	///  - value (System.Object)
	///  
	/// </summary>
	[Obsolete]
	[VisualLogicBlockAttribute("SendMessage", "UnityEngine/SphereCollider", ParentName="[Inherited] SphereCollider Do")]
	[VisualLogicBlockDescriptionAttribute(@"SphereCollider.SendMessage()

Input parameters:
 - SphereCollider Instance (SphereCollider)
 - methodName (String)
 - value (Object)

Output parameters:
 - methodName (String)
 - value (System.Object)
")]	
	public class SphereColliderSendMessageDo1 : LogicBlock
	{
		/// <summary>
		/// Collider whose GameObject gets the message; only that object's components are searched.
		/// </summary>
		public Variable SphereColliderIn;
		
		[Parameter(VariableType.Outgoing, typeof(String), Name = "Error Message")]
		public Variable errorMessage;
		
		[Parameter(VariableType.Incoming, typeof(String), Name = "methodName")]
		public Variable methodNameIn;
		
		[Parameter(VariableType.Outgoing, typeof(String), Name = "methodName")]
		public Variable methodNameOut;
		
		/// <summary>
		/// Single argument passed on to the receiver.
		/// </summary>
		[Parameter(VariableType.Incoming, typeof(System.Object), Name = "value")]
		public Variable valueIn;
		
		[Parameter(VariableType.Outgoing, typeof(System.Object), Name = "value")]
		public Variable valueOut;
		
		public Variable result;
		
		/// <summary>
		/// Exit on success, Error on a missing collider.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		
		
		[EntryTriggerAttribute]
		public void In()
		{
			// Wrong types become null through the as cast and so take the Error branch.
			UnityEngine.SphereCollider sphereCollider = SphereColliderIn.Value as UnityEngine.SphereCollider;
			if(sphereCollider == null)
			{
				errorMessage.Value = "SphereCollider Instance is NULL";
				ActivateTrigger ("Error");
				return;
			}

			// No options argument, so Unity applies its default of RequireReceiver.
			sphereCollider.SendMessage(
								(System.String)methodNameIn.Value ,
								valueIn.Value );


			// Inputs are copied to outputs after the message has been handled.
			methodNameOut.Value = methodNameIn.Value;
			valueOut.Value = valueIn.Value;

			result.Value = sphereCollider;
			ActivateTrigger();
		}
	}
	#endregion


	#region UnityEngine_SphereCollider_SendMessage

	/// <summary>
	/// SphereCollider.SendMessage()
	/// 
	/// Input parameters:
	///  - SphereCollider Instance (SphereCollider)
	///  - methodName (String)
	/// 
	/// Output parameters:
	///  - methodName (String)
	///  
	/// </summary>
	[Obsolete]
	[VisualLogicBlockAttribute("SendMessage", "UnityEngine/SphereCollider", ParentName="[Inherited] SphereCollider Do")]
	[VisualLogicBlockDescriptionAttribute(@"SphereCollider.SendMessage()

Input parameters:
 - SphereCollider Instance (SphereCollider)
 - methodName (String)

Output parameters:
 - methodName (String)
")]	
	public class SphereColliderSendMessageDo2 : LogicBlock
	{
		/// <summary>
		/// The collider whose GameObject is messaged.
		/// </summary>
		public Variable SphereColliderIn;
		
		[Parameter(VariableType.Outgoing, typeof(String), Name = "Error Message")]
		public Variable errorMessage;
		
		/// <summary>
		/// The method is called without an argument in this overload.
		/// </summary>
		[Parameter(VariableType.Incoming, typeof(String), Name = "methodName")]
		public Variable methodNameIn;
		
		[Parameter(VariableType.Outgoing, typeof(String), Name = "methodName")]
		public Variable methodNameOut;
		
		public Variable result;
		
		/// <summary>
		/// Standard Exit/Error pair.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		
		
		[EntryTriggerAttribute]
		public void In()
		{
			// Same null-or-destroyed test as the sibling blocks.
			UnityEngine.SphereCollider sphereCollider = SphereColliderIn.Value as UnityEngine.SphereCollider;
			if(sphereCollider == null)
			{
				errorMessage.Value = "SphereCollider Instance is NULL";
				ActivateTrigger ("Error");
				return;
			}

			// Name-only overload, using Unity's default options and no parameter.
			sphereCollider.SendMessage(
								(System.String)methodNameIn.Value );


			// Passes the method name through for chaining.
			methodNameOut.Value = methodNameIn.Value;

			result.Value = sphereCollider;
			ActivateTrigger();
		}
	}
	#endregion


	#region UnityEngine_SphereCollider_SendMessage

	/// <summary>
	/// SphereCollider.SendMessage()
	/// 
	/// Input parameters:
	///  - SphereCollider Instance (SphereCollider)
	///  - methodName (String)
	///  - options (SendMessageOptions)
	/// 
	/// Output parameters:
	///  - methodName (String)
	///  - options (SendMessageOptions)
	///  
	/// </summary>
	[Obsolete]
	[VisualLogicBlockAttribute("SendMessage", "UnityEngine/SphereCollider", ParentName="[Inherited] SphereCollider Do")]
	[VisualLogicBlockDescriptionAttribute(@"SphereCollider.SendMessage()

Input parameters:
 - SphereCollider Instance (SphereCollider)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]	
	public class SphereColliderSendMessageDo3 : LogicBlock
	{
		/// <summary>
		/// Collider input, checked by the as cast and null test in In.
		/// </summary>
		public Variable SphereColliderIn;
		
		[Parameter(VariableType.Outgoing, typeof(String), Name = "Error Message")]
		public Variable errorMessage;
		
		[Parameter(VariableType.Incoming, typeof(String), Name = "methodName")]
		public Variable methodNameIn;
		
		[Parameter(VariableType.Outgoing, typeof(String), Name = "methodName")]
		public Variable methodNameOut;
		
		/// <summary>
		/// Chooses whether a missing receiver is reported; this overload sends no argument.
		/// </summary>
		[Parameter(VariableType.Incoming, typeof(UnityEngine.SendMessageOptions), Name = "options")]
		public Variable optionsIn;
		
		[Parameter(VariableType.Outgoing, typeof(UnityEngine.SendMessageOptions), Name = "options")]
		public Variable optionsOut;
		
		public Variable result;
		
		/// <summary>
		/// Exit and Error registered as in the other blocks.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		
		
		[EntryTriggerAttribute]
		public void In()
		{
			// Invalid or destroyed input leads to Error before any message is sent.
			UnityEngine.SphereCollider sphereCollider = SphereColliderIn.Value as UnityEngine.SphereCollider;
			if(sphereCollider == null)
			{
				errorMessage.Value = "SphereCollider Instance is NULL";
				ActivateTrigger ("Error");
				return;
			}

			// Unboxing the options happens here, so a null options input throws before Unity is
			// called.
			sphereCollider.SendMessage(
								(System.String)methodNameIn.Value ,
								(UnityEngine.SendMessageOptions)optionsIn.Value );


			// Outputs are written only if the call returns normally.
			methodNameOut.Value = methodNameIn.Value;
			optionsOut.Value = optionsIn.Value;

			result.Value = sphereCollider;
			ActivateTrigger();
		}
	}
	#endregion



	#region UnityEngine_SphereCollider_BroadcastMessage

	/// <summary>
	/// SphereCollider.BroadcastMessage()
	/// 
	/// Input parameters:
	///  - SphereCollider Instance (SphereCollider)
	///  - methodName (String)
	///  - parameter (Object)
	///  - options (SendMessageOptions)
	/// 
	/// Output parameters:
	///  - methodName (String)
	///  - parameter (System.Object)
	///  - options (SendMessageOptions)
	///  
	/// </summary>
	[Obsolete]
	[VisualLogicBlockAttribute("BroadcastMessage", "UnityEngine/SphereCollider", ParentName="[Inherited] SphereCollider Do")]
	[VisualLogicBlockDescriptionAttribute(@"SphereCollider.BroadcastMessage()

Input parameters:
 - SphereCollider Instance (SphereCollider)
 - methodName (String)
 - parameter (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - parameter (System.Object)
 - options (SendMessageOptions)
")]	
	public class SphereColliderBroadcastMessageDo : LogicBlock
	{
		/// <summary>
		/// The collider whose GameObject and every child GameObject receive the broadcast.
		/// </summary>
		public Variable SphereColliderIn;
		
		[Parameter(VariableType.Outgoing, typeof(String), Name = "Error Message")]
		public Variable errorMessage;
		
		/// <summary>
		/// Method name looked up on each MonoBehaviour of the GameObject and all of its children.
		/// </summary>
		[Parameter(VariableType.Incoming, typeof(String), Name = "methodName")]
		public Variable methodNameIn;
		
		[Parameter(VariableType.Outgoing, typeof(String), Name = "methodName")]
		public Variable methodNameOut;
		
		/// <summary>
		/// Passed uncast as the single argument to each receiver.
		/// </summary>
		[Parameter(VariableType.Incoming, typeof(System.Object), Name = "parameter")]
		public Variable parameterIn;
		
		[Parameter(VariableType.Outgoing, typeof(System.Object), Name = "parameter")]
		public Variable parameterOut;
		
		/// <summary>
		/// Unboxed in In. RequireReceiver makes Unity report an error when no receiver is found in
		/// the hierarchy.
		/// </summary>
		[Parameter(VariableType.Incoming, typeof(UnityEngine.SendMessageOptions), Name = "options")]
		public Variable optionsIn;
		
		[Parameter(VariableType.Outgoing, typeof(UnityEngine.SendMessageOptions), Name = "options")]
		public Variable optionsOut;
		
		public Variable result;
		
		/// <summary>
		/// Same Exit/Error pair as the other messaging blocks.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		
		
		[EntryTriggerAttribute]
		public void In()
		{
			// The as cast and Unity null test send unusable input to Error.
			UnityEngine.SphereCollider sphereCollider = SphereColliderIn.Value as UnityEngine.SphereCollider;
			if(sphereCollider == null)
			{
				errorMessage.Value = "SphereCollider Instance is NULL";
				ActivateTrigger ("Error");
				return;
			}

			// Every matching receiver in the hierarchy runs synchronously during this call, before
			// the outputs are copied.
			sphereCollider.BroadcastMessage(
								(System.String)methodNameIn.Value ,
								parameterIn.Value ,
								(UnityEngine.SendMessageOptions)optionsIn.Value );


			// All three inputs pass through unchanged after the broadcast.
			methodNameOut.Value = methodNameIn.Value;
			parameterOut.Value = parameterIn.Value;
			optionsOut.Value = optionsIn.Value;

			// Stores the collider itself, since BroadcastMessage returns nothing.
			result.Value = sphereCollider;
			ActivateTrigger();
		}
	}
	#endregion


}
