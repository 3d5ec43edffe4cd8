/*
 * Wraps Collider.SendMessage as four visual logic blocks: value with options, value only, name
 * only, and name with options. SendMessage reaches only the MonoBehaviours on the collider's own
 * game object. Every block's In follows one fixed order: validate the Collider input, cast the
 * remaining inputs, call SendMessage, echo each input Variable to the output of the same name, set
 * the Collider output, then fire the parameterless trigger. A null or destroyed Collider instead
 * writes "Collider Instance is NULL" to the error output and fires "Error", and nothing after that
 * check runs. Each class registers its own "Exit" and "Error" triggers, and no state is shared
 * between the classes.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// The full form sends a method name, a value argument and SendMessageOptions, and all three
    /// are echoed to outputs of the same names.
    /// </summary>
    [Obsolete]
    [VisualLogicBlockDescription(@"Collider.SendMessage()

Input parameters:
 - Collider Instance (Collider)
 - methodName (String)
 - value (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - value (System.Object)
 - options (SendMessageOptions)
")]
    [VisualLogicBlock("SendMessage", "UnityEngine/Collider", ParentName = "[Inherited] Collider Do")]
    public class ColliderSendMessageDo : LogicBlock
    {
        [Parameter(VariableType.In, typeof(UnityEngine.Collider), Name = "Collider Instance")]
        public Variable ColliderIn;

        /// <summary>
        /// This is assigned only on the null-Collider path, and a later successful run does not
        /// clear it.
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

        /// <summary>
        /// This must hold a boxed SendMessageOptions when In runs, because it is unboxed with a
        /// direct cast and a null value throws there.
        /// </summary>
        [Parameter(VariableType.In, typeof(UnityEngine.SendMessageOptions), Name = "options")]
        public Variable optionsIn;

        [Parameter(VariableType.Out, typeof(UnityEngine.SendMessageOptions), Name = "options")]
        public Variable optionsOut;

        [Parameter(VariableType.Out, typeof(UnityEngine.Collider), Name = "Collider")]
        public Variable result;


        /// <summary>
        /// In fires "Error" by this exact string, so the registered name and the literal must stay
        /// in step.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // The as cast turns a value of another type into null. Unity's overloaded == makes a
            // destroyed Collider compare equal to null as well, so each of these cases goes to
            // Error rather than throwing.
            UnityEngine.Collider ColliderInValue = ColliderIn.Value as UnityEngine.Collider;
            if ((ColliderInValue == null))
            {
                errorMessage.Value = "Collider Instance is NULL";
                this.ActivateTrigger("Error");
                // The early return leaves methodName, value, options and result untouched from any
                // earlier run.
                return;
            }
            // This cast throws InvalidCastException for a non-string value instead of taking the
            // Error path, and null is passed on unchanged.
            string methodNameInValue = (string)methodNameIn.Value;
            object valueInValue = valueIn.Value;
            // Unboxing: a null options value throws NullReferenceException before SendMessage is
            // called.
            UnityEngine.SendMessageOptions optionsInValue = (UnityEngine.SendMessageOptions)optionsIn.Value;
            ColliderInValue.SendMessage(methodNameInValue, valueInValue, optionsInValue);
            // The outputs are copied from the input Variables after the call returns, so an
            // exception from a receiving method skips every output and the trigger.
            methodNameOut.Value = methodNameIn.Value;
            valueOut.Value = valueIn.Value;
            optionsOut.Value = optionsIn.Value;
            // The Collider read at the start is passed through unchanged.
            result.Value = ColliderInValue;
            ActivateTrigger();
        }
    }

    /// <summary>
    /// The value-only form has no options input, so it cannot hit the unboxing failure, and
    /// SendMessage uses Unity's default options.
    /// </summary>
    [Obsolete]
    [VisualLogicBlockDescription(@"Collider.SendMessage()

Input parameters:
 - Collider Instance (Collider)
 - methodName (String)
 - value (Object)

Output parameters:
 - methodName (String)
 - value (System.Object)
")]
    [VisualLogicBlock("SendMessage", "UnityEngine/Collider", ParentName = "[Inherited] Collider Do")]
    public class ColliderSendMessageDo1 : LogicBlock
    {
        [Parameter(VariableType.In, typeof(UnityEngine.Collider), Name = "Collider Instance")]
        public Variable ColliderIn;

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
            // A non-string methodName throws here rather than firing Error, as in every block in
            // this file.
            string methodNameInValue = (string)methodNameIn.Value;
            object valueInValue = valueIn.Value;
            // The value is forwarded untyped and is not checked before the call.
            ColliderInValue.SendMessage(methodNameInValue, valueInValue);
            methodNameOut.Value = methodNameIn.Value;
            valueOut.Value = valueIn.Value;
            result.Value = ColliderInValue;
            ActivateTrigger();
        }
    }

    /// <summary>
    /// The name-only form calls the target method with no argument and echoes only methodName and
    /// the Collider.
    /// </summary>
    [Obsolete]
    [VisualLogicBlockDescription(@"Collider.SendMessage()

Input parameters:
 - Collider Instance (Collider)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
    [VisualLogicBlock("SendMessage", "UnityEngine/Collider", ParentName = "[Inherited] Collider Do")]
    public class ColliderSendMessageDo2 : LogicBlock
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
            // Validation happens before methodName is read, so an invalid Collider never reaches
            // the string cast.
            if ((ColliderInValue == null))
            {
                errorMessage.Value = "Collider Instance is NULL";
                this.ActivateTrigger("Error");
                return;
            }
            string methodNameInValue = (string)methodNameIn.Value;
            ColliderInValue.SendMessage(methodNameInValue);
            methodNameOut.Value = methodNameIn.Value;
            result.Value = ColliderInValue;
            ActivateTrigger();
        }
    }

    /// <summary>
    /// The name-and-options form sends no value, so the options input is the call's second argument
    /// here.
    /// </summary>
    [Obsolete]
    [VisualLogicBlockDescription(@"Collider.SendMessage()

Input parameters:
 - Collider Instance (Collider)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
    [VisualLogicBlock("SendMessage", "UnityEngine/Collider", ParentName = "[Inherited] Collider Do")]
    public class ColliderSendMessageDo3 : LogicBlock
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
            UnityEngine.Collider ColliderInValue = ColliderIn.Value as UnityEngine.Collider;
            if ((ColliderInValue == null))
            {
                errorMessage.Value = "Collider Instance is NULL";
                this.ActivateTrigger("Error");
                return;
            }
            string methodNameInValue = (string)methodNameIn.Value;
            // A null options Variable makes this unboxing cast throw NullReferenceException before
            // SendMessage runs.
            UnityEngine.SendMessageOptions optionsInValue = (UnityEngine.SendMessageOptions)optionsIn.Value;
            ColliderInValue.SendMessage(methodNameInValue, optionsInValue);
            methodNameOut.Value = methodNameIn.Value;
            // Echoing the options happens after the call. A receiver that throws skips this, the
            // result output and the trigger.
            optionsOut.Value = optionsIn.Value;
            result.Value = ColliderInValue;
            ActivateTrigger();
        }
    }
}
