/*
 * Wraps methods of a UnityEngine.NetworkView instance as logic blocks: three BroadcastMessage
 * variants matching its overloads, plus GetInstanceID. Each block reads the instance from
 * NetworkViewIn. When the instance is missing, the block writes an error text and fires Error
 * instead of calling anything. On success the call runs first; then inputs are copied to their
 * paired outputs, and the instance or ID goes into result before the default trigger fires. All
 * four classes are marked obsolete, so code that refers to them gets compiler warnings.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;
    using System;
    using System.Runtime.CompilerServices;
    using UnityEngine;

    [ObsoleteAttribute, VisualLogicBlock("BroadcastMessage", "UnityEngine/NetworkView", ParentName="[Inherited] NetworkView Do"), VisualLogicBlockDescription("NetworkView.BroadcastMessage()\r\n\r\nInput parameters:\r\n - NetworkView Instance (NetworkView)\r\n - methodName (String)\r\n - parameter (Object)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - parameter (System.Object)\r\n")]
    public class NetworkViewBroadcastMessageDo1 : LogicBlock
    {
        /// <summary>
        /// The input is untyped; any value other than a NetworkView is treated like null by the as
        /// cast below.
        /// </summary>
        public Variable NetworkViewIn;
        [Parameter(VariableType.Out, typeof(string), Name="Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.In, typeof(string), Name="methodName")]
        public Variable methodNameIn;
        [Parameter(VariableType.Out, typeof(string), Name="methodName")]
        public Variable methodNameOut;
        [Parameter(VariableType.In, typeof(object), Name="parameter")]
        public Variable parameterIn;
        [Parameter(VariableType.Out, typeof(object), Name="parameter")]
        public Variable parameterOut;
        /// <summary>
        /// On success this receives the same NetworkView instance, so it can be chained onward.
        /// </summary>
        public Variable result;

        [EntryTrigger]
        public void In()
        {
            // as yields null for a null or wrongly typed value instead of throwing. Unity's
            // overloaded == also reports a destroyed component as null, so all three cases reach
            // the error branch.
            UnityEngine.NetworkView component = this.NetworkViewIn.Value as UnityEngine.NetworkView;
            if (component == null)
            {
                // Only errorMessage is written on this path; methodNameOut, parameterOut and
                // result are not assigned.
                this.errorMessage.Value = "NetworkView Instance is NULL";
                base.ActivateTrigger("Error");
            }
            else
            {
                // The method name uses a reference cast, so a null name is handed on to
                // BroadcastMessage; parameterIn is passed as an untyped object.
                component.BroadcastMessage((string) this.methodNameIn.Value, this.parameterIn.Value);
                this.methodNameOut.Value = this.methodNameIn.Value;
                this.parameterOut.Value = this.parameterIn.Value;
                this.result.Value = component;
                base.ActivateTrigger();
            }
        }

        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            // Error is registered alongside Exit so that the null-instance branch in In has a
            // named trigger to fire.
            base.RegisterOutputTrigger("Error");
        }
    }

    [ObsoleteAttribute, VisualLogicBlock("BroadcastMessage", "UnityEngine/NetworkView", ParentName="[Inherited] NetworkView Do"), VisualLogicBlockDescription("NetworkView.BroadcastMessage()\r\n\r\nInput parameters:\r\n - NetworkView Instance (NetworkView)\r\n - methodName (String)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n")]
    public class NetworkViewBroadcastMessageDo2 : LogicBlock
    {
        public Variable NetworkViewIn;
        [Parameter(VariableType.Out, typeof(string), Name="Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.In, typeof(string), Name="methodName")]
        public Variable methodNameIn;
        [Parameter(VariableType.Out, typeof(string), Name="methodName")]
        public Variable methodNameOut;
        public Variable result;

        [EntryTrigger]
        public void In()
        {
            UnityEngine.NetworkView component = this.NetworkViewIn.Value as UnityEngine.NetworkView;
            if (component == null)
            {
                this.errorMessage.Value = "NetworkView Instance is NULL";
                base.ActivateTrigger("Error");
            }
            else
            {
                // Uses the one-argument overload, so no parameter is sent and the block has no
                // parameter pair.
                component.BroadcastMessage((string) this.methodNameIn.Value);
                this.methodNameOut.Value = this.methodNameIn.Value;
                this.result.Value = component;
                base.ActivateTrigger();
            }
        }

        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }
    }

    [ObsoleteAttribute, VisualLogicBlock("BroadcastMessage", "UnityEngine/NetworkView", ParentName="[Inherited] NetworkView Do"), VisualLogicBlockDescription("NetworkView.BroadcastMessage()\r\n\r\nInput parameters:\r\n - NetworkView Instance (NetworkView)\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n")]
    public class NetworkViewBroadcastMessageDo3 : LogicBlock
    {
        public Variable NetworkViewIn;
        [Parameter(VariableType.Out, typeof(string), Name="Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.In, typeof(string), Name="methodName")]
        public Variable methodNameIn;
        [Parameter(VariableType.Out, typeof(string), Name="methodName")]
        public Variable methodNameOut;
        [Parameter(VariableType.In, typeof(SendMessageOptions), Name="options")]
        public Variable optionsIn;
        [Parameter(VariableType.Out, typeof(SendMessageOptions), Name="options")]
        public Variable optionsOut;
        public Variable result;

        [EntryTrigger]
        public void In()
        {
            UnityEngine.NetworkView component = this.NetworkViewIn.Value as UnityEngine.NetworkView;
            if (component == null)
            {
                this.errorMessage.Value = "NetworkView Instance is NULL";
                base.ActivateTrigger("Error");
            }
            else
            {
                // (SendMessageOptions) unboxes, so optionsIn must hold that enum or its underlying
                // int. A null options value throws here, after the instance check has already
                // passed.
                component.BroadcastMessage((string) this.methodNameIn.Value, (SendMessageOptions) this.optionsIn.Value);
                this.methodNameOut.Value = this.methodNameIn.Value;
                this.optionsOut.Value = this.optionsIn.Value;
                this.result.Value = component;
                base.ActivateTrigger();
            }
        }

        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }
    }

    [VisualLogicBlock("GetInstanceID", "UnityEngine/NetworkView", ParentName="[Inherited] NetworkView Do"), ObsoleteAttribute, VisualLogicBlockDescription("NetworkView.GetInstanceID()\r\n\r\nInput parameters:\r\n - NetworkView Instance (NetworkView)\r\n\r\nOutput parameters:\r\n - result (Int32)\r\n")]
    public class NetworkViewGetInstanceIDDo : LogicBlock
    {
        public Variable NetworkViewIn;
        [Parameter(VariableType.Out, typeof(string), Name="Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.Out, typeof(int), Name="result")]
        public Variable result;

        [EntryTrigger]
        public void In()
        {
            // Uses the same as-cast null check as the BroadcastMessage blocks.
            UnityEngine.NetworkView component = this.NetworkViewIn.Value as UnityEngine.NetworkView;
            if (component == null)
            {
                this.errorMessage.Value = "NetworkView Instance is NULL";
                base.ActivateTrigger("Error");
            }
            else
            {
                // The ID is stored as a boxed int, matching the typeof(int) declared on result.
                this.result.Value = component.GetInstanceID();
                base.ActivateTrigger();
            }
        }

        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }
    }
}
