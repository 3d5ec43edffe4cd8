/*
 * Wraps UnityEngine.AnimationEvent for the visual logic graph: a getter and a setter block for
 * each settable field, a getter for animationState, and a block that creates a new instance. The
 * getters and setters take the event from their AnimationEvent input with an as-cast, so a null or
 * non-AnimationEvent value goes down the Error trigger with a fixed message instead of throwing.
 * Setters change the given instance in place and pass the same reference on through their
 * AnimationEvent output, so setters can be chained and every holder of that event sees the change.
 * No block here clears Error Message on success, so after a failed run it keeps its old text until
 * the next failure overwrites it.
 */
using System;

using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock(
        "intParameter",
        "UnityEngine/AnimationEvent",
        ParentName = "AnimationEvent Get")]
    [VisualLogicBlockDescription("Return intParameter (Int32) property of AnimationEvent")]
    public class AnimationEventintParameterGet : LogicBlock
    {

        /// <summary>
        /// The Value is read on each run and not stored, so rewiring this input between runs
        /// changes which event is read.
        /// </summary>
        [Parameter(
               VariableType.Input,
               typeof(AnimationEvent),
               Name="AnimationEvent")]
        public Variable AnimationEventIn;


        [Parameter(
               VariableType.Output,
               typeof(Int32),
               Name="intParameter")]
        public Variable intparameterOut;

        [Parameter(
                VariableType.Output,
                typeof(string),
                Name = "Error Message")]
        public Variable errorMessage;


        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            AnimationEvent animationEvent = AnimationEventIn.Value as AnimationEvent;
            // The null test covers both a missing input and a value of another type, because the
            // as-cast yields null for either. For example, a boxed int wired in here goes to
            // Error, not to an exception.
            if (animationEvent != null)
            {
                intparameterOut.Value = animationEvent.intParameter;
                // Each run fires exactly one trigger. The return after this call keeps the Error
                // branch below from running as well.
                ActivateTrigger();
                return;
            }

            // The message is set before the Error trigger, so it is already in place when that
            // path runs.
            errorMessage.Value = "AnimationEvent is NULL";
            ActivateTrigger("Error");
            return;
            
        }
    }



    /// <summary>
    /// Writes intParameter on the incoming event itself rather than on a copy. AnimationEvent is a
    /// class, so the object that comes out of AnimationEventOut is the same one that came in.
    /// </summary>
    [VisualLogicBlockDescription("Sets intParameter (Int32) property of AnimationEvent")]
    [VisualLogicBlock(
        "intParameter",
        "UnityEngine/AnimationEvent",
        ParentName = "AnimationEvent Set")]
    public class AnimationEventintParameterSet : LogicBlock
    {

        [Parameter(
               VariableType.Input,
               typeof(AnimationEvent),
               Name="AnimationEvent")]
        public Variable AnimationEventIn;


        [Parameter(
               VariableType.Input,
               typeof(Int32),
               Name="intParameter")]
        public Variable intParameterIn;


        /// <summary>
        /// Carries the same event object that came in, so another Set block can take it next. It is
        /// left untouched when the input is null.
        /// </summary>
        [Parameter(
               VariableType.Output,
               typeof(AnimationEvent),
               Name="AnimationEvent")]
        public Variable AnimationEventOut;

        [Parameter(
                VariableType.Output,
                typeof(string),
                Name = "Error Message")]
        public Variable errorMessage;


        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            AnimationEvent animationEvent = AnimationEventIn.Value as AnimationEvent;
            if (animationEvent != null)
            {
                // The unboxing cast needs a boxed Int32. A null throws NullReferenceException and
                // a boxed long or float throws InvalidCastException. The method does not catch
                // either, so neither Exit nor Error fires and the event is unchanged.
                animationEvent.intParameter = (int)intParameterIn.Value;
                // The output is assigned only after the write succeeds, so when the cast throws,
                // AnimationEventOut keeps what it held before.
                AnimationEventOut.Value = animationEvent;
                ActivateTrigger();
                return;
            }

            errorMessage.Value = "AnimationEvent is NULL";
            ActivateTrigger("Error");
            return;
            
        }
    }



    /// <summary>
    /// Only the event is null-checked, not the field. A null objectReferenceParameter is still
    /// copied to the output and the block leaves through Exit.
    /// </summary>
    [VisualLogicBlockDescription("Return objectReferenceParameter (UnityEngine.Object) property of AnimationEvent")]
    [VisualLogicBlock(
        "objectReferenceParameter",
        "UnityEngine/AnimationEvent",
        ParentName = "AnimationEvent Get")]
    public class AnimationEventobjectReferenceParameterGet : LogicBlock
    {

        [Parameter(
               VariableType.Input,
               typeof(AnimationEvent),
               Name="AnimationEvent")]
        public Variable AnimationEventIn;


        public Variable objectreferenceparameterOut;

        [Parameter(
                VariableType.Output,
                typeof(string),
                Name = "Error Message")]
        public Variable errorMessage;


        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            AnimationEvent animationEvent = AnimationEventIn.Value as AnimationEvent;
            if (animationEvent != null)
            {
                objectreferenceparameterOut.Value = animationEvent.objectReferenceParameter;
                ActivateTrigger();
                return;
            }

            errorMessage.Value = "AnimationEvent is NULL";
            ActivateTrigger("Error");
            return;
            
        }
    }



    [VisualLogicBlockDescription("Sets objectReferenceParameter (UnityEngine.Object) property of AnimationEvent")]
    [VisualLogicBlock(
        "objectReferenceParameter",
        "UnityEngine/AnimationEvent",
        ParentName = "AnimationEvent Set")]
    public class AnimationEventobjectReferenceParameterSet : LogicBlock
    {

        [Parameter(
               VariableType.Input,
               typeof(AnimationEvent),
               Name="AnimationEvent")]
        public Variable AnimationEventIn;


        public Variable objectReferenceParameterIn;


        [Parameter(
               VariableType.Output,
               typeof(AnimationEvent),
               Name="AnimationEvent")]
        public Variable AnimationEventOut;

        [Parameter(
                VariableType.Output,
                typeof(string),
                Name = "Error Message")]
        public Variable errorMessage;


        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            AnimationEvent animationEvent = AnimationEventIn.Value as AnimationEvent;
            if (animationEvent != null)
            {
                // A cast to a class type accepts null, so a null input clears the field and still
                // goes through Exit. A value that is not a UnityEngine.Object throws
                // InvalidCastException before the output is set.
                animationEvent.objectReferenceParameter = (UnityEngine.Object)objectReferenceParameterIn.Value;
                AnimationEventOut.Value = animationEvent;
                ActivateTrigger();
                return;
            }

            errorMessage.Value = "AnimationEvent is NULL";
            ActivateTrigger("Error");
            return;
            
        }
    }



    [VisualLogicBlock(
        "functionName",
        "UnityEngine/AnimationEvent",
        ParentName = "AnimationEvent Get")]
    [VisualLogicBlockDescription("Return functionName (String) property of AnimationEvent")]
    public class AnimationEventfunctionNameGet : LogicBlock
    {

        [Parameter(
               VariableType.Input,
               typeof(AnimationEvent),
               Name="AnimationEvent")]
        public Variable AnimationEventIn;


        [Parameter(
               VariableType.Output,
               typeof(string),
               Name="functionName")]
        public Variable functionnameOut;

        [Parameter(
                VariableType.Output,
                typeof(string),
                Name = "Error Message")]
        public Variable errorMessage;


        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            AnimationEvent animationEvent = AnimationEventIn.Value as AnimationEvent;
            if (animationEvent != null)
            {
                // The string reference is passed straight through. A null or empty name is not
                // treated as an error; only a missing event is.
                functionnameOut.Value = animationEvent.functionName;
                ActivateTrigger();
                return;
            }

            errorMessage.Value = "AnimationEvent is NULL";
            ActivateTrigger("Error");
            return;
            
        }
    }



    [VisualLogicBlock(
        "functionName",
        "UnityEngine/AnimationEvent",
        ParentName = "AnimationEvent Set")]
    [VisualLogicBlockDescription("Sets functionName (String) property of AnimationEvent")]
    public class AnimationEventfunctionNameSet : LogicBlock
    {

        [Parameter(
               VariableType.Input,
               typeof(AnimationEvent),
               Name="AnimationEvent")]
        public Variable AnimationEventIn;


        [Parameter(
               VariableType.Input,
               typeof(string),
               Name="functionName")]
        public Variable functionNameIn;


        [Parameter(
               VariableType.Output,
               typeof(AnimationEvent),
               Name="AnimationEvent")]
        public Variable AnimationEventOut;

        [Parameter(
                VariableType.Output,
                typeof(string),
                Name = "Error Message")]
        public Variable errorMessage;


        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            AnimationEvent animationEvent = AnimationEventIn.Value as AnimationEvent;
            if (animationEvent != null)
            {
                // The string cast lets null through and makes any other type throw. No check is
                // made that the name is non-empty, so an empty string is stored as given.
                animationEvent.functionName = (string)functionNameIn.Value;
                AnimationEventOut.Value = animationEvent;
                ActivateTrigger();
                return;
            }

            errorMessage.Value = "AnimationEvent is NULL";
            ActivateTrigger("Error");
            return;
            
        }
    }



    /// <summary>
    /// This getter pairs with the time Set block below, which takes the same Single type, so a
    /// value read here can be wired back unchanged.
    /// </summary>
    [VisualLogicBlockDescription("Return time (Single) property of AnimationEvent")]
    [VisualLogicBlock(
        "time",
        "UnityEngine/AnimationEvent",
        ParentName = "AnimationEvent Get")]
    public class AnimationEventtimeGet : LogicBlock
    {

        [Parameter(
               VariableType.Input,
               typeof(AnimationEvent),
               Name="AnimationEvent")]
        public Variable AnimationEventIn;


        [Parameter(
               VariableType.Output,
               typeof(Single),
               Name="time")]
        public Variable timeOut;

        [Parameter(
                VariableType.Output,
                typeof(string),
                Name = "Error Message")]
        public Variable errorMessage;


        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            AnimationEvent animationEvent = AnimationEventIn.Value as AnimationEvent;
            if (animationEvent != null)
            {
                // The float is copied by value. For example, an event at 0.5 seconds outputs 0.5,
                // and the output keeps 0.5 even if the event's time changes later.
                timeOut.Value = animationEvent.time;
                ActivateTrigger();
                return;
            }

            errorMessage.Value = "AnimationEvent is NULL";
            ActivateTrigger("Error");
            return;
            
        }
    }



    [VisualLogicBlock(
        "time",
        "UnityEngine/AnimationEvent",
        ParentName = "AnimationEvent Set")]
    [VisualLogicBlockDescription("Sets time (Single) property of AnimationEvent")]
    public class AnimationEventtimeSet : LogicBlock
    {

        [Parameter(
               VariableType.Input,
               typeof(AnimationEvent),
               Name="AnimationEvent")]
        public Variable AnimationEventIn;


        [Parameter(
               VariableType.Input,
               typeof(Single),
               Name="time")]
        public Variable timeIn;


        [Parameter(
               VariableType.Output,
               typeof(AnimationEvent),
               Name="AnimationEvent")]
        public Variable AnimationEventOut;

        [Parameter(
                VariableType.Output,
                typeof(string),
                Name = "Error Message")]
        public Variable errorMessage;


        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            AnimationEvent animationEvent = AnimationEventIn.Value as AnimationEvent;
            if (animationEvent != null)
            {
                // Unboxing to float needs a boxed Single, so a boxed double such as 1.0 throws
                // InvalidCastException instead of converting. The value is not range-checked, so a
                // negative time is stored as given.
                animationEvent.time = (float)timeIn.Value;
                AnimationEventOut.Value = animationEvent;
                ActivateTrigger();
                return;
            }

            errorMessage.Value = "AnimationEvent is NULL";
            ActivateTrigger("Error");
            return;
            
        }
    }



    /// <summary>
    /// Reads which SendMessageOptions the event was given. The enum value is copied out, so later
    /// edits to the event do not change this output.
    /// </summary>
    [VisualLogicBlock(
        "messageOptions",
        "UnityEngine/AnimationEvent",
        ParentName = "AnimationEvent Get")]
    [VisualLogicBlockDescription("Return messageOptions (SendMessageOptions) property of AnimationEvent")]
    public class AnimationEventmessageOptionsGet : LogicBlock
    {

        [Parameter(
               VariableType.Input,
               typeof(AnimationEvent),
               Name="AnimationEvent")]
        public Variable AnimationEventIn;


        [Parameter(
               VariableType.Output,
               typeof(SendMessageOptions),
               Name="messageOptions")]
        public Variable messageoptionsOut;

        [Parameter(
                VariableType.Output,
                typeof(string),
                Name = "Error Message")]
        public Variable errorMessage;


        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            AnimationEvent animationEvent = AnimationEventIn.Value as AnimationEvent;
            if (animationEvent != null)
            {
                messageoptionsOut.Value = animationEvent.messageOptions;
                ActivateTrigger();
                return;
            }

            errorMessage.Value = "AnimationEvent is NULL";
            ActivateTrigger("Error");
            return;
            
        }
    }



    [VisualLogicBlock(
        "messageOptions",
        "UnityEngine/AnimationEvent",
        ParentName = "AnimationEvent Set")]
    [VisualLogicBlockDescription("Sets messageOptions (SendMessageOptions) property of AnimationEvent")]
    public class AnimationEventmessageOptionsSet : LogicBlock
    {

        [Parameter(
               VariableType.Input,
               typeof(AnimationEvent),
               Name="AnimationEvent")]
        public Variable AnimationEventIn;


        [Parameter(
               VariableType.Input,
               typeof(SendMessageOptions),
               Name="messageOptions")]
        public Variable messageOptionsIn;


        [Parameter(
               VariableType.Output,
               typeof(AnimationEvent),
               Name="AnimationEvent")]
        public Variable AnimationEventOut;

        [Parameter(
                VariableType.Output,
                typeof(string),
                Name = "Error Message")]
        public Variable errorMessage;


        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            AnimationEvent animationEvent = AnimationEventIn.Value as AnimationEvent;
            if (animationEvent != null)
            {
                // The cast unboxes the input as SendMessageOptions. A value outside the enum's
                // named members is still stored, because C# enum casts do not check range.
                animationEvent.messageOptions = (SendMessageOptions)messageOptionsIn.Value;
                AnimationEventOut.Value = animationEvent;
                ActivateTrigger();
                return;
            }

            errorMessage.Value = "AnimationEvent is NULL";
            ActivateTrigger("Error");
            return;
            
        }
    }



    [VisualLogicBlockDescription("Return animationState (AnimationState) property of AnimationEvent")]
    [VisualLogicBlock(
        "animationState",
        "UnityEngine/AnimationEvent",
        ParentName = "AnimationEvent Get")]
    public class AnimationEventanimationStateGet : LogicBlock
    {

        [Parameter(
               VariableType.Input,
               typeof(AnimationEvent),
               Name="AnimationEvent")]
        public Variable AnimationEventIn;


        [Parameter(
               VariableType.Output,
               typeof(AnimationState),
               Name="animationState")]
        public Variable animationstateOut;

        [Parameter(
                VariableType.Output,
                typeof(string),
                Name = "Error Message")]
        public Variable errorMessage;


        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            AnimationEvent animationEvent = AnimationEventIn.Value as AnimationEvent;
            if (animationEvent != null)
            {
                // The AnimationState reference is copied as it is, so a null state still goes
                // through Exit; only a missing event takes the Error path.
                animationstateOut.Value = animationEvent.animationState;
                ActivateTrigger();
                return;
            }

            errorMessage.Value = "AnimationEvent is NULL";
            ActivateTrigger("Error");
            return;
            
        }
    }



    /// <summary>
    /// Creates a new AnimationEvent with Unity's default field values and puts it on result. The
    /// block has no inputs, so the fields must be filled afterwards with the Set blocks above.
    /// </summary>
    [VisualLogicBlockDescription("AnimationEvent Constructor\r\n\r\nOutput parameters:\r\n - result (Instance of AnimationEvent)\r\n - errorMessage (String)\r\n")]
    [VisualLogicBlock(
        "Instance",
        "UnityEngine/AnimationEvent",
        ParentName = "AnimationEvent Create")]
    public class AnimationEventConstructor : LogicBlock
    {

        /// <summary>
        /// Gets the new instance only when construction succeeds. If the constructor throws, it
        /// keeps whatever it held before.
        /// </summary>
        [Parameter(
                VariableType.Output,
                typeof(AnimationEvent),
                Name = "result")]
        public Variable result;

        [Parameter(
                VariableType.Output,
                typeof(string),
                Name = "Error Message")]
        public Variable errorMessage;


        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // ActivateTrigger() sits inside the try, so an exception raised while it runs is also
            // caught and reported as a creation error. In that case Error can fire after Exit has
            // been activated.
            try
            {
                result.Value = new AnimationEvent();
                ActivateTrigger();
            }
            catch
            {
                // The bare catch discards the exception itself, and only this fixed text reaches
                // the graph. If the throw came from ActivateTrigger, result already holds the new
                // instance.
                errorMessage.Value = "Object creation error!";
                ActivateTrigger("Error");
            }
        }
    }
}
