/*
 * Wraps single calls on a Unity Behaviour (SendMessage, BroadcastMessage, GetInstanceID) and reads
 * or writes of an AnimationEvent's stringParameter and floatParameter as visual logic blocks. Each
 * block declares its pins as Variable fields tagged with Parameter attributes and registers an
 * "Exit" and an "Error" output trigger in OnInitializeDefaultData. It does all its work in one
 * EntryTrigger method, In. In casts the target instance first; if the cast fails it writes
 * errorMessage, fires "Error" and returns before touching any other pin. Otherwise it calls into
 * Unity, copies inputs to their matching outputs and calls the parameterless ActivateTrigger.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    // Three classes in this file register the block name SendMessage under this category. They
    // differ only in the overload they wrap and in the Parameter fields that overload needs.
    [VisualLogicBlock("SendMessage", "UnityEngine/Behaviour", ParentName = "[Inherited] Behaviour Do")]
    [VisualLogicBlockDescription(@"Behaviour.SendMessage()

Input parameters:
 - Behaviour Instance (Behaviour)
 - methodName (String)
 - value (Object)

Output parameters:
 - methodName (String)
 - value (System.Object)
")]
    [System.Obsolete]
#pragma warning disable 0618
    public class BehaviourSendMessageDo1 : LogicBlock
#pragma warning restore 0618
    {
        /// <summary>
        /// The attribute declares Behaviour, but In still re-checks the runtime type of Value with
        /// an as cast rather than relying on the declared pin type.
        /// </summary>
        [Parameter(VariableType.In, typeof(UnityEngine.Behaviour), Name = "Behaviour Instance")]
        public Variable BehaviourIn;        
        /// <summary>
        /// Only the failure branch of In writes this pin. In never clears it on success, so it is
        /// only meaningful after "Error" fires.
        /// </summary>
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.In, typeof(string), Name = "methodName")]
        public Variable methodNameIn;
        /// <summary>
        /// An Out pin that shares its Name with an In pin only echoes that input, so later blocks
        /// can read the value from this block.
        /// </summary>
        [Parameter(VariableType.Out, typeof(string), Name = "methodName")]
        public Variable methodNameOut;
        [Parameter(VariableType.In, typeof(object), Name = "value")]
        public Variable valueIn;
        [Parameter(VariableType.Out, typeof(object), Name = "value")]
        public Variable valueOut;
        /// <summary>
        /// Receives the same Behaviour that was messaged. SendMessage returns void, so there is no
        /// call result to expose.
        /// </summary>
        [Parameter(VariableType.Out, typeof(UnityEngine.Behaviour), Name = "Behaviour")]
        public Variable result;

        /// <summary>
        /// Registers the two named triggers. In fires "Error" by name and uses the parameterless
        /// ActivateTrigger overload on success.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        /// <summary>
        /// Marked as the block's entry point. All casting, the Unity call and the output writes
        /// happen in this one method.
        /// </summary>
        [EntryTrigger]
        public void In()
        {
            // The as cast gives null both for an empty pin and for a value that is not a
            // Behaviour, so a wrong type also reports "is NULL". The static type derives from
            // UnityEngine.Object, so Unity's overloaded == also treats a destroyed component as
            // null here.
            var BehaviourIn_CastedValue = BehaviourIn.Value as UnityEngine.Behaviour;
            if(BehaviourIn_CastedValue == null)
            {
                errorMessage.Value = "Behaviour Instance is NULL";
                ActivateTrigger("Error");
                // Returning right after "Error" skips the Unity call and every output write, so
                // those pins keep whatever they held before.
                return;
            }

            // The string cast throws InvalidCastException for a non-string methodName, and nothing
            // in In catches it, so neither trigger fires. SendMessage calls the named method on
            // each MonoBehaviour of this component's GameObject, passing valueIn.Value without any
            // cast.
            BehaviourIn_CastedValue.SendMessage((System.String)methodNameIn.Value, valueIn.Value);
            // Copies the raw Value object rather than the cast local. The cast above has already
            // ensured it is a string or null.
            methodNameOut.Value = methodNameIn.Value;
            // The same object reference goes out that went in, including null.
            valueOut.Value = valueIn.Value;
            result.Value = BehaviourIn_CastedValue;
            // Runs only after the Unity call and every output write have finished, so anything
            // wired to this trigger sees the filled pins.
            ActivateTrigger();
        }

    }

    // Wraps the methodName-only SendMessage overload. It has no value or options pins, so Unity's
    // default RequireReceiver option applies.
    [VisualLogicBlock("SendMessage", "UnityEngine/Behaviour", ParentName = "[Inherited] Behaviour Do")]
    [VisualLogicBlockDescription(@"Behaviour.SendMessage()

Input parameters:
 - Behaviour Instance (Behaviour)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
    [System.Obsolete]
#pragma warning disable 0618
    public class BehaviourSendMessageDo2 : LogicBlock
#pragma warning restore 0618
    {
        [Parameter(VariableType.In, typeof(UnityEngine.Behaviour), Name = "Behaviour Instance")]
        public Variable BehaviourIn;        
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.In, typeof(string), Name = "methodName")]
        public Variable methodNameIn;
        [Parameter(VariableType.Out, typeof(string), Name = "methodName")]
        public Variable methodNameOut;
        [Parameter(VariableType.Out, typeof(UnityEngine.Behaviour), Name = "Behaviour")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // Same null-or-wrong-type check as the other Behaviour blocks; a destroyed component
            // also fails it.
            var BehaviourIn_CastedValue = BehaviourIn.Value as UnityEngine.Behaviour;
            if(BehaviourIn_CastedValue == null)
            {
                errorMessage.Value = "Behaviour Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // With RequireReceiver in effect, a method name no component implements makes Unity
            // log an error. It does not reach this block's "Error" trigger.
            BehaviourIn_CastedValue.SendMessage((System.String)methodNameIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            result.Value = BehaviourIn_CastedValue;
            // There is no value pin to echo, so only methodName and the Behaviour are written
            // before the trigger.
            ActivateTrigger();
        }

    }

    // Wraps the SendMessage overload that takes options instead of a value, so the receiving
    // method gets no argument.
    [VisualLogicBlock("SendMessage", "UnityEngine/Behaviour", ParentName = "[Inherited] Behaviour Do")]
    [VisualLogicBlockDescription(@"Behaviour.SendMessage()

Input parameters:
 - Behaviour Instance (Behaviour)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
    [System.Obsolete]
#pragma warning disable 0618
    public class BehaviourSendMessageDo3 : LogicBlock
#pragma warning restore 0618
    {
        [Parameter(VariableType.In, typeof(UnityEngine.Behaviour), Name = "Behaviour Instance")]
        public Variable BehaviourIn;        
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
        [Parameter(VariableType.Out, typeof(UnityEngine.Behaviour), Name = "Behaviour")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            var BehaviourIn_CastedValue = BehaviourIn.Value as UnityEngine.Behaviour;
            if(BehaviourIn_CastedValue == null)
            {
                errorMessage.Value = "Behaviour Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // Casting optionsIn.Value to SendMessageOptions unboxes it. An empty pin throws
            // NullReferenceException and a boxed float or a string throws InvalidCastException, in
            // both cases before any output is written. With DontRequireReceiver, a name no
            // component implements is skipped without a Unity error.
            BehaviourIn_CastedValue.SendMessage((System.String)methodNameIn.Value, (UnityEngine.SendMessageOptions)optionsIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            // Echoes the boxed enum unchanged, e.g. DontRequireReceiver in gives
            // DontRequireReceiver out.
            optionsOut.Value = optionsIn.Value;
            result.Value = BehaviourIn_CastedValue;
            // Reached only when both casts and the SendMessage call have completed without
            // throwing.
            ActivateTrigger();
        }

    }

    // Wraps the three-argument BroadcastMessage overload. Unlike SendMessage it reaches components
    // on the GameObject and on all of its children.
    [VisualLogicBlock("BroadcastMessage", "UnityEngine/Behaviour", ParentName = "[Inherited] Behaviour Do")]
    [VisualLogicBlockDescription(@"Behaviour.BroadcastMessage()

Input parameters:
 - Behaviour Instance (Behaviour)
 - methodName (String)
 - parameter (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - parameter (System.Object)
 - options (SendMessageOptions)
")]
    [System.Obsolete]
#pragma warning disable 0618
    public class BehaviourBroadcastMessageDo : LogicBlock
#pragma warning restore 0618
    {
        [Parameter(VariableType.In, typeof(UnityEngine.Behaviour), Name = "Behaviour Instance")]
        public Variable BehaviourIn;        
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
        [Parameter(VariableType.Out, typeof(UnityEngine.Behaviour), Name = "Behaviour")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            var BehaviourIn_CastedValue = BehaviourIn.Value as UnityEngine.Behaviour;
            if(BehaviourIn_CastedValue == null)
            {
                errorMessage.Value = "Behaviour Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // Arguments are evaluated left to right, so a non-string methodName throws before
            // optionsIn is unboxed. Either failure leaves errorMessage and every output as they
            // were. parameterIn.Value is passed uncast, so any object or null reaches the
            // receivers.
            BehaviourIn_CastedValue.BroadcastMessage((System.String)methodNameIn.Value, parameterIn.Value, (UnityEngine.SendMessageOptions)optionsIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            // Echoes the same parameter reference that was broadcast, so a mutable object changed
            // by a receiver shows those changes here too.
            parameterOut.Value = parameterIn.Value;
            optionsOut.Value = optionsIn.Value;
            // Holds the Behaviour the broadcast started from, not any child that handled it.
            result.Value = BehaviourIn_CastedValue;
            ActivateTrigger();
        }

    }

    // Wraps the BroadcastMessage overload with a parameter and no options, so the default
    // RequireReceiver behaviour applies to the whole hierarchy.
    [VisualLogicBlock("BroadcastMessage", "UnityEngine/Behaviour", ParentName = "[Inherited] Behaviour Do")]
    [VisualLogicBlockDescription(@"Behaviour.BroadcastMessage()

Input parameters:
 - Behaviour Instance (Behaviour)
 - methodName (String)
 - parameter (Object)

Output parameters:
 - methodName (String)
 - parameter (System.Object)
")]
    [System.Obsolete]
#pragma warning disable 0618
    public class BehaviourBroadcastMessageDo1 : LogicBlock
#pragma warning restore 0618
    {
        [Parameter(VariableType.In, typeof(UnityEngine.Behaviour), Name = "Behaviour Instance")]
        public Variable BehaviourIn;        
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
        [Parameter(VariableType.Out, typeof(UnityEngine.Behaviour), Name = "Behaviour")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            var BehaviourIn_CastedValue = BehaviourIn.Value as UnityEngine.Behaviour;
            if(BehaviourIn_CastedValue == null)
            {
                errorMessage.Value = "Behaviour Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // Only methodName is cast. The parameter goes to the receivers on this GameObject and
            // its children as the same reference.
            BehaviourIn_CastedValue.BroadcastMessage((System.String)methodNameIn.Value, parameterIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            parameterOut.Value = parameterIn.Value;
            result.Value = BehaviourIn_CastedValue;
            ActivateTrigger();
        }

    }

    // The simplest BroadcastMessage wrapper: it takes a method name only, and its outputs are that
    // name and the Behaviour.
    [VisualLogicBlock("BroadcastMessage", "UnityEngine/Behaviour", ParentName = "[Inherited] Behaviour Do")]
    [VisualLogicBlockDescription(@"Behaviour.BroadcastMessage()

Input parameters:
 - Behaviour Instance (Behaviour)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
    [System.Obsolete]
#pragma warning disable 0618
    public class BehaviourBroadcastMessageDo2 : LogicBlock
#pragma warning restore 0618
    {
        [Parameter(VariableType.In, typeof(UnityEngine.Behaviour), Name = "Behaviour Instance")]
        public Variable BehaviourIn;        
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.In, typeof(string), Name = "methodName")]
        public Variable methodNameIn;
        [Parameter(VariableType.Out, typeof(string), Name = "methodName")]
        public Variable methodNameOut;
        [Parameter(VariableType.Out, typeof(UnityEngine.Behaviour), Name = "Behaviour")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            var BehaviourIn_CastedValue = BehaviourIn.Value as UnityEngine.Behaviour;
            if(BehaviourIn_CastedValue == null)
            {
                errorMessage.Value = "Behaviour Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // No argument is sent, and Unity's default options apply to the GameObject and its
            // children.
            BehaviourIn_CastedValue.BroadcastMessage((System.String)methodNameIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            result.Value = BehaviourIn_CastedValue;
            ActivateTrigger();
        }

    }

    // Wraps the BroadcastMessage overload that takes options but no parameter.
    [VisualLogicBlock("BroadcastMessage", "UnityEngine/Behaviour", ParentName = "[Inherited] Behaviour Do")]
    [VisualLogicBlockDescription(@"Behaviour.BroadcastMessage()

Input parameters:
 - Behaviour Instance (Behaviour)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
    [System.Obsolete]
#pragma warning disable 0618
    public class BehaviourBroadcastMessageDo3 : LogicBlock
#pragma warning restore 0618
    {
        [Parameter(VariableType.In, typeof(UnityEngine.Behaviour), Name = "Behaviour Instance")]
        public Variable BehaviourIn;        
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
        [Parameter(VariableType.Out, typeof(UnityEngine.Behaviour), Name = "Behaviour")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            var BehaviourIn_CastedValue = BehaviourIn.Value as UnityEngine.Behaviour;
            if(BehaviourIn_CastedValue == null)
            {
                errorMessage.Value = "Behaviour Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // Same unboxing rules as the other options blocks: an empty options pin throws
            // NullReferenceException and a boxed value of another type throws
            // InvalidCastException, so no trigger fires.
            BehaviourIn_CastedValue.BroadcastMessage((System.String)methodNameIn.Value, (UnityEngine.SendMessageOptions)optionsIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            // Echoes the boxed options object so later blocks see exactly the option that was
            // used.
            optionsOut.Value = optionsIn.Value;
            result.Value = BehaviourIn_CastedValue;
            ActivateTrigger();
        }

    }

    // Has no pass-through pins; its only output besides errorMessage is the integer ID.
    [VisualLogicBlock("GetInstanceID", "UnityEngine/Behaviour", ParentName = "[Inherited] Behaviour Do")]
    [VisualLogicBlockDescription(@"Behaviour.GetInstanceID()

Input parameters:
 - Behaviour Instance (Behaviour)

Output parameters:
 - result (Int32)
")]
    [System.Obsolete]
#pragma warning disable 0618
    public class BehaviourGetInstanceIDDo : LogicBlock
#pragma warning restore 0618
    {
        [Parameter(VariableType.In, typeof(UnityEngine.Behaviour), Name = "Behaviour Instance")]
        public Variable BehaviourIn;        
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        /// <summary>
        /// Unlike the messaging blocks, result is the Int32 ID rather than the Behaviour, so blocks
        /// that need the component must take it from the original source.
        /// </summary>
        [Parameter(VariableType.Out, typeof(System.Int32), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            var BehaviourIn_CastedValue = BehaviourIn.Value as UnityEngine.Behaviour;
            if(BehaviourIn_CastedValue == null)
            {
                errorMessage.Value = "Behaviour Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // The ID is boxed into result.Value. Because of the null check above, a destroyed or
            // missing component never reaches this call and produces no ID.
            result.Value = BehaviourIn_CastedValue.GetInstanceID();
            ActivateTrigger();
        }

    }

    /// <summary>
    /// A read-only block: it copies a field out of the event and never changes the event itself.
    /// </summary>
    [VisualLogicBlock("stringParameter", "UnityEngine/AnimationEvent", ParentName = "AnimationEvent Get")]
    [VisualLogicBlockDescription(@"Return stringParameter (String) property of AnimationEvent")]
    public class AnimationEventstringParameterGet : LogicBlock
    {
        [Parameter(VariableType.In, typeof(UnityEngine.AnimationEvent), Name = "AnimationEvent")]
        public Variable AnimationEventIn;        
        [Parameter(VariableType.Out, typeof(string), Name = "stringParameter")]
        public Variable stringparameterOut;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // An as cast only works with reference types, so AnimationEvent here is a class. Null
            // or any other type leads to the "AnimationEvent is NULL" error.
            var AnimationEventIn_CastedValue = AnimationEventIn.Value as UnityEngine.AnimationEvent;
            if(AnimationEventIn_CastedValue == null)
            {
                errorMessage.Value = "AnimationEvent is NULL";
                ActivateTrigger("Error");
                return;
            }

            // A null stringParameter is copied out as null and still takes the success path; only
            // a missing event goes to "Error".
            stringparameterOut.Value = AnimationEventIn_CastedValue.stringParameter;
            ActivateTrigger();
        }

    }

    /// <summary>
    /// Changes the event object it receives instead of building a new one.
    /// </summary>
    [VisualLogicBlock("stringParameter", "UnityEngine/AnimationEvent", ParentName = "AnimationEvent Set")]
    [VisualLogicBlockDescription(@"Sets stringParameter (String) property of AnimationEvent")]
    public class AnimationEventstringParameterSet : LogicBlock
    {
        [Parameter(VariableType.In, typeof(UnityEngine.AnimationEvent), Name = "AnimationEvent")]
        public Variable AnimationEventIn;        
        [Parameter(VariableType.In, typeof(string), Name = "stringParameter")]
        public Variable stringParameterIn;
        /// <summary>
        /// Receives the same instance that came in, so later blocks continue with the modified
        /// event.
        /// </summary>
        [Parameter(VariableType.Out, typeof(UnityEngine.AnimationEvent), Name = "AnimationEvent")]
        public Variable AnimationEventOut;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            var AnimationEventIn_CastedValue = AnimationEventIn.Value as UnityEngine.AnimationEvent;
            if(AnimationEventIn_CastedValue == null)
            {
                errorMessage.Value = "AnimationEvent is NULL";
                ActivateTrigger("Error");
                return;
            }

            // Changes the incoming event in place, so every holder of that AnimationEvent
            // reference sees the new string. A non-string input throws InvalidCastException; null
            // is accepted and stored.
            AnimationEventIn_CastedValue.stringParameter = (System.String)stringParameterIn.Value;
            // Set only after the assignment succeeds. If the cast throws, this pin keeps its
            // previous value.
            AnimationEventOut.Value = AnimationEventIn_CastedValue;
            ActivateTrigger();
        }

    }

    /// <summary>
    /// Reads floatParameter without changing the event.
    /// </summary>
    [VisualLogicBlock("floatParameter", "UnityEngine/AnimationEvent", ParentName = "AnimationEvent Get")]
    [VisualLogicBlockDescription(@"Return floatParameter (Single) property of AnimationEvent")]
    public class AnimationEventfloatParameterGet : LogicBlock
    {
        [Parameter(VariableType.In, typeof(UnityEngine.AnimationEvent), Name = "AnimationEvent")]
        public Variable AnimationEventIn;        
        [Parameter(VariableType.Out, typeof(System.Single), Name = "floatParameter")]
        public Variable floatparameterOut;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            var AnimationEventIn_CastedValue = AnimationEventIn.Value as UnityEngine.AnimationEvent;
            if(AnimationEventIn_CastedValue == null)
            {
                errorMessage.Value = "AnimationEvent is NULL";
                ActivateTrigger("Error");
                return;
            }

            // The float is boxed as System.Single, which matches the type declared on the output
            // pin.
            floatparameterOut.Value = AnimationEventIn_CastedValue.floatParameter;
            ActivateTrigger();
        }

    }

    /// <summary>
    /// Like the string setter, it changes the event in place and hands the same instance on.
    /// </summary>
    [VisualLogicBlock("floatParameter", "UnityEngine/AnimationEvent", ParentName = "AnimationEvent Set")]
    [VisualLogicBlockDescription(@"Sets floatParameter (Single) property of AnimationEvent")]
    public class AnimationEventfloatParameterSet : LogicBlock
    {
        [Parameter(VariableType.In, typeof(UnityEngine.AnimationEvent), Name = "AnimationEvent")]
        public Variable AnimationEventIn;        
        /// <summary>
        /// The pin is declared as Single, and the cast in In needs a boxed Single exactly; other
        /// numeric types are not converted.
        /// </summary>
        [Parameter(VariableType.In, typeof(System.Single), Name = "floatParameter")]
        public Variable floatParameterIn;
        [Parameter(VariableType.Out, typeof(UnityEngine.AnimationEvent), Name = "AnimationEvent")]
        public Variable AnimationEventOut;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            var AnimationEventIn_CastedValue = AnimationEventIn.Value as UnityEngine.AnimationEvent;
            if(AnimationEventIn_CastedValue == null)
            {
                errorMessage.Value = "AnimationEvent is NULL";
                ActivateTrigger("Error");
                return;
            }

            // Unboxing accepts only a boxed Single. A boxed double such as 1.5d or a boxed int
            // such as 2 throws InvalidCastException, and an empty pin throws
            // NullReferenceException. Neither exception is caught, so neither trigger fires and
            // the event keeps its old value.
            AnimationEventIn_CastedValue.floatParameter = (System.Single)floatParameterIn.Value;
            // Holds the same reference as AnimationEventIn, so the new floatParameter is visible
            // through either pin.
            AnimationEventOut.Value = AnimationEventIn_CastedValue;
            // Fires only after both the field write and the output assignment have happened.
            ActivateTrigger();
        }

    }
    
}
