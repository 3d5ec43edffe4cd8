/*
 * Exposes Collider.BroadcastMessage as three visual logic blocks, one for each argument set: a
 * parameter with SendMessageOptions, a parameter alone, and the method name alone. Each block
 * registers "Exit" and "Error" triggers when initialized. Its In entry point first checks the
 * Collider input. A missing Collider writes a message and fires "Error". Otherwise In casts the
 * remaining inputs, calls BroadcastMessage, copies each input to its matching output, passes the
 * Collider through to the "Collider" output and fires the parameterless trigger. The three classes
 * share no state, and each holds its own Variable slots.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// The full form takes a method name, one argument and SendMessageOptions. Unity calls the
    /// named method on every MonoBehaviour on the collider's game object and on its children.
    /// </summary>
    [VisualLogicBlock("BroadcastMessage", "UnityEngine/Collider", ParentName = "[Inherited] Collider Do")]
    [Obsolete]
    [VisualLogicBlockDescription(@"Collider.BroadcastMessage()

Input parameters:
 - Collider Instance (Collider)
 - methodName (String)
 - parameter (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - parameter (System.Object)
 - options (SendMessageOptions)
")]
    public class ColliderBroadcastMessageDo : LogicBlock
    {
        [Parameter(VariableType.In, typeof(UnityEngine.Collider), Name = "Collider Instance")]
        public Variable ColliderIn;

        /// <summary>
        /// This is written only on the null-Collider path, so a later successful run leaves
        /// whatever message it already held.
        /// </summary>
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        [Parameter(VariableType.In, typeof(string), Name = "methodName")]
        public Variable methodNameIn;

        [Parameter(VariableType.Out, typeof(string), Name = "methodName")]
        public Variable methodNameOut;

        [Parameter(VariableType.In, typeof(object), Name = "parameter")]
        public Variable parameterIn;

        [Parameter(VariableType.Out, typeof(object), Name = "parameter")]
        public Variable parameterOut;

        [Parameter(VariableType.In, typeof(UnityEngine.SendMessageOptions), Name = "options")]
        public Variable optionsIn;

        [Parameter(VariableType.Out, typeof(UnityEngine.SendMessageOptions), Name = "options")]
        public Variable optionsOut;

        /// <summary>
        /// This is set to the same Collider read from ColliderIn, and only after the broadcast has
        /// returned.
        /// </summary>
        [Parameter(VariableType.Out, typeof(UnityEngine.Collider), Name = "Collider")]
        public Variable result;


        /// <summary>
        /// The two trigger names registered here must match the literal "Error" fired in In, or the
        /// failure path has no registered trigger to activate.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // The as cast gives null both for an empty input and for a value of another type.
            // Because the local is typed as a Unity object, the == null check also treats a
            // destroyed Collider as null. All three cases go to Error.
            UnityEngine.Collider ColliderInValue = ColliderIn.Value as UnityEngine.Collider;
            if ((ColliderInValue == null))
            {
                errorMessage.Value = "Collider Instance is NULL";
                this.ActivateTrigger("Error");
                // Returning here skips the broadcast and leaves every output, including result, as
                // it was.
                return;
            }
            // This direct cast throws InvalidCastException for a non-string value instead of
            // routing to Error, while a null value passes on as a null method name.
            string methodNameInValue = (string)methodNameIn.Value;
            object parameterInValue = parameterIn.Value;
            // Unboxing to the enum throws NullReferenceException for a null options value, before
            // any message is sent.
            UnityEngine.SendMessageOptions optionsInValue = (UnityEngine.SendMessageOptions)optionsIn.Value;
            ColliderInValue.BroadcastMessage(methodNameInValue, parameterInValue, optionsInValue);
            // The outputs are copied from the input Variables, not from the cast locals, and only
            // after BroadcastMessage returns. If a receiving method throws, no output is written
            // and no trigger fires.
            methodNameOut.Value = methodNameIn.Value;
            parameterOut.Value = parameterIn.Value;
            optionsOut.Value = optionsIn.Value;
            result.Value = ColliderInValue;
            // This is reached only after a completed broadcast, unlike the named "Error"
            // activation above.
            ActivateTrigger();
        }
    }

    /// <summary>
    /// This form takes no options input, so the unboxing failure of the full block cannot happen
    /// here, and Unity's default options for BroadcastMessage apply.
    /// </summary>
    [VisualLogicBlock("BroadcastMessage", "UnityEngine/Collider", ParentName = "[Inherited] Collider Do")]
    [Obsolete]
    [VisualLogicBlockDescription(@"Collider.BroadcastMessage()

Input parameters:
 - Collider Instance (Collider)
 - methodName (String)
 - parameter (Object)

Output parameters:
 - methodName (String)
 - parameter (System.Object)
")]
    public class ColliderBroadcastMessageDo1 : LogicBlock
    {
        [Parameter(VariableType.In, typeof(UnityEngine.Collider), Name = "Collider Instance")]
        public Variable ColliderIn;

        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        
        [Parameter(VariableType.In, typeof(string), Name = "methodName")]
        public Variable methodNameIn;

        [Parameter(VariableType.Out, typeof(string), Name = "methodName")]
        public Variable methodNameOut;

        [Parameter(VariableType.In, typeof(object), Name = "parameter")]
        public Variable parameterIn;

        [Parameter(VariableType.Out, typeof(object), Name = "parameter")]
        public Variable parameterOut;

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
            // As in the full block, a non-string methodName throws out of In, while null is passed
            // on.
            string methodNameInValue = (string)methodNameIn.Value;
            // The parameter value is forwarded untyped and unchecked.
            object parameterInValue = parameterIn.Value;
            ColliderInValue.BroadcastMessage(methodNameInValue, parameterInValue);
            methodNameOut.Value = methodNameIn.Value;
            parameterOut.Value = parameterIn.Value;
            result.Value = ColliderInValue;
            ActivateTrigger();
        }
    }

    /// <summary>
    /// The name-only form calls receivers with no argument, and only the method name and the
    /// Collider are echoed.
    /// </summary>
    [VisualLogicBlock("BroadcastMessage", "UnityEngine/Collider", ParentName = "[Inherited] Collider Do")]
    [Obsolete]
    [VisualLogicBlockDescription(@"Collider.BroadcastMessage()

Input parameters:
 - Collider Instance (Collider)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
    public class ColliderBroadcastMessageDo2 : LogicBlock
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
            // The same null-or-destroyed check as the other forms. It runs before methodName is
            // read, so a bad Collider never reaches the string cast.
            if ((ColliderInValue == null))
            {
                errorMessage.Value = "Collider Instance is NULL";
                this.ActivateTrigger("Error");
                return;
            }
            string methodNameInValue = (string)methodNameIn.Value;
            // Unlike the other two blocks, this one needs no casts beyond the method name.
            ColliderInValue.BroadcastMessage(methodNameInValue);
            methodNameOut.Value = methodNameIn.Value;
            result.Value = ColliderInValue;
            ActivateTrigger();
        }
    }
}
