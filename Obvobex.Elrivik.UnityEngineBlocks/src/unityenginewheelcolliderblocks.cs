/*
 * Wraps Unity's GameObject messaging calls (SendMessageUpwards, SendMessage and BroadcastMessage)
 * as visual logic blocks, one class per overload, each using a WheelCollider as the sender. Every
 * block follows the same path: the graph fills the In variables, then calls the In entry trigger,
 * which reads them at once. If the collider is missing, the block writes the error message and
 * fires Error without sending anything. Otherwise it forwards the method name and any argument or
 * options to Unity, copies each consumed input to its matching Out variable, publishes the
 * collider as result, and fires the parameterless trigger. The blocks share no state with one
 * another.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>WheelCollider.SendMessageUpwards()
    /// 
    /// Input parameters:
    ///  - WheelCollider Instance (WheelCollider)
    ///  - methodName (String)
    ///  - value (Object)
    /// 
    /// Output parameters:
    ///  - methodName (String)
    ///  - value (System.Object)
    ///</summary>
    [VisualLogicBlockDescription("WheelCollider.SendMessageUpwards()\r\n\r\nInput parameters:\r\n - WheelCollider Instance (WheelCollider)\r\n - methodName (String)\r\n - value (Object)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - value (System.Object)\r\n")]
	[VisualLogicBlock(@"SendMessageUpwards", @"UnityEngine/WheelCollider", ParentName = @"[Inherited] WheelCollider Do")]
	[Obsolete]
	public class WheelColliderSendMessageUpwardsDo1
		: LogicBlock
	{
		/// <summary>
		/// The sender. The message reaches this collider's game object and then each ancestor, and
		/// a value of any other type is treated as missing.
		/// </summary>
		[Parameter(VariableType.In, typeof(WheelCollider), Name = @"WheelCollider Instance")]
		public Variable WheelColliderIn;
		
		/// <summary>
		/// Written only on the failure path, so a successful run leaves any text stored by an
		/// earlier failure in place.
		/// </summary>
		[Parameter(VariableType.Out, typeof(string), Name = @"Error Message")]
		public Variable errorMessage;
		
		[Parameter(VariableType.In, typeof(string), Name = @"methodName")]
		public Variable methodNameIn;
		
		[Parameter(VariableType.Out, typeof(string), Name = @"methodName")]
		public Variable methodNameOut;
		
		/// <summary>
		/// Handed to Unity unchanged as the message argument. No type check is made here, and null
		/// is passed through as is.
		/// </summary>
		[Parameter(VariableType.In, typeof(object), Name = @"value")]
		public Variable valueIn;
		
		[Parameter(VariableType.Out, typeof(object), Name = @"value")]
		public Variable valueOut;
		
		/// <summary>
		/// Echoes the sending collider so a graph can chain further WheelCollider blocks from this
		/// one's output.
		/// </summary>
		[Parameter(VariableType.Out, typeof(WheelCollider), Name = @"WheelCollider")]
		public Variable result;
		
		/// <summary>
		/// Registers the Exit and Error outlets. In fires Error by name when the collider is
		/// missing and calls the parameterless ActivateTrigger on success.
		/// </summary>
		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger(@"Exit");
			RegisterOutputTrigger(@"Error");
		}
		
		/// <summary>
		/// Reads every input at entry, so the In variables must hold their values before this
		/// trigger is called.
		/// </summary>
		[EntryTrigger]
		public void In()
		{
			// The as-cast yields null both for an empty variable and for one holding another type.
			// Unity's overloaded equality also makes a destroyed collider compare equal to null,
			// so all three cases take the error branch.
			var pWheelColliderIn = WheelColliderIn.Value as WheelCollider;
			
			if (pWheelColliderIn == null)
			{
				// The early return below leaves all Out variables, including result, holding
				// whatever a previous run wrote.
				errorMessage.Value = "WheelCollider Instance is NULL";
				ActivateTrigger(@"Error");
				return;
			}
			
			// Calls the named method on each script of the collider's game object and then on each
			// parent up the hierarchy. A name that is not a string reaches Unity as null through
			// the as-cast.
			pWheelColliderIn.SendMessageUpwards(
			             methodNameIn.Value as string
			             , valueIn.Value 			             );
			
			// The outputs are set after the send and before the trigger fires, so they already
			// hold this call's values when it fires.
			methodNameOut.Value = methodNameIn.Value;
			valueOut.Value = valueIn.Value;
			result.Value = pWheelColliderIn;
			
			// This is the success outlet. Error is fired only by name, in the branch above.
			ActivateTrigger();
		}
	}
	
	/// <summary>WheelCollider.SendMessageUpwards()
    /// 
    /// Input parameters:
    ///  - WheelCollider Instance (WheelCollider)
    ///  - methodName (String)
    /// 
    /// Output parameters:
    ///  - methodName (String)
    ///</summary>
    [VisualLogicBlockDescription("WheelCollider.SendMessageUpwards()\r\n\r\nInput parameters:\r\n - WheelCollider Instance (WheelCollider)\r\n - methodName (String)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n")]
	[VisualLogicBlock(@"SendMessageUpwards", @"UnityEngine/WheelCollider", ParentName = @"[Inherited] WheelCollider Do")]
	[Obsolete]
	public class WheelColliderSendMessageUpwardsDo2
		: LogicBlock
	{
		/// <summary>
		/// Same sender rule as the other blocks: null, the wrong type, or a destroyed collider
		/// sends the block down the error path.
		/// </summary>
		[Parameter(VariableType.In, typeof(WheelCollider), Name = @"WheelCollider Instance")]
		public Variable WheelColliderIn;
		
		[Parameter(VariableType.Out, typeof(string), Name = @"Error Message")]
		public Variable errorMessage;
		
		/// <summary>
		/// The only message input for this overload. No argument is sent, so the receiving method
		/// must accept zero parameters to be matched.
		/// </summary>
		[Parameter(VariableType.In, typeof(string), Name = @"methodName")]
		public Variable methodNameIn;
		
		[Parameter(VariableType.Out, typeof(string), Name = @"methodName")]
		public Variable methodNameOut;
		
		/// <summary>
		/// Holds the collider after a successful send and is left untouched on error.
		/// </summary>
		[Parameter(VariableType.Out, typeof(WheelCollider), Name = @"WheelCollider")]
		public Variable result;
		
		/// <summary>
		/// Same two outlets as every block in this group, so graphs can wire Error uniformly.
		/// </summary>
		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger(@"Exit");
			RegisterOutputTrigger(@"Error");
		}
		
		/// <summary>
		/// Performs one check, one send and three writes. Nothing is cached between calls.
		/// </summary>
		[EntryTrigger]
		public void In()
		{
			// A cast miss here is reported as a NULL instance, even when the variable actually
			// held an object of another type.
			var pWheelColliderIn = WheelColliderIn.Value as WheelCollider;
			
			if (pWheelColliderIn == null)
			{
				errorMessage.Value = "WheelCollider Instance is NULL";
				ActivateTrigger(@"Error");
				return;
			}
			
			// Sends the name alone, up through the parent chain, with Unity's default options for
			// this overload.
			pWheelColliderIn.SendMessageUpwards(
			             methodNameIn.Value as string 			             );
			
			// Only the name is echoed, because this overload has no argument or options to pass
			// through.
			methodNameOut.Value = methodNameIn.Value;
			result.Value = pWheelColliderIn;
			
			// Fired only after the send call has returned.
			ActivateTrigger();
		}
	}
	
	/// <summary>WheelCollider.SendMessageUpwards()
    /// 
    /// Input parameters:
    ///  - WheelCollider Instance (WheelCollider)
    ///  - methodName (String)
    ///  - options (SendMessageOptions)
    /// 
    /// Output parameters:
    ///  - methodName (String)
    ///  - options (SendMessageOptions)
    ///</summary>
    [VisualLogicBlock(@"SendMessageUpwards", @"UnityEngine/WheelCollider", ParentName = @"[Inherited] WheelCollider Do")]
	[Obsolete]
	[VisualLogicBlockDescription("WheelCollider.SendMessageUpwards()\r\n\r\nInput parameters:\r\n - WheelCollider Instance (WheelCollider)\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n")]
	public class WheelColliderSendMessageUpwardsDo3
		: LogicBlock
	{
		/// <summary>
		/// The collider whose own object and ancestors receive the message.
		/// </summary>
		[Parameter(VariableType.In, typeof(WheelCollider), Name = @"WheelCollider Instance")]
		public Variable WheelColliderIn;
		
		[Parameter(VariableType.Out, typeof(string), Name = @"Error Message")]
		public Variable errorMessage;
		
		[Parameter(VariableType.In, typeof(string), Name = @"methodName")]
		public Variable methodNameIn;
		
		[Parameter(VariableType.Out, typeof(string), Name = @"methodName")]
		public Variable methodNameOut;
		
		/// <summary>
		/// Must hold a boxed SendMessageOptions, which decides whether Unity reports a missing
		/// receiver. The cast in In depends on this.
		/// </summary>
		[Parameter(VariableType.In, typeof(SendMessageOptions), Name = @"options")]
		public Variable optionsIn;
		
		/// <summary>
		/// Receives the same options value that was passed to Unity.
		/// </summary>
		[Parameter(VariableType.Out, typeof(SendMessageOptions), Name = @"options")]
		public Variable optionsOut;
		
		[Parameter(VariableType.Out, typeof(WheelCollider), Name = @"WheelCollider")]
		public Variable result;
		
		/// <summary>
		/// Outlets are registered here rather than in In, so they exist before any trigger is
		/// activated.
		/// </summary>
		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger(@"Exit");
			RegisterOutputTrigger(@"Error");
		}
		
		/// <summary>
		/// Unlike the null collider case, a bad options value is not turned into an Error trigger:
		/// the cast throws and no outlet fires.
		/// </summary>
		[EntryTrigger]
		public void In()
		{
			// The sender check runs before the options are read, so a missing collider is reported
			// even when options are also empty.
			var pWheelColliderIn = WheelColliderIn.Value as WheelCollider;
			
			if (pWheelColliderIn == null)
			{
				errorMessage.Value = "WheelCollider Instance is NULL";
				ActivateTrigger(@"Error");
				return;
			}
			
			// Unboxing cast. For example, an empty options variable (null) throws
			// NullReferenceException, and a string value throws InvalidCastException. In both
			// cases the throw happens after the collider check passed and before the message is
			// sent.
			pWheelColliderIn.SendMessageUpwards(
			             methodNameIn.Value as string
			             , (SendMessageOptions)optionsIn.Value 			             );
			
			// Both inputs are echoed as they were read, without conversion.
			methodNameOut.Value = methodNameIn.Value;
			optionsOut.Value = optionsIn.Value;
			result.Value = pWheelColliderIn;
			
			// Reached only if neither the send nor the options cast threw.
			ActivateTrigger();
		}
	}
	
	/// <summary>WheelCollider.SendMessage()
    /// 
    /// Input parameters:
    ///  - WheelCollider Instance (WheelCollider)
    ///  - methodName (String)
    ///  - value (Object)
    ///  - options (SendMessageOptions)
    /// 
    /// Output parameters:
    ///  - methodName (String)
    ///  - value (System.Object)
    ///  - options (SendMessageOptions)
    ///</summary>
    [VisualLogicBlock(@"SendMessage", @"UnityEngine/WheelCollider", ParentName = @"[Inherited] WheelCollider Do")]
	[Obsolete]
	[VisualLogicBlockDescription("WheelCollider.SendMessage()\r\n\r\nInput parameters:\r\n - WheelCollider Instance (WheelCollider)\r\n - methodName (String)\r\n - value (Object)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - value (System.Object)\r\n - options (SendMessageOptions)\r\n")]
	public class WheelColliderSendMessageDo
		: LogicBlock
	{
		/// <summary>
		/// The target of SendMessage. Only this collider's own game object is addressed: no parents
		/// and no children.
		/// </summary>
		[Parameter(VariableType.In, typeof(WheelCollider), Name = @"WheelCollider Instance")]
		public Variable WheelColliderIn;
		
		[Parameter(VariableType.Out, typeof(string), Name = @"Error Message")]
		public Variable errorMessage;
		
		[Parameter(VariableType.In, typeof(string), Name = @"methodName")]
		public Variable methodNameIn;
		
		[Parameter(VariableType.Out, typeof(string), Name = @"methodName")]
		public Variable methodNameOut;
		
		/// <summary>
		/// Passed through as the single argument to the receiving method.
		/// </summary>
		[Parameter(VariableType.In, typeof(object), Name = @"value")]
		public Variable valueIn;
		
		[Parameter(VariableType.Out, typeof(object), Name = @"value")]
		public Variable valueOut;
		
		/// <summary>
		/// Cast to SendMessageOptions during the send, so it must be set before In is triggered.
		/// </summary>
		[Parameter(VariableType.In, typeof(SendMessageOptions), Name = @"options")]
		public Variable optionsIn;
		
		[Parameter(VariableType.Out, typeof(SendMessageOptions), Name = @"options")]
		public Variable optionsOut;
		
		/// <summary>
		/// Set from the local cast result, so it always holds a live WheelCollider when Exit fires.
		/// </summary>
		[Parameter(VariableType.Out, typeof(WheelCollider), Name = @"WheelCollider")]
		public Variable result;
		
		/// <summary>
		/// Same Exit and Error pair as every other block here.
		/// </summary>
		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger(@"Exit");
			RegisterOutputTrigger(@"Error");
		}
		
		/// <summary>
		/// The most complete SendMessage overload in this group: name, argument and options all
		/// flow to Unity and back out.
		/// </summary>
		[EntryTrigger]
		public void In()
		{
			// A missing or destroyed collider is caught here, before any input is converted.
			var pWheelColliderIn = WheelColliderIn.Value as WheelCollider;
			
			if (pWheelColliderIn == null)
			{
				// This fixed text is the only value the error path writes.
				errorMessage.Value = "WheelCollider Instance is NULL";
				ActivateTrigger(@"Error");
				return;
			}
			
			// Delivers the message to the scripts on the collider's own game object. The options
			// cast is evaluated while the arguments are built, so a bad value throws before Unity
			// is called.
			pWheelColliderIn.SendMessage(
			             methodNameIn.Value as string
			             , valueIn.Value 			             , (SendMessageOptions)optionsIn.Value 			             );
			
			// Three pass-through outputs follow, so downstream blocks can reuse the same name,
			// argument and options without rewiring.
			methodNameOut.Value = methodNameIn.Value;
			valueOut.Value = valueIn.Value;
			optionsOut.Value = optionsIn.Value;
			result.Value = pWheelColliderIn;
			
			// Fires after all four outputs are written.
			ActivateTrigger();
		}
	}
	
	/// <summary>WheelCollider.SendMessage()
    /// 
    /// Input parameters:
    ///  - WheelCollider Instance (WheelCollider)
    ///  - methodName (String)
    ///  - value (Object)
    /// 
    /// Output parameters:
    ///  - methodName (String)
    ///  - value (System.Object)
    ///</summary>
    [Obsolete]
	[VisualLogicBlockDescription("WheelCollider.SendMessage()\r\n\r\nInput parameters:\r\n - WheelCollider Instance (WheelCollider)\r\n - methodName (String)\r\n - value (Object)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - value (System.Object)\r\n")]
	[VisualLogicBlock(@"SendMessage", @"UnityEngine/WheelCollider", ParentName = @"[Inherited] WheelCollider Do")]
	public class WheelColliderSendMessageDo1
		: LogicBlock
	{
		/// <summary>
		/// The sender for the two-argument SendMessage overload.
		/// </summary>
		[Parameter(VariableType.In, typeof(WheelCollider), Name = @"WheelCollider Instance")]
		public Variable WheelColliderIn;
		
		[Parameter(VariableType.Out, typeof(string), Name = @"Error Message")]
		public Variable errorMessage;
		
		[Parameter(VariableType.In, typeof(string), Name = @"methodName")]
		public Variable methodNameIn;
		
		[Parameter(VariableType.Out, typeof(string), Name = @"methodName")]
		public Variable methodNameOut;
		
		/// <summary>
		/// Any object, including null, is forwarded as the argument without checks.
		/// </summary>
		[Parameter(VariableType.In, typeof(object), Name = @"value")]
		public Variable valueIn;
		
		[Parameter(VariableType.Out, typeof(object), Name = @"value")]
		public Variable valueOut;
		
		/// <summary>
		/// Published only on success, as the last output before the trigger.
		/// </summary>
		[Parameter(VariableType.Out, typeof(WheelCollider), Name = @"WheelCollider")]
		public Variable result;
		
		/// <summary>
		/// Registers the Exit and Error outlets used by In.
		/// </summary>
		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger(@"Exit");
			RegisterOutputTrigger(@"Error");
		}
		
		/// <summary>
		/// No options input, so apart from a missing collider, only Unity itself can fail this
		/// call.
		/// </summary>
		[EntryTrigger]
		public void In()
		{
			// The as-cast treats a mistyped input the same as an empty one.
			var pWheelColliderIn = WheelColliderIn.Value as WheelCollider;
			
			if (pWheelColliderIn == null)
			{
				errorMessage.Value = "WheelCollider Instance is NULL";
				ActivateTrigger(@"Error");
				return;
			}
			
			// Sends to the collider's own game object with a name and an argument, leaving the
			// options at Unity's default.
			pWheelColliderIn.SendMessage(
			             methodNameIn.Value as string
			             , valueIn.Value 			             );
			
			// Echoes are written in input order: name, then argument, then collider.
			methodNameOut.Value = methodNameIn.Value;
			valueOut.Value = valueIn.Value;
			result.Value = pWheelColliderIn;
			
			// Reached after any successful send.
			ActivateTrigger();
		}
	}
	
	/// <summary>WheelCollider.SendMessage()
    /// 
    /// Input parameters:
    ///  - WheelCollider Instance (WheelCollider)
    ///  - methodName (String)
    /// 
    /// Output parameters:
    ///  - methodName (String)
    ///</summary>
    [Obsolete]
	[VisualLogicBlockDescription("WheelCollider.SendMessage()\r\n\r\nInput parameters:\r\n - WheelCollider Instance (WheelCollider)\r\n - methodName (String)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n")]
	[VisualLogicBlock(@"SendMessage", @"UnityEngine/WheelCollider", ParentName = @"[Inherited] WheelCollider Do")]
	public class WheelColliderSendMessageDo2
		: LogicBlock
	{
		/// <summary>
		/// The sender for the name-only SendMessage overload.
		/// </summary>
		[Parameter(VariableType.In, typeof(WheelCollider), Name = @"WheelCollider Instance")]
		public Variable WheelColliderIn;
		
		[Parameter(VariableType.Out, typeof(string), Name = @"Error Message")]
		public Variable errorMessage;
		
		/// <summary>
		/// The sole message input. A non-string value arrives at Unity as null.
		/// </summary>
		[Parameter(VariableType.In, typeof(string), Name = @"methodName")]
		public Variable methodNameIn;
		
		[Parameter(VariableType.Out, typeof(string), Name = @"methodName")]
		public Variable methodNameOut;
		
		/// <summary>
		/// Returned so the collider can feed further blocks.
		/// </summary>
		[Parameter(VariableType.Out, typeof(WheelCollider), Name = @"WheelCollider")]
		public Variable result;
		
		/// <summary>
		/// Error stays registered even though the null check is the only path that fires it.
		/// </summary>
		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger(@"Exit");
			RegisterOutputTrigger(@"Error");
		}
		
		/// <summary>
		/// The smallest SendMessage variant: it checks the collider, sends the name, echoes it, and
		/// fires.
		/// </summary>
		[EntryTrigger]
		public void In()
		{
			// The same sender check as in the other blocks.
			var pWheelColliderIn = WheelColliderIn.Value as WheelCollider;
			
			if (pWheelColliderIn == null)
			{
				errorMessage.Value = "WheelCollider Instance is NULL";
				ActivateTrigger(@"Error");
				return;
			}
			
			// Only scripts on this collider's own game object are asked to run the named method,
			// with no argument.
			pWheelColliderIn.SendMessage(
			             methodNameIn.Value as string 			             );
			
			// The name is copied as the raw variable value, not the cast string, so a non-string
			// input is echoed unchanged.
			methodNameOut.Value = methodNameIn.Value;
			result.Value = pWheelColliderIn;
			
			// The success outlet.
			ActivateTrigger();
		}
	}
	
	/// <summary>WheelCollider.SendMessage()
    /// 
    /// Input parameters:
    ///  - WheelCollider Instance (WheelCollider)
    ///  - methodName (String)
    ///  - options (SendMessageOptions)
    /// 
    /// Output parameters:
    ///  - methodName (String)
    ///  - options (SendMessageOptions)
    ///</summary>
    [VisualLogicBlockDescription("WheelCollider.SendMessage()\r\n\r\nInput parameters:\r\n - WheelCollider Instance (WheelCollider)\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n")]
	[VisualLogicBlock(@"SendMessage", @"UnityEngine/WheelCollider", ParentName = @"[Inherited] WheelCollider Do")]
	[Obsolete]
	public class WheelColliderSendMessageDo3
		: LogicBlock
	{
		/// <summary>
		/// The sender for SendMessage with options but no argument.
		/// </summary>
		[Parameter(VariableType.In, typeof(WheelCollider), Name = @"WheelCollider Instance")]
		public Variable WheelColliderIn;
		
		[Parameter(VariableType.Out, typeof(string), Name = @"Error Message")]
		public Variable errorMessage;
		
		[Parameter(VariableType.In, typeof(string), Name = @"methodName")]
		public Variable methodNameIn;
		
		[Parameter(VariableType.Out, typeof(string), Name = @"methodName")]
		public Variable methodNameOut;
		
		/// <summary>
		/// Needs a boxed SendMessageOptions, because In unboxes it without a type check.
		/// </summary>
		[Parameter(VariableType.In, typeof(SendMessageOptions), Name = @"options")]
		public Variable optionsIn;
		
		[Parameter(VariableType.Out, typeof(SendMessageOptions), Name = @"options")]
		public Variable optionsOut;
		
		/// <summary>
		/// Set only when the send completed without throwing.
		/// </summary>
		[Parameter(VariableType.Out, typeof(WheelCollider), Name = @"WheelCollider")]
		public Variable result;
		
		/// <summary>
		/// The same pair of outlets as every block here.
		/// </summary>
		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger(@"Exit");
			RegisterOutputTrigger(@"Error");
		}
		
		/// <summary>
		/// An exception from the options cast escapes this method, so no outlet fires in that case.
		/// </summary>
		[EntryTrigger]
		public void In()
		{
			// A missing collider is the only condition converted into the Error outlet.
			var pWheelColliderIn = WheelColliderIn.Value as WheelCollider;
			
			if (pWheelColliderIn == null)
			{
				errorMessage.Value = "WheelCollider Instance is NULL";
				ActivateTrigger(@"Error");
				return;
			}
			
			// Sends the name with explicit options to the collider's own object. For example, a
			// null options value throws NullReferenceException right here.
			pWheelColliderIn.SendMessage(
			             methodNameIn.Value as string
			             , (SendMessageOptions)optionsIn.Value 			             );
			
			// Both the name and the options are echoed, so downstream blocks see exactly what was
			// sent.
			methodNameOut.Value = methodNameIn.Value;
			optionsOut.Value = optionsIn.Value;
			result.Value = pWheelColliderIn;
			
			// Fires after three outputs are written.
			ActivateTrigger();
		}
	}
	
	/// <summary>WheelCollider.BroadcastMessage()
    /// 
    /// Input parameters:
    ///  - WheelCollider Instance (WheelCollider)
    ///  - methodName (String)
    ///  - parameter (Object)
    ///  - options (SendMessageOptions)
    /// 
    /// Output parameters:
    ///  - methodName (String)
    ///  - parameter (System.Object)
    ///  - options (SendMessageOptions)
    ///</summary>
    [VisualLogicBlock(@"BroadcastMessage", @"UnityEngine/WheelCollider", ParentName = @"[Inherited] WheelCollider Do")]
	[Obsolete]
	[VisualLogicBlockDescription("WheelCollider.BroadcastMessage()\r\n\r\nInput parameters:\r\n - WheelCollider Instance (WheelCollider)\r\n - methodName (String)\r\n - parameter (Object)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - parameter (System.Object)\r\n - options (SendMessageOptions)\r\n")]
	public class WheelColliderBroadcastMessageDo
		: LogicBlock
	{
		/// <summary>
		/// The root of the broadcast. The collider's game object and every child below it receive
		/// the message.
		/// </summary>
		[Parameter(VariableType.In, typeof(WheelCollider), Name = @"WheelCollider Instance")]
		public Variable WheelColliderIn;
		
		[Parameter(VariableType.Out, typeof(string), Name = @"Error Message")]
		public Variable errorMessage;
		
		[Parameter(VariableType.In, typeof(string), Name = @"methodName")]
		public Variable methodNameIn;
		
		[Parameter(VariableType.Out, typeof(string), Name = @"methodName")]
		public Variable methodNameOut;
		
		/// <summary>
		/// The argument handed to each receiver found in the hierarchy.
		/// </summary>
		[Parameter(VariableType.In, typeof(object), Name = @"parameter")]
		public Variable parameterIn;
		
		[Parameter(VariableType.Out, typeof(object), Name = @"parameter")]
		public Variable parameterOut;
		
		/// <summary>
		/// Unboxed in In, so it must hold a SendMessageOptions value when the trigger runs.
		/// </summary>
		[Parameter(VariableType.In, typeof(SendMessageOptions), Name = @"options")]
		public Variable optionsIn;
		
		[Parameter(VariableType.Out, typeof(SendMessageOptions), Name = @"options")]
		public Variable optionsOut;
		
		/// <summary>
		/// The broadcasting collider, exposed for chaining.
		/// </summary>
		[Parameter(VariableType.Out, typeof(WheelCollider), Name = @"WheelCollider")]
		public Variable result;
		
		/// <summary>
		/// Exit and Error are registered in the same order in every block of this group.
		/// </summary>
		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger(@"Exit");
			RegisterOutputTrigger(@"Error");
		}
		
		/// <summary>
		/// Performs one broadcast per activation and keeps no state between calls.
		/// </summary>
		[EntryTrigger]
		public void In()
		{
			// The as-cast means a wrong-typed input is reported with the NULL message.
			var pWheelColliderIn = WheelColliderIn.Value as WheelCollider;
			
			if (pWheelColliderIn == null)
			{
				errorMessage.Value = "WheelCollider Instance is NULL";
				ActivateTrigger(@"Error");
				return;
			}
			
			// Walks down from the collider's game object through all its children, calling the
			// named method with the argument. A null options value throws before Unity is reached.
			pWheelColliderIn.BroadcastMessage(
			             methodNameIn.Value as string
			             , parameterIn.Value 			             , (SendMessageOptions)optionsIn.Value 			             );
			
			// The pass-through outputs mirror the three message inputs one to one.
			methodNameOut.Value = methodNameIn.Value;
			parameterOut.Value = parameterIn.Value;
			optionsOut.Value = optionsIn.Value;
			result.Value = pWheelColliderIn;
			
			// Fired only after the broadcast call returns.
			ActivateTrigger();
		}
	}
	
	/// <summary>WheelCollider.BroadcastMessage()
    /// 
    /// Input parameters:
    ///  - WheelCollider Instance (WheelCollider)
    ///  - methodName (String)
    ///  - parameter (Object)
    /// 
    /// Output parameters:
    ///  - methodName (String)
    ///  - parameter (System.Object)
    ///</summary>
    [VisualLogicBlock(@"BroadcastMessage", @"UnityEngine/WheelCollider", ParentName = @"[Inherited] WheelCollider Do")]
	[Obsolete]
	[VisualLogicBlockDescription("WheelCollider.BroadcastMessage()\r\n\r\nInput parameters:\r\n - WheelCollider Instance (WheelCollider)\r\n - methodName (String)\r\n - parameter (Object)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - parameter (System.Object)\r\n")]
	public class WheelColliderBroadcastMessageDo1
		: LogicBlock
	{
		/// <summary>
		/// The root whose object and all descendants receive the message.
		/// </summary>
		[Parameter(VariableType.In, typeof(WheelCollider), Name = @"WheelCollider Instance")]
		public Variable WheelColliderIn;
		
		[Parameter(VariableType.Out, typeof(string), Name = @"Error Message")]
		public Variable errorMessage;
		
		[Parameter(VariableType.In, typeof(string), Name = @"methodName")]
		public Variable methodNameIn;
		
		[Parameter(VariableType.Out, typeof(string), Name = @"methodName")]
		public Variable methodNameOut;
		
		/// <summary>
		/// May be null. It is forwarded to every receiver exactly as read.
		/// </summary>
		[Parameter(VariableType.In, typeof(object), Name = @"parameter")]
		public Variable parameterIn;
		
		[Parameter(VariableType.Out, typeof(object), Name = @"parameter")]
		public Variable parameterOut;
		
		/// <summary>
		/// Written last, just before the success trigger.
		/// </summary>
		[Parameter(VariableType.Out, typeof(WheelCollider), Name = @"WheelCollider")]
		public Variable result;
		
		/// <summary>
		/// Registers the Exit and Error outlets used by In.
		/// </summary>
		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger(@"Exit");
			RegisterOutputTrigger(@"Error");
		}
		
		/// <summary>
		/// With no options input, this block can fail only through the collider check or inside
		/// Unity.
		/// </summary>
		[EntryTrigger]
		public void In()
		{
			// The same cast-and-compare sender check as in the other blocks.
			var pWheelColliderIn = WheelColliderIn.Value as WheelCollider;
			
			if (pWheelColliderIn == null)
			{
				errorMessage.Value = "WheelCollider Instance is NULL";
				ActivateTrigger(@"Error");
				return;
			}
			
			// Broadcasts downward with an argument, using Unity's default options.
			pWheelColliderIn.BroadcastMessage(
			             methodNameIn.Value as string
			             , parameterIn.Value 			             );
			
			// The name and argument are echoed as raw variable values.
			methodNameOut.Value = methodNameIn.Value;
			parameterOut.Value = parameterIn.Value;
			result.Value = pWheelColliderIn;
			
			// The success outlet.
			ActivateTrigger();
		}
	}
	
	/// <summary>WheelCollider.BroadcastMessage()
    /// 
    /// Input parameters:
    ///  - WheelCollider Instance (WheelCollider)
    ///  - methodName (String)
    /// 
    /// Output parameters:
    ///  - methodName (String)
    ///</summary>
    [VisualLogicBlock(@"BroadcastMessage", @"UnityEngine/WheelCollider", ParentName = @"[Inherited] WheelCollider Do")]
	[Obsolete]
	[VisualLogicBlockDescription("WheelCollider.BroadcastMessage()\r\n\r\nInput parameters:\r\n - WheelCollider Instance (WheelCollider)\r\n - methodName (String)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n")]
	public class WheelColliderBroadcastMessageDo2
		: LogicBlock
	{
		/// <summary>
		/// The root of the name-only broadcast.
		/// </summary>
		[Parameter(VariableType.In, typeof(WheelCollider), Name = @"WheelCollider Instance")]
		public Variable WheelColliderIn;
		
		[Parameter(VariableType.Out, typeof(string), Name = @"Error Message")]
		public Variable errorMessage;
		
		/// <summary>
		/// The method name looked up on the root object and on every child.
		/// </summary>
		[Parameter(VariableType.In, typeof(string), Name = @"methodName")]
		public Variable methodNameIn;
		
		[Parameter(VariableType.Out, typeof(string), Name = @"methodName")]
		public Variable methodNameOut;
		
		/// <summary>
		/// Available only after a successful broadcast.
		/// </summary>
		[Parameter(VariableType.Out, typeof(WheelCollider), Name = @"WheelCollider")]
		public Variable result;
		
		/// <summary>
		/// Error stays registered for the null collider branch.
		/// </summary>
		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger(@"Exit");
			RegisterOutputTrigger(@"Error");
		}
		
		/// <summary>
		/// The simplest broadcast block: it checks, broadcasts, echoes, and fires.
		/// </summary>
		[EntryTrigger]
		public void In()
		{
			// A mistyped, empty or destroyed input all fall to the error branch.
			var pWheelColliderIn = WheelColliderIn.Value as WheelCollider;
			
			if (pWheelColliderIn == null)
			{
				errorMessage.Value = "WheelCollider Instance is NULL";
				ActivateTrigger(@"Error");
				return;
			}
			
			// Calls the named method with no argument on the collider's object and all its
			// children.
			pWheelColliderIn.BroadcastMessage(
			             methodNameIn.Value as string 			             );
			
			// Only the name and the collider are republished.
			methodNameOut.Value = methodNameIn.Value;
			result.Value = pWheelColliderIn;
			
			// The final success outlet, reached once the broadcast returns.
			ActivateTrigger();
		}
	}
}
