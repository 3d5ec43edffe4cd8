/*
 * Four visual logic blocks, each marked Obsolete, that call BroadcastMessage on an
 * AudioEchoFilter. Each block covers one overload: name, parameter and options; name and
 * parameter; name only; name and options. Every In follows the same path. It checks the instance,
 * makes the call, copies each input to its matching output, stores the instance in result and
 * fires the default trigger. A missing instance instead sets errorMessage and fires "Error". These
 * blocks never call ActivateCustomTriggers.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(@"AudioEchoFilter.BroadcastMessage()

Input parameters:
 - AudioEchoFilter Instance (AudioEchoFilter)
 - methodName (String)
 - parameter (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - parameter (System.Object)
 - options (SendMessageOptions)
")]
    [VisualLogicBlock("BroadcastMessage", "UnityEngine/AudioEchoFilter", ParentName = "[Inherited] AudioEchoFilter Do")]
    [Obsolete]
    public class AudioEchoFilterBroadcastMessageDo : LogicBlock
    {
        /// <summary>
        /// Target component. It has no Parameter attribute, unlike the inputs below.
        /// </summary>
        public Variable AudioEchoFilterIn;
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
        [Parameter(VariableType.In, typeof(SendMessageOptions), Name = "options")]
        public Variable optionsIn;
        [Parameter(VariableType.Out, typeof(SendMessageOptions), Name = "options")]
        public Variable optionsOut;
        /// <summary>
        /// Receives the filter instance itself after a successful call, so the graph can pass it
        /// on. This is not the broadcast's outcome, since BroadcastMessage returns nothing.
        /// </summary>
        public Variable result;

        /// <summary>
        /// Both triggers must be registered here, because In fires either the default trigger or
        /// "Error" by name.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // `as` yields null for a wrong type instead of throwing. The Unity == operator below
            // also treats a destroyed component as null, so either case takes the Error path.
            var instance = AudioEchoFilterIn.Value as global::UnityEngine.AudioEchoFilter;
            if (instance == null)
            {
                // On this path the method returns before any output or result is assigned, so
                // those variables keep their values from an earlier run.
                errorMessage.Value = "AudioEchoFilter Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // The options cast unboxes a SendMessageOptions, so a null options input throws here,
            // before any echo output is written.
            instance.BroadcastMessage((string)methodNameIn.Value, parameterIn.Value, (SendMessageOptions)optionsIn.Value);
            // The inputs are echoed only after the call returns. An exception thrown by
            // BroadcastMessage leaves the outputs untouched.
            methodNameOut.Value = methodNameIn.Value;
            parameterOut.Value = parameterIn.Value;
            optionsOut.Value = optionsIn.Value;
            result.Value = instance;
            ActivateTrigger();
        }
    }

    /// <summary>
    /// Overload without options: the filter passes methodName and parameter only.
    /// </summary>
    [VisualLogicBlockDescription(@"AudioEchoFilter.BroadcastMessage()

Input parameters:
 - AudioEchoFilter Instance (AudioEchoFilter)
 - methodName (String)
 - parameter (Object)

Output parameters:
 - methodName (String)
 - parameter (System.Object)
")]
    [VisualLogicBlock("BroadcastMessage", "UnityEngine/AudioEchoFilter", ParentName = "[Inherited] AudioEchoFilter Do")]
    [Obsolete]
    public class AudioEchoFilterBroadcastMessageDo1 : LogicBlock
    {
        public Variable AudioEchoFilterIn;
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
        /// <summary>
        /// Holds the filter instance after a successful call, as in the other overloads.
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
            // A null, wrongly typed or destroyed input all lead to the Error trigger below.
            var instance = AudioEchoFilterIn.Value as global::UnityEngine.AudioEchoFilter;
            if (instance == null)
            {
                errorMessage.Value = "AudioEchoFilter Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // parameterIn.Value goes through uncast, so any object, including null, reaches
            // BroadcastMessage.
            instance.BroadcastMessage((string)methodNameIn.Value, parameterIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            parameterOut.Value = parameterIn.Value;
            result.Value = instance;
            ActivateTrigger();
        }
    }

    /// <summary>
    /// Overload taking only methodName. It has no parameter or options inputs.
    /// </summary>
    [VisualLogicBlockDescription(@"AudioEchoFilter.BroadcastMessage()

Input parameters:
 - AudioEchoFilter Instance (AudioEchoFilter)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
    [VisualLogicBlock("BroadcastMessage", "UnityEngine/AudioEchoFilter", ParentName = "[Inherited] AudioEchoFilter Do")]
    [Obsolete]
    public class AudioEchoFilterBroadcastMessageDo2 : LogicBlock
    {
        public Variable AudioEchoFilterIn;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.In, typeof(string), Name = "methodName")]
        public Variable methodNameIn;
        [Parameter(VariableType.Out, typeof(string), Name = "methodName")]
        public Variable methodNameOut;
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // Same guard as the other overloads: if no live AudioEchoFilter is supplied,
            // errorMessage is set and "Error" fires.
            var instance = AudioEchoFilterIn.Value as global::UnityEngine.AudioEchoFilter;
            if (instance == null)
            {
                errorMessage.Value = "AudioEchoFilter Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // A null methodName passes the cast as null and is handed to BroadcastMessage as is.
            instance.BroadcastMessage((string)methodNameIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            result.Value = instance;
            ActivateTrigger();
        }
    }

    /// <summary>
    /// Overload taking methodName and options but no parameter.
    /// </summary>
    [VisualLogicBlockDescription(@"AudioEchoFilter.BroadcastMessage()

Input parameters:
 - AudioEchoFilter Instance (AudioEchoFilter)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
    [VisualLogicBlock("BroadcastMessage", "UnityEngine/AudioEchoFilter", ParentName = "[Inherited] AudioEchoFilter Do")]
    [Obsolete]
    public class AudioEchoFilterBroadcastMessageDo3 : LogicBlock
    {
        public Variable AudioEchoFilterIn;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.In, typeof(string), Name = "methodName")]
        public Variable methodNameIn;
        [Parameter(VariableType.Out, typeof(string), Name = "methodName")]
        public Variable methodNameOut;
        [Parameter(VariableType.In, typeof(SendMessageOptions), Name = "options")]
        public Variable optionsIn;
        [Parameter(VariableType.Out, typeof(SendMessageOptions), Name = "options")]
        public Variable optionsOut;
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            var instance = AudioEchoFilterIn.Value as global::UnityEngine.AudioEchoFilter;
            if (instance == null)
            {
                errorMessage.Value = "AudioEchoFilter Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // A null or non-SendMessageOptions value in optionsIn throws at the unboxing cast, so
            // no output is updated.
            instance.BroadcastMessage((string)methodNameIn.Value, (SendMessageOptions)optionsIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            optionsOut.Value = optionsIn.Value;
            result.Value = instance;
            ActivateTrigger();
        }
    }
}
