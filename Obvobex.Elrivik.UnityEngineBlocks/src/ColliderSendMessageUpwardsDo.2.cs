/*
 * Exposes Collider.SendMessageUpwards as three visual logic blocks: a value argument, the method
 * name alone, and the method name with SendMessageOptions. Unity calls the named method on
 * MonoBehaviours on the collider's game object and on each of its ancestors. Each block's In first
 * checks the Collider input, firing "Error" with a message when it is null or destroyed. Otherwise
 * In casts the inputs, calls SendMessageUpwards, echoes the inputs to their outputs, passes the
 * Collider through and then fires the parameterless trigger. The blocks share no state.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// The value form sends the method name and one untyped argument, and Unity's default options
    /// apply.
    /// </summary>
    [VisualLogicBlock("SendMessageUpwards", "UnityEngine/Collider", ParentName = "[Inherited] Collider Do")]
    [Obsolete]
    [VisualLogicBlockDescription(@"Collider.SendMessageUpwards()

Input parameters:
 - Collider Instance (Collider)
 - methodName (String)
 - value (Object)

Output parameters:
 - methodName (String)
 - value (System.Object)
")]
    public class ColliderSendMessageUpwardsDo1 : LogicBlock
    {
        [Parameter(VariableType.In, typeof(UnityEngine.Collider), Name = "Collider Instance")]
        public Variable ColliderIn;

        /// <summary>
        /// This is set only when the Collider check fails, so it keeps its old value after a
        /// successful run.
        /// </summary>
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        [Parameter(VariableType.In, typeof(string), Name = "methodName")]
        public Variable methodNameIn;

        [Parameter(VariableType.Out, typeof(string), Name = "methodName")]
        public Variable methodNameOut;

        [Parameter(VariableType.In, typeof(object), Name = "value")]
        public Variable valueIn;

        [Parameter(VariableType.Out, typeof(object), Name = "value")]
        public Variable valueOut;

        [Parameter(VariableType.Out, typeof(UnityEngine.Collider), Name = "Collider")]
        public Variable result;


        /// <summary>
        /// These names must match the "Error" literal used in In.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // The as cast plus Unity's overloaded == send a missing, wrongly typed or destroyed
            // Collider to the Error branch instead of throwing.
            UnityEngine.Collider ColliderInValue = ColliderIn.Value as UnityEngine.Collider;
            if ((ColliderInValue == null))
            {
                errorMessage.Value = "Collider Instance is NULL";
                this.ActivateTrigger("Error");
                return;
            }
            // This direct cast throws InvalidCastException for a non-string value, and null passes
            // through as the method name.
            string methodNameInValue = (string)methodNameIn.Value;
            object valueInValue = valueIn.Value;
            ColliderInValue.SendMessageUpwards(methodNameInValue, valueInValue);
            // The echo and the result assignment run only after SendMessageUpwards returns. An
            // exception from a receiver leaves the outputs unchanged and fires nothing.
            methodNameOut.Value = methodNameIn.Value;
            valueOut.Value = valueIn.Value;
            result.Value = ColliderInValue;
            ActivateTrigger();
        }
    }

    /// <summary>
    /// The name-only form calls the method on each receiver with no argument.
    /// </summary>
    [VisualLogicBlock("SendMessageUpwards", "UnityEngine/Collider", ParentName = "[Inherited] Collider Do")]
    [Obsolete]
    [VisualLogicBlockDescription(@"Collider.SendMessageUpwards()

Input parameters:
 - Collider Instance (Collider)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
    public class ColliderSendMessageUpwardsDo2 : LogicBlock
    {
        [Parameter(VariableType.In, typeof(UnityEngine.Collider), Name = "Collider Instance")]
        public Variable ColliderIn;

        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        [Parameter(VariableType.In, typeof(string), Name = "methodName")]
        public Variable methodNameIn;

        [Parameter(VariableType.Out, typeof(string), Name = "methodName")]
        public Variable methodNameOut;


        [Parameter(VariableType.Out, typeof(UnityEngine.Collider), Name = "Collider")]
        public Variable result;


        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            UnityEngine.Collider ColliderInValue = ColliderIn.Value as UnityEngine.Collider;
            if ((ColliderInValue == null))
            {
                errorMessage.Value = "Collider Instance is NULL";
                this.ActivateTrigger("Error");
                return;
            }
            string methodNameInValue = (string)methodNameIn.Value;
            // The Collider has already been checked, so only the method name's cast can fail
            // before this call.
            ColliderInValue.SendMessageUpwards(methodNameInValue);
            methodNameOut.Value = methodNameIn.Value;
            result.Value = ColliderInValue;
            ActivateTrigger();
        }
    }

    /// <summary>
    /// The name-and-options form sends no value, and options is passed as the second argument.
    /// </summary>
    [VisualLogicBlock("SendMessageUpwards", "UnityEngine/Collider", ParentName = "[Inherited] Collider Do")]
    [Obsolete]
    [VisualLogicBlockDescription(@"Collider.SendMessageUpwards()

Input parameters:
 - Collider Instance (Collider)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
    public class ColliderSendMessageUpwardsDo3 : LogicBlock
    {
        [Parameter(VariableType.In, typeof(UnityEngine.Collider), Name = "Collider Instance")]
        public Variable ColliderIn;

        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        [Parameter(VariableType.In, typeof(string), Name = "methodName")]
        public Variable methodNameIn;

        [Parameter(VariableType.Out, typeof(string), Name = "methodName")]
        public Variable methodNameOut;

        [Parameter(VariableType.In, typeof(UnityEngine.SendMessageOptions), Name = "options")]
        public Variable optionsIn;

        [Parameter(VariableType.Out, typeof(UnityEngine.SendMessageOptions), Name = "options")]
        public Variable optionsOut;

        [Parameter(VariableType.Out, typeof(UnityEngine.Collider), Name = "Collider")]
        public Variable result;


        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // This is the same null-or-destroyed check as the other blocks, and it runs before any
            // input cast.
            UnityEngine.Collider ColliderInValue = ColliderIn.Value as UnityEngine.Collider;
            if ((ColliderInValue == null))
            {
                errorMessage.Value = "Collider Instance is NULL";
                this.ActivateTrigger("Error");
                return;
            }
            string methodNameInValue = (string)methodNameIn.Value;
            // Unboxing: a null options value throws NullReferenceException here, so the message is
            // never sent and no trigger fires.
            UnityEngine.SendMessageOptions optionsInValue = (UnityEngine.SendMessageOptions)optionsIn.Value;
            ColliderInValue.SendMessageUpwards(methodNameInValue, optionsInValue);
            methodNameOut.Value = methodNameIn.Value;
            // This is copied from the input Variable, not the unboxed local, so the output holds
            // exactly the object that was supplied.
            optionsOut.Value = optionsIn.Value;
            result.Value = ColliderInValue;
            ActivateTrigger();
        }
    }
}
