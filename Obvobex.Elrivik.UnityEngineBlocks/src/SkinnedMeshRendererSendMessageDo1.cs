/*
 * Wraps single Unity engine calls as visual logic blocks. One group forwards SendMessage,
 * BroadcastMessage and GetInstanceID to a SkinnedMeshRenderer, three blocks test two values of a
 * Unity enumeration for equality, and the rest read or write a Projector's near and far clip
 * planes. Every block registers its output triggers in OnInitializeDefaultData and does its work
 * in the In entry method, reading inputs from and writing outputs to public Variable fields
 * through their Value property. The blocks that need a component cast the incoming instance with
 * as. A missing instance is reported through errorMessage and the Error trigger; otherwise the
 * block makes the engine call, copies inputs to their matching outputs and fires the no-argument
 * trigger. The compare blocks have no null check and branch on the equality result instead.
 */
using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Exposes SendMessage with a method name and one object argument. ObsoleteAttribute makes the
    /// compiler warn at any code that references this type, but it does not change what the block
    /// does at run time.
    /// </summary>
    [VisualLogicBlock("SendMessage", "UnityEngine/SkinnedMeshRenderer", ParentName="[Inherited] SkinnedMeshRenderer Do")]
    [VisualLogicBlockDescription(@"SkinnedMeshRenderer.SendMessage()

Input parameters:
 - SkinnedMeshRenderer Instance (SkinnedMeshRenderer)
 - methodName (String)
 - value (Object)

Output parameters:
 - methodName (String)
 - value (System.Object)
")]
    [System.ObsoleteAttribute]
    public class SkinnedMeshRendererSendMessageDo1 : LogicBlock
    {
        
        #region Variables 
        
        /// <summary>
        /// Holds the target renderer. In casts its Value with as, so a value of any other type
        /// behaves like null and takes the Error path.
        /// </summary>
        public Variable SkinnedMeshRendererIn;
        /// <summary>
        /// Only the null-instance branch writes this output. A successful run does not clear it, so
        /// it keeps any text left by an earlier failure.
        /// </summary>
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
		/// <summary>
		/// Must hold a string or null, because In converts it with a (string) cast. Any other type
		/// throws InvalidCastException before the message is sent.
		/// </summary>
		[Parameter(VariableType.Input, typeof(string), Name="methodName")]
		public Variable methodNameIn;
		[Parameter(VariableType.Output,typeof(string), Name="methodName")]
		public Variable methodNameOut;
		/// <summary>
		/// Passed unchanged as the single argument the receiving method gets; any object, null
		/// included, is accepted here.
		/// </summary>
		[Parameter(VariableType.Input, typeof(object), Name="value")]
		public Variable valueIn;
		[Parameter(VariableType.Output,typeof(object), Name="value")]
		public Variable valueOut;
        #region Return Variables 
        /// <summary>
        /// Set to the renderer itself after a successful send, not to anything the receiving method
        /// produces, since SendMessage returns void.
        /// </summary>
        public Variable result;
        #endregion Return Variables 
        
        #endregion Variables
        

        #region Setup

        //Happens before the flow is initialised in use at run-time
        //NOTE: Use this rather than the constructor
        public override void OnInitializeDefaultData()
        {
            // Both triggers are registered before the flow runs. In fires Error by name on failure
            // and calls the no-argument ActivateTrigger on success.
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        #endregion

        #region Logic
        
            
		[EntryTrigger]
		public void In()
		{ 
 
			// as gives null instead of throwing when Value is null or not a SkinnedMeshRenderer,
			// so both cases are handled by the single check below.
			SkinnedMeshRenderer _SkinnedMeshRenderer = SkinnedMeshRendererIn.Value as SkinnedMeshRenderer;
			
			// UnityEngine.Object overloads ==, so a renderer that has been destroyed also compares
			// equal to null and goes to Error instead of reaching SendMessage.
			if (_SkinnedMeshRenderer == null)
			{
				// The message is written before the trigger fires, so it is already set when the
				// Error trigger is activated.
				errorMessage.Value = "SkinnedMeshRenderer Instance is NULL";
				ActivateTrigger("Error");
				return;			
			}
			else
			{
				
				// Unity looks up methodName on the MonoBehaviours of the renderer's GameObject and
				// calls it with the value, synchronously, before any output below is written.
				_SkinnedMeshRenderer.SendMessage((string) methodNameIn.Value, valueIn.Value);
			
				// Inputs are echoed to outputs only after the send returns. If the call throws,
				// these outputs keep their previous values and no trigger fires.
				methodNameOut.Value = methodNameIn.Value;
				valueOut.Value = valueIn.Value;
				result.Value = _SkinnedMeshRenderer;
				// Fired last, so result and the echoed inputs already hold this call's values.
				ActivateTrigger();
				return;
			}
		
		}
        #endregion Logic
        
    }
    
    /// <summary>
    /// Same flow as the block above, but it uses the one-argument SendMessage, so the receiving
    /// method is given no argument.
    /// </summary>
    [VisualLogicBlock("SendMessage", "UnityEngine/SkinnedMeshRenderer", ParentName="[Inherited] SkinnedMeshRenderer Do")]
    [VisualLogicBlockDescription(@"SkinnedMeshRenderer.SendMessage()

Input parameters:
 - SkinnedMeshRenderer Instance (SkinnedMeshRenderer)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
    [System.ObsoleteAttribute]
    public class SkinnedMeshRendererSendMessageDo2 : LogicBlock
    {
        
        #region Variables 
        
        /// <summary>
        /// Cast with as in In; null, a destroyed renderer or a value of another type all lead to
        /// the Error trigger.
        /// </summary>
        public Variable SkinnedMeshRendererIn;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
		[Parameter(VariableType.Input, typeof(string), Name="methodName")]
		public Variable methodNameIn;
		[Parameter(VariableType.Output,typeof(string), Name="methodName")]
		public Variable methodNameOut;
        #region Return Variables 
        /// <summary>
        /// Receives the renderer on success; this block has no echoed value input.
        /// </summary>
        public Variable result;
        #endregion Return Variables 
        
        #endregion Variables
        

        #region Setup

        //Happens before the flow is initialised in use at run-time
        //NOTE: Use this rather than the constructor
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        #endregion

        #region Logic
        
            
		[EntryTrigger]
		public void In()
		{ 
 
			SkinnedMeshRenderer _SkinnedMeshRenderer = SkinnedMeshRendererIn.Value as SkinnedMeshRenderer;
			
			// A failed check returns right after firing Error, so the send below runs only with a
			// live renderer.
			if (_SkinnedMeshRenderer == null)
			{
				errorMessage.Value = "SkinnedMeshRenderer Instance is NULL";
				ActivateTrigger("Error");
				return;			
			}
			else
			{
				
				// Only the method name is passed; a null name still reaches SendMessage because
				// the (string) cast accepts null.
				_SkinnedMeshRenderer.SendMessage((string) methodNameIn.Value);
			
				// The name is copied after the send, so downstream readers see it only once the
				// call has completed.
				methodNameOut.Value = methodNameIn.Value;
				result.Value = _SkinnedMeshRenderer;
				ActivateTrigger();
				return;
			}
		
		}
        #endregion Logic
        
    }
    
    /// <summary>
    /// SendMessage variant that takes a method name and SendMessageOptions but no argument for the
    /// receiver.
    /// </summary>
    [VisualLogicBlock("SendMessage", "UnityEngine/SkinnedMeshRenderer", ParentName="[Inherited] SkinnedMeshRenderer Do")]
    [VisualLogicBlockDescription(@"SkinnedMeshRenderer.SendMessage()

Input parameters:
 - SkinnedMeshRenderer Instance (SkinnedMeshRenderer)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
    [System.ObsoleteAttribute]
    public class SkinnedMeshRendererSendMessageDo3 : LogicBlock
    {
        
        #region Variables 
        
        public Variable SkinnedMeshRendererIn;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
		[Parameter(VariableType.Input, typeof(string), Name="methodName")]
		public Variable methodNameIn;
		[Parameter(VariableType.Output,typeof(string), Name="methodName")]
		public Variable methodNameOut;
		/// <summary>
		/// Must hold a boxed SendMessageOptions. The cast in In unboxes it, so null throws
		/// NullReferenceException and a value of an unrelated type throws InvalidCastException.
		/// </summary>
		[Parameter(VariableType.Input, typeof(SendMessageOptions), Name="options")]
		public Variable optionsIn;
		[Parameter(VariableType.Output,typeof(SendMessageOptions), Name="options")]
		public Variable optionsOut;
        #region Return Variables 
        public Variable result;
        #endregion Return Variables 
        
        #endregion Variables
        

        #region Setup

        //Happens before the flow is initialised in use at run-time
        //NOTE: Use this rather than the constructor
        public override void OnInitializeDefaultData()
        {
            // Same Exit and Error pair as the other component blocks.
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        #endregion

        #region Logic
        
            
		[EntryTrigger]
		public void In()
		{ 
 
			SkinnedMeshRenderer _SkinnedMeshRenderer = SkinnedMeshRendererIn.Value as SkinnedMeshRenderer;
			
			// Only the instance is checked here; methodName and options are validated only by
			// their casts on the next call.
			if (_SkinnedMeshRenderer == null)
			{
				errorMessage.Value = "SkinnedMeshRenderer Instance is NULL";
				ActivateTrigger("Error");
				return;			
			}
			else
			{
				
				// With SendMessageOptions.RequireReceiver, Unity reports an error when no
				// component has the method. DontRequireReceiver lets the call pass without one.
				_SkinnedMeshRenderer.SendMessage((string) methodNameIn.Value, (SendMessageOptions) optionsIn.Value);
			
				methodNameOut.Value = methodNameIn.Value;
				// The options output receives the same boxed value that came in; it is not re-read
				// from the call.
				optionsOut.Value = optionsIn.Value;
				result.Value = _SkinnedMeshRenderer;
				ActivateTrigger();
				return;
			}
		
		}
        #endregion Logic
        
    }
    
    /// <summary>
    /// Wraps BroadcastMessage with name, argument and options. Unlike SendMessage, Unity also
    /// delivers it to the components of every child of the renderer's GameObject.
    /// </summary>
    [VisualLogicBlock("BroadcastMessage", "UnityEngine/SkinnedMeshRenderer", ParentName="[Inherited] SkinnedMeshRenderer Do")]
    [VisualLogicBlockDescription(@"SkinnedMeshRenderer.BroadcastMessage()

Input parameters:
 - SkinnedMeshRenderer Instance (SkinnedMeshRenderer)
 - methodName (String)
 - parameter (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - parameter (System.Object)
 - options (SendMessageOptions)
")]
    [System.ObsoleteAttribute]
    public class SkinnedMeshRendererBroadcastMessageDo : LogicBlock
    {
        
        #region Variables 
        
        /// <summary>
        /// Cast with as in In, so anything other than a live SkinnedMeshRenderer fires Error and
        /// skips the broadcast.
        /// </summary>
        public Variable SkinnedMeshRendererIn;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
		[Parameter(VariableType.Input, typeof(string), Name="methodName")]
		public Variable methodNameIn;
		[Parameter(VariableType.Output,typeof(string), Name="methodName")]
		public Variable methodNameOut;
		/// <summary>
		/// Handed to every receiving method in the hierarchy; the same object, not a copy, goes to
		/// each receiver.
		/// </summary>
		[Parameter(VariableType.Input, typeof(object), Name="parameter")]
		public Variable parameterIn;
		[Parameter(VariableType.Output,typeof(object), Name="parameter")]
		public Variable parameterOut;
		/// <summary>
		/// Unboxed in In, so it must hold a SendMessageOptions value; null here throws before any
		/// receiver runs.
		/// </summary>
		[Parameter(VariableType.Input, typeof(SendMessageOptions), Name="options")]
		public Variable optionsIn;
		[Parameter(VariableType.Output,typeof(SendMessageOptions), Name="options")]
		public Variable optionsOut;
        #region Return Variables 
        public Variable result;
        #endregion Return Variables 
        
        #endregion Variables
        

        #region Setup

        //Happens before the flow is initialised in use at run-time
        //NOTE: Use this rather than the constructor
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        #endregion

        #region Logic
        
            
		[EntryTrigger]
		public void In()
		{ 
 
			SkinnedMeshRenderer _SkinnedMeshRenderer = SkinnedMeshRendererIn.Value as SkinnedMeshRenderer;
			
			if (_SkinnedMeshRenderer == null)
			{
				errorMessage.Value = "SkinnedMeshRenderer Instance is NULL";
				ActivateTrigger("Error");
				return;			
			}
			else
			{
				
				// Arguments are evaluated before the call, so a bad methodName or options value
				// throws before any receiver runs.
				_SkinnedMeshRenderer.BroadcastMessage((string) methodNameIn.Value, parameterIn.Value, (SendMessageOptions) optionsIn.Value);
			
				methodNameOut.Value = methodNameIn.Value;
				// Outputs are copied in input order after the broadcast has reached all receivers.
				parameterOut.Value = parameterIn.Value;
				optionsOut.Value = optionsIn.Value;
				result.Value = _SkinnedMeshRenderer;
				ActivateTrigger();
				return;
			}
		
		}
        #endregion Logic
        
    }
    
    /// <summary>
    /// BroadcastMessage variant with a name and one argument; the options parameter is left to the
    /// two-argument overload.
    /// </summary>
    [VisualLogicBlock("BroadcastMessage", "UnityEngine/SkinnedMeshRenderer", ParentName="[Inherited] SkinnedMeshRenderer Do")]
    [VisualLogicBlockDescription(@"SkinnedMeshRenderer.BroadcastMessage()

Input parameters:
 - SkinnedMeshRenderer Instance (SkinnedMeshRenderer)
 - methodName (String)
 - parameter (Object)

Output parameters:
 - methodName (String)
 - parameter (System.Object)
")]
    [System.ObsoleteAttribute]
    public class SkinnedMeshRendererBroadcastMessageDo1 : LogicBlock
    {
        
        #region Variables 
        
        /// <summary>
        /// Read once in In through an as cast; a failed cast and a null both become the Error path.
        /// </summary>
        public Variable SkinnedMeshRendererIn;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
		[Parameter(VariableType.Input, typeof(string), Name="methodName")]
		public Variable methodNameIn;
		[Parameter(VariableType.Output,typeof(string), Name="methodName")]
		public Variable methodNameOut;
		/// <summary>
		/// Becomes the argument passed to each receiving method in the GameObject and its children.
		/// </summary>
		[Parameter(VariableType.Input, typeof(object), Name="parameter")]
		public Variable parameterIn;
		[Parameter(VariableType.Output,typeof(object), Name="parameter")]
		public Variable parameterOut;
        #region Return Variables 
        public Variable result;
        #endregion Return Variables 
        
        #endregion Variables
        

        #region Setup

        //Happens before the flow is initialised in use at run-time
        //NOTE: Use this rather than the constructor
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        #endregion

        #region Logic
        
            
		[EntryTrigger]
		public void In()
		{ 
 
			SkinnedMeshRenderer _SkinnedMeshRenderer = SkinnedMeshRendererIn.Value as SkinnedMeshRenderer;
			
			if (_SkinnedMeshRenderer == null)
			{
				errorMessage.Value = "SkinnedMeshRenderer Instance is NULL";
				ActivateTrigger("Error");
				return;			
			}
			else
			{
				
				// The (object) cast makes the argument type explicit; the value itself passes
				// through untouched.
				_SkinnedMeshRenderer.BroadcastMessage((string) methodNameIn.Value, (object) parameterIn.Value);
			
				methodNameOut.Value = methodNameIn.Value;
				// The argument is echoed only after every receiver has returned.
				parameterOut.Value = parameterIn.Value;
				result.Value = _SkinnedMeshRenderer;
				ActivateTrigger();
				return;
			}
		
		}
        #endregion Logic
        
    }
    
    /// <summary>
    /// Smallest BroadcastMessage variant: only a method name goes down the hierarchy, with no
    /// argument.
    /// </summary>
    [VisualLogicBlock("BroadcastMessage", "UnityEngine/SkinnedMeshRenderer", ParentName="[Inherited] SkinnedMeshRenderer Do")]
    [VisualLogicBlockDescription(@"SkinnedMeshRenderer.BroadcastMessage()

Input parameters:
 - SkinnedMeshRenderer Instance (SkinnedMeshRenderer)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
    [System.ObsoleteAttribute]
    public class SkinnedMeshRendererBroadcastMessageDo2 : LogicBlock
    {
        
        #region Variables 
        
        /// <summary>
        /// Same instance handling as the other blocks: as cast, then Unity's null test.
        /// </summary>
        public Variable SkinnedMeshRendererIn;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
		[Parameter(VariableType.Input, typeof(string), Name="methodName")]
		public Variable methodNameIn;
		[Parameter(VariableType.Output,typeof(string), Name="methodName")]
		public Variable methodNameOut;
        #region Return Variables 
        public Variable result;
        #endregion Return Variables 
        
        #endregion Variables
        

        #region Setup

        //Happens before the flow is initialised in use at run-time
        //NOTE: Use this rather than the constructor
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        #endregion

        #region Logic
        
            
		[EntryTrigger]
		public void In()
		{ 
 
			SkinnedMeshRenderer _SkinnedMeshRenderer = SkinnedMeshRendererIn.Value as SkinnedMeshRenderer;
			
			// A destroyed renderer is caught here too, because Unity's == treats it as null.
			if (_SkinnedMeshRenderer == null)
			{
				errorMessage.Value = "SkinnedMeshRenderer Instance is NULL";
				ActivateTrigger("Error");
				return;			
			}
			else
			{
				
				// Every component in the GameObject and its children that has a method of this
				// name is called with no argument.
				_SkinnedMeshRenderer.BroadcastMessage((string) methodNameIn.Value);
			
				methodNameOut.Value = methodNameIn.Value;
				result.Value = _SkinnedMeshRenderer;
				ActivateTrigger();
				return;
			}
		
		}
        #endregion Logic
        
    }
    
    /// <summary>
    /// BroadcastMessage variant with a name and options but no argument for the receivers.
    /// </summary>
    [VisualLogicBlock("BroadcastMessage", "UnityEngine/SkinnedMeshRenderer", ParentName="[Inherited] SkinnedMeshRenderer Do")]
    [VisualLogicBlockDescription(@"SkinnedMeshRenderer.BroadcastMessage()

Input parameters:
 - SkinnedMeshRenderer Instance (SkinnedMeshRenderer)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
    [System.ObsoleteAttribute]
    public class SkinnedMeshRendererBroadcastMessageDo3 : LogicBlock
    {
        
        #region Variables 
        
        public Variable SkinnedMeshRendererIn;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
		[Parameter(VariableType.Input, typeof(string), Name="methodName")]
		public Variable methodNameIn;
		[Parameter(VariableType.Output,typeof(string), Name="methodName")]
		public Variable methodNameOut;
		/// <summary>
		/// Unboxed by the cast in In; null throws NullReferenceException instead of taking the
		/// Error path.
		/// </summary>
		[Parameter(VariableType.Input, typeof(SendMessageOptions), Name="options")]
		public Variable optionsIn;
		[Parameter(VariableType.Output,typeof(SendMessageOptions), Name="options")]
		public Variable optionsOut;
        #region Return Variables 
        public Variable result;
        #endregion Return Variables 
        
        #endregion Variables
        

        #region Setup

        //Happens before the flow is initialised in use at run-time
        //NOTE: Use this rather than the constructor
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        #endregion

        #region Logic
        
            
		[EntryTrigger]
		public void In()
		{ 
 
			SkinnedMeshRenderer _SkinnedMeshRenderer = SkinnedMeshRendererIn.Value as SkinnedMeshRenderer;
			
			// Only the renderer is checked; options are checked only by the unboxing cast below.
			if (_SkinnedMeshRenderer == null)
			{
				errorMessage.Value = "SkinnedMeshRenderer Instance is NULL";
				ActivateTrigger("Error");
				return;			
			}
			else
			{
				
				// As with SendMessage, RequireReceiver reports an error when nothing in the
				// hierarchy handles the method.
				_SkinnedMeshRenderer.BroadcastMessage((string) methodNameIn.Value, (SendMessageOptions) optionsIn.Value);
			
				methodNameOut.Value = methodNameIn.Value;
				// The options output is the boxed input value, copied after the broadcast returns.
				optionsOut.Value = optionsIn.Value;
				result.Value = _SkinnedMeshRenderer;
				ActivateTrigger();
				return;
			}
		
		}
        #endregion Logic
        
    }
    
    /// <summary>
    /// Returns the renderer's instance ID. Unlike the message blocks, its result output is declared
    /// as an int parameter.
    /// </summary>
    [VisualLogicBlock("GetInstanceID", "UnityEngine/SkinnedMeshRenderer", ParentName="[Inherited] SkinnedMeshRenderer Do")]
    [VisualLogicBlockDescription(@"SkinnedMeshRenderer.GetInstanceID()

Input parameters:
 - SkinnedMeshRenderer Instance (SkinnedMeshRenderer)

Output parameters:
 - result (Int32)
")]
    [System.ObsoleteAttribute]
    public class SkinnedMeshRendererGetInstanceIDDo : LogicBlock
    {
        
        #region Variables 
        
        public Variable SkinnedMeshRendererIn;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        #region Return Variables 
        /// <summary>
        /// Receives the boxed int from GetInstanceID; it is written only on the success path.
        /// </summary>
        [Parameter(VariableType.Output,typeof(int), Name="result")]
        public Variable result;
        #endregion Return Variables 
        
        #endregion Variables
        

        #region Setup

        //Happens before the flow is initialised in use at run-time
        //NOTE: Use this rather than the constructor
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        #endregion

        #region Logic
        
            
		[EntryTrigger]
		public void In()
		{ 
 
			SkinnedMeshRenderer _SkinnedMeshRenderer = SkinnedMeshRendererIn.Value as SkinnedMeshRenderer;
			
			// A destroyed renderer fails this check, so GetInstanceID is called only on a live
			// object.
			if (_SkinnedMeshRenderer == null)
			{
				errorMessage.Value = "SkinnedMeshRenderer Instance is NULL";
				ActivateTrigger("Error");
				return;			
			}
			else
			{
				// GetInstanceID returns Unity's per-object int ID; it is boxed into result before
				// the trigger fires.
				result.Value = _SkinnedMeshRenderer.GetInstanceID();
				ActivateTrigger();
				return;
			}
		
		}
        #endregion Logic
        
    }
    
    /// <summary>
    /// Unlike the component blocks, this one has no Error trigger and no null check; its triggers
    /// are TRUE and FALSE.
    /// </summary>
    [VisualLogicBlock("Compare", "UnityEngine/[Enumerations]/SendMessageOptions", ParentName="SendMessageOptions Do")]
    [VisualLogicBlockDescription(@"Compares the two SendMessageOptions enumerations")]
    public class SendMessageOptionsCompareDo : LogicBlock
    {
        
        #region Variables 
        
        /// <summary>
        /// Both must hold SendMessageOptions values. In unboxes them, so null in either throws
        /// NullReferenceException and neither trigger fires.
        /// </summary>
        public Variable lhs;
        public Variable rhs;
        #region Return Variables 
        [Parameter(VariableType.Output,typeof(bool), Name="result")]
        public Variable result;
        #endregion Return Variables 
        
        #endregion Variables
        

        #region Setup

        //Happens before the flow is initialised in use at run-time
        //NOTE: Use this rather than the constructor
        public override void OnInitializeDefaultData()
        {
            // TRUE and FALSE replace the Exit and Error pair used by the component blocks.
            RegisterOutputTrigger("TRUE");
            RegisterOutputTrigger("FALSE");
        }
        
        #endregion

        #region Logic
        
            
		[EntryTrigger]
		public void In()
		{ 
			// Example: RequireReceiver against RequireReceiver stores true, and RequireReceiver
			// against DontRequireReceiver stores false. The bool is stored before branching.
			result.Value = ((SendMessageOptions) lhs.Value == (SendMessageOptions) rhs.Value);
			
			// Reads the outcome back by unboxing the bool just stored, so result already holds it
			// whichever trigger fires.
			if ((bool) result.Value)
			{
				// Equal values fire the no-argument trigger; FALSE is named explicitly in the
				// other branch.
				ActivateTrigger();
			}
			else
			{
				ActivateTrigger("FALSE");
			}
		
		}
        #endregion Logic
        
    }
    
    /// <summary>
    /// Same compare pattern as the SendMessageOptions block, applied to RotationDriveMode values.
    /// </summary>
    [VisualLogicBlock("Compare", "UnityEngine/[Enumerations]/RotationDriveMode", ParentName="RotationDriveMode Do")]
    [VisualLogicBlockDescription(@"Compares the two RotationDriveMode enumerations")]
    public class RotationDriveModeCompareDo : LogicBlock
    {
        
        #region Variables 
        
        /// <summary>
        /// Unboxed as RotationDriveMode in In; null or an unrelated type throws before any trigger
        /// fires.
        /// </summary>
        public Variable lhs;
        public Variable rhs;
        #region Return Variables 
        [Parameter(VariableType.Output,typeof(bool), Name="result")]
        public Variable result;
        #endregion Return Variables 
        
        #endregion Variables
        

        #region Setup

        //Happens before the flow is initialised in use at run-time
        //NOTE: Use this rather than the constructor
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("TRUE");
            RegisterOutputTrigger("FALSE");
        }
        
        #endregion

        #region Logic
        
            
		[EntryTrigger]
		public void In()
		{ 
			// Example: XYAndZ against XYAndZ stores true, and XYAndZ against Slerp stores false
			// and leads to FALSE.
			result.Value = ((RotationDriveMode) lhs.Value == (RotationDriveMode) rhs.Value);
			
			// The branch reads result rather than recomputing it, so the output and the chosen
			// trigger always agree.
			if ((bool) result.Value)
			{
				ActivateTrigger();
			}
			else
			{
				ActivateTrigger("FALSE");
			}
		
		}
        #endregion Logic
        
    }
    
    /// <summary>
    /// Same compare pattern applied to QueueMode values.
    /// </summary>
    [VisualLogicBlock("Compare", "UnityEngine/[Enumerations]/QueueMode", ParentName="QueueMode Do")]
    [VisualLogicBlockDescription(@"Compares the two QueueMode enumerations")]
    public class QueueModeCompareDo : LogicBlock
    {
        
        #region Variables 
        
        /// <summary>
        /// Both sides are unboxed as QueueMode, so each must hold a value of that enum.
        /// </summary>
        public Variable lhs;
        public Variable rhs;
        #region Return Variables 
        [Parameter(VariableType.Output,typeof(bool), Name="result")]
        public Variable result;
        #endregion Return Variables 
        
        #endregion Variables
        

        #region Setup

        //Happens before the flow is initialised in use at run-time
        //NOTE: Use this rather than the constructor
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("TRUE");
            RegisterOutputTrigger("FALSE");
        }
        
        #endregion

        #region Logic
        
            
		[EntryTrigger]
		public void In()
		{ 
			// Example: PlayNow against PlayNow stores true, and PlayNow against CompleteOthers
			// stores false.
			result.Value = ((QueueMode) lhs.Value == (QueueMode) rhs.Value);
			
			if ((bool) result.Value)
			{
				ActivateTrigger();
			}
			else
			{
				// Unequal values fire the explicitly named FALSE trigger.
				ActivateTrigger("FALSE");
			}
		
		}
        #endregion Logic
        
    }
    
    /// <summary>
    /// Reads Projector.nearClipPlane. Unlike the SkinnedMeshRenderer blocks, it is not marked
    /// obsolete, and it tests the instance through an isNotNull flag.
    /// </summary>
    [VisualLogicBlock("nearClipPlane", "UnityEngine/Projector", ParentName="Projector Get")]
    [VisualLogicBlockDescription(@"Return nearClipPlane (Single) property of Projector")]
    public class ProjectornearClipPlaneGet : LogicBlock
    {
        
        #region Variables 
        
        /// <summary>
        /// Cast with as in In, so a non-Projector value is treated the same as null.
        /// </summary>
        public Variable ProjectorIn;
        /// <summary>
        /// Receives the boxed float only when a live Projector was supplied.
        /// </summary>
        public Variable nearclipplaneOut;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        #endregion Variables
        

        #region Setup

        //Happens before the flow is initialised in use at run-time
        //NOTE: Use this rather than the constructor
        public override void OnInitializeDefaultData()
        {
            // Same Exit and Error pair as the SkinnedMeshRenderer blocks.
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        #endregion

        #region Logic
        
            
		[EntryTrigger]
		public void In()
		{
			Projector _Projector = ProjectorIn.Value as Projector;
			
			// Captures Unity's overloaded null test once, so a destroyed Projector also counts as
			// null.
			bool isNotNull = (_Projector != null);
			
			if (isNotNull == false)
			{
				// The message is set before Error fires, and the early return keeps the read below
				// from running.
				errorMessage.Value = "Projector is NULL";
				ActivateTrigger("Error");
				return;			
			}
			
			// This is only reached when isNotNull is true, so it always runs once the null branch has
			// returned.
			if (isNotNull)
			{
				// nearClipPlane is a float, boxed into the output before the success trigger
				// fires.
				nearclipplaneOut.Value = _Projector.nearClipPlane;
				ActivateTrigger();
				return;
			}
		
		}
        #endregion Logic
        
    }
    
    /// <summary>
    /// Writes Projector.nearClipPlane and passes the same Projector on to ProjectorOut.
    /// </summary>
    [VisualLogicBlock("nearClipPlane", "UnityEngine/Projector", ParentName="Projector Set")]
    [VisualLogicBlockDescription(@"Sets nearClipPlane (Single) property of Projector")]
    public class ProjectornearClipPlaneSet : LogicBlock
    {
        
        #region Variables 
        
        public Variable ProjectorIn;
		/// <summary>
		/// Must hold a boxed float, because the (float) cast in In unboxes it. For example, 0.3f
		/// works, while 0.3 stored as a double, or a boxed int, throws InvalidCastException.
		/// </summary>
		public Variable nearClipPlaneIn;
        /// <summary>
        /// Receives the same Projector reference that came in, after the new near plane has been
        /// applied.
        /// </summary>
        public Variable ProjectorOut;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        #endregion Variables
        

        #region Setup

        //Happens before the flow is initialised in use at run-time
        //NOTE: Use this rather than the constructor
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        #endregion

        #region Logic
        
            
		[EntryTrigger]
		public void In()
		{
			Projector _Projector = ProjectorIn.Value as Projector;
			
			// A destroyed Projector makes this false as well, through Unity's == overload.
			bool isNotNull = (_Projector != null);
			
			if (isNotNull == false)
			{
				// The assignment below is skipped on this path, so the projector is left
				// unchanged.
				errorMessage.Value = "Projector is NULL";
				ActivateTrigger("Error");
				return;			
			}
			
			if (isNotNull)
			{
				// The value is unboxed and assigned first. If the cast throws, neither
				// ProjectorOut nor the trigger is touched.
				_Projector.nearClipPlane = (float) nearClipPlaneIn.Value;
				// Assigning the reference lets later blocks keep working with the projector that
				// was just modified.
				ProjectorOut.Value = _Projector;
				ActivateTrigger();
				return;
			}
		
		}
        #endregion Logic
        
    }
    
    /// <summary>
    /// Reads Projector.farClipPlane, using the same null handling as the nearClipPlane getter.
    /// </summary>
    [VisualLogicBlock("farClipPlane", "UnityEngine/Projector", ParentName="Projector Get")]
    [VisualLogicBlockDescription(@"Return farClipPlane (Single) property of Projector")]
    public class ProjectorfarClipPlaneGet : LogicBlock
    {
        
        #region Variables 
        
        /// <summary>
        /// Cast with as, so only a live Projector reaches the property read.
        /// </summary>
        public Variable ProjectorIn;
        public Variable farclipplaneOut;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        #endregion Variables
        

        #region Setup

        //Happens before the flow is initialised in use at run-time
        //NOTE: Use this rather than the constructor
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        #endregion

        #region Logic
        
            
		[EntryTrigger]
		public void In()
		{
			Projector _Projector = ProjectorIn.Value as Projector;
			
			bool isNotNull = (_Projector != null);
			
			// On failure only errorMessage is written; farclipplaneOut keeps its earlier value.
			if (isNotNull == false)
			{
				errorMessage.Value = "Projector is NULL";
				ActivateTrigger("Error");
				return;			
			}
			
			if (isNotNull)
			{
				// farClipPlane is read as a float and boxed into the output before the success
				// trigger fires.
				farclipplaneOut.Value = _Projector.farClipPlane;
				ActivateTrigger();
				return;
			}
		
		}
        #endregion Logic
        
    }
}
