/*
 * Wraps methods that CharacterController inherits from Component and Object as visual logic blocks
 * under "[Inherited] CharacterController Do", one class per overload, each marked Obsolete with
 * the obsolete-use warning suppressed around it. Every block follows the same path when In fires:
 * it casts CharacterControllerIn.Value to CharacterController, and if that gives null it writes a
 * message to errorMessage, fires "Error" and stops. Otherwise it calls the method on the instance
 * and echoes the call's inputs to their outputs. It then stores the instance or the method's
 * return value in result and fires the default trigger.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{

    #region BroadcastMessage (methodName : String, parameter : Object)
    //<summary>
    //CharacterController.BroadcastMessage()
    //
    //Input parameters:
    // - CharacterController Instance (CharacterController)
    // - methodName (String)
    // - parameter (Object)
    //
    //Output parameters:
    // - methodName (String)
    // - parameter (System.Object)
    //</summary>
    [VisualLogicBlock("BroadcastMessage"
                          , "UnityEngine/CharacterController"
                          , ParentName = "[Inherited] CharacterController Do")]
    [VisualLogicBlockDescription(@"CharacterController.BroadcastMessage()

Input parameters:
 - CharacterController Instance (CharacterController)
 - methodName (String)
 - parameter (Object)

Output parameters:
 - methodName (String)
 - parameter (System.Object)
")]
    #pragma warning disable 0618
    [Obsolete]
    public class CharacterControllerBroadcastMessageDo1 : LogicBlock
    {
        /// <summary>
        /// Target controller; the "as" cast in In turns a null value or an object of another type
        /// into null, which routes to Error instead of throwing.
        /// </summary>
        public Variable CharacterControllerIn;
        /// <summary>
        /// Written only on the null path; a successful run leaves any earlier message in place.
        /// </summary>
        [Parameter (VariableType.Out, typeof(System.String), Name = "Error Message")]
        public Variable errorMessage;
        /// <summary>
        /// Name of the method that BroadcastMessage invokes on the controller's GameObject and its
        /// children.
        /// </summary>
        [Parameter (VariableType.In, typeof(System.String), Name = "methodName")]
        public Variable methodNameIn;
        [Parameter (VariableType.Out, typeof(System.String), Name = "methodName")]
        public Variable methodNameOut;
        /// <summary>
        /// Passed on as object without a cast, so any value, including null, reaches
        /// BroadcastMessage.
        /// </summary>
        [Parameter (VariableType.In, typeof(System.Object), Name = "parameter")]
        public Variable parameterIn;
        [Parameter (VariableType.Out, typeof(System.Object), Name = "parameter")]
        public Variable parameterOut;
        /// <summary>
        /// Receives the controller instance itself on success, so a later block can reuse the same
        /// target.
        /// </summary>
        public Variable result;

        /// <summary>
        /// In activates "Error" by name on the null path, while success goes through
        /// ActivateTrigger with no name.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // The static type is CharacterController, so the == null test uses UnityEngine.Object
            // equality; a destroyed controller therefore also takes the Error branch.
            var _CharacterControllerIn = CharacterControllerIn.Value as CharacterController;
            if(_CharacterControllerIn == null)
            {
                // The early return skips the call and leaves methodNameOut, parameterOut and
                // result unchanged.
                errorMessage.Value = "CharacterController Instance is NULL";
                this.ActivateTrigger("Error");
                return;
            }
            // A non-string methodNameIn value throws InvalidCastException here, before any output
            // is written.
            _CharacterControllerIn.BroadcastMessage((System.String)methodNameIn.Value, parameterIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            parameterOut.Value = parameterIn.Value;
            result.Value = _CharacterControllerIn;
            this.ActivateTrigger();
        }
    }
    #pragma warning restore 0618
    #endregion

    #region BroadcastMessage (methodName : String)
    //<summary>
    //CharacterController.BroadcastMessage()
    //
    //Input parameters:
    // - CharacterController Instance (CharacterController)
    // - methodName (String)
    //
    //Output parameters:
    // - methodName (String)
    //</summary>
    [VisualLogicBlock("BroadcastMessage"
                          , "UnityEngine/CharacterController"
                          , ParentName = "[Inherited] CharacterController Do")]
    [VisualLogicBlockDescription(@"CharacterController.BroadcastMessage()

Input parameters:
 - CharacterController Instance (CharacterController)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
    #pragma warning disable 0618
    [Obsolete]
    public class CharacterControllerBroadcastMessageDo2 : LogicBlock
    {
        /// <summary>
        /// Target controller, checked for null the same way as in the other overloads.
        /// </summary>
        public Variable CharacterControllerIn;
        [Parameter (VariableType.Out, typeof(System.String), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter (VariableType.In, typeof(System.String), Name = "methodName")]
        public Variable methodNameIn;
        [Parameter (VariableType.Out, typeof(System.String), Name = "methodName")]
        public Variable methodNameOut;
        /// <summary>
        /// Set to the controller instance after the broadcast.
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
            // A missing, mistyped or destroyed controller all lead to the Error branch below.
            var _CharacterControllerIn = CharacterControllerIn.Value as CharacterController;
            if(_CharacterControllerIn == null)
            {
                errorMessage.Value = "CharacterController Instance is NULL";
                this.ActivateTrigger("Error");
                return;
            }
            // The single-argument overload sends no parameter value to the receivers.
            _CharacterControllerIn.BroadcastMessage((System.String)methodNameIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            result.Value = _CharacterControllerIn;
            this.ActivateTrigger();
        }
    }
    #pragma warning restore 0618
    #endregion

    #region BroadcastMessage (methodName : String, options : SendMessageOptions)
    //<summary>
    //CharacterController.BroadcastMessage()
    //
    //Input parameters:
    // - CharacterController Instance (CharacterController)
    // - methodName (String)
    // - options (SendMessageOptions)
    //
    //Output parameters:
    // - methodName (String)
    // - options (SendMessageOptions)
    //</summary>
    [VisualLogicBlock("BroadcastMessage"
                          , "UnityEngine/CharacterController"
                          , ParentName = "[Inherited] CharacterController Do")]
    [VisualLogicBlockDescription(@"CharacterController.BroadcastMessage()

Input parameters:
 - CharacterController Instance (CharacterController)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
    #pragma warning disable 0618
    [Obsolete]
    public class CharacterControllerBroadcastMessageDo3 : LogicBlock
    {
        /// <summary>
        /// Target controller, checked for null before the broadcast.
        /// </summary>
        public Variable CharacterControllerIn;
        [Parameter (VariableType.Out, typeof(System.String), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter (VariableType.In, typeof(System.String), Name = "methodName")]
        public Variable methodNameIn;
        [Parameter (VariableType.Out, typeof(System.String), Name = "methodName")]
        public Variable methodNameOut;
        /// <summary>
        /// Must hold a boxed SendMessageOptions for the cast in In; for example,
        /// DontRequireReceiver lets the broadcast proceed quietly when no component defines the
        /// method, while RequireReceiver reports an error.
        /// </summary>
        [Parameter (VariableType.In, typeof(UnityEngine.SendMessageOptions), Name = "options")]
        public Variable optionsIn;
        [Parameter (VariableType.Out, typeof(UnityEngine.SendMessageOptions), Name = "options")]
        public Variable optionsOut;
        /// <summary>
        /// Set to the controller instance after the broadcast.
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
            var _CharacterControllerIn = CharacterControllerIn.Value as CharacterController;
            if(_CharacterControllerIn == null)
            {
                errorMessage.Value = "CharacterController Instance is NULL";
                this.ActivateTrigger("Error");
                return;
            }
            // Both casts run before the call, so a wrong options type throws before any output
            // changes.
            _CharacterControllerIn.BroadcastMessage((System.String)methodNameIn.Value, (UnityEngine.SendMessageOptions)optionsIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            optionsOut.Value = optionsIn.Value;
            result.Value = _CharacterControllerIn;
            this.ActivateTrigger();
        }
    }
    #pragma warning restore 0618
    #endregion

    #region GetInstanceID ()
    //<summary>
    //CharacterController.GetInstanceID()
    //
    //Input parameters:
    // - CharacterController Instance (CharacterController)
    //
    //Output parameters:
    // - result (Int32)
    //</summary>
    [VisualLogicBlock("GetInstanceID"
                          , "UnityEngine/CharacterController"
                          , ParentName = "[Inherited] CharacterController Do")]
    [VisualLogicBlockDescription(@"CharacterController.GetInstanceID()

Input parameters:
 - CharacterController Instance (CharacterController)

Output parameters:
 - result (Int32)
")]
    #pragma warning disable 0618
    [Obsolete]
    public class CharacterControllerGetInstanceIDDo : LogicBlock
    {
        /// <summary>
        /// Target controller whose ID is read.
        /// </summary>
        public Variable CharacterControllerIn;
        [Parameter (VariableType.Out, typeof(System.String), Name = "Error Message")]
        public Variable errorMessage;
        /// <summary>
        /// Holds the Int32 from GetInstanceID, unlike the BroadcastMessage blocks, where result
        /// holds the instance.
        /// </summary>
        [Parameter (VariableType.Out, typeof(System.Int32), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // A null, mistyped or destroyed controller goes to Error rather than reaching
            // GetInstanceID.
            var _CharacterControllerIn = CharacterControllerIn.Value as CharacterController;
            if(_CharacterControllerIn == null)
            {
                errorMessage.Value = "CharacterController Instance is NULL";
                this.ActivateTrigger("Error");
                return;
            }
            // No inputs need echoing here, so the ID is the only output written before the default
            // trigger fires.
            result.Value = _CharacterControllerIn.GetInstanceID();
            this.ActivateTrigger();
        }
    }
    #pragma warning restore 0618
    #endregion

}
