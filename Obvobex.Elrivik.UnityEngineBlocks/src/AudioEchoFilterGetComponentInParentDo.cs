/*
 * Exposes inherited Component methods of a Unity AudioEchoFilter as visual logic blocks: component
 * lookup on the same object or its parents, tag comparison, and message sending to the object or
 * up its hierarchy. Each block reads the filter from its instance variable when its In entry runs.
 * It calls one Unity overload with values cast or unboxed from its input variables, copies each
 * input to the output of the same name, and then fires a trigger. OnInitializeDefaultData
 * registers the output triggers, and every named trigger that In fires must be one registered
 * there. All blocks except the CompareTag one route a missing or mistyped instance to an Error
 * trigger with a message, while CompareTag branches on its boolean result.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Block for GetComponentInParent(Type), which returns one component of the requested type from
    /// this object or its parents, or null from Unity when none matches.
    /// </summary>
    [ObsoleteAttribute]
    [VisualLogicBlock("GetComponentInParent", "UnityEngine/AudioEchoFilter", ParentName = "[Inherited] AudioEchoFilter Do")]
    [VisualLogicBlockDescription("AudioEchoFilter.GetComponentInParent()\r\n\r\nInput parameters:\r\n - AudioEchoFilter Instance (AudioEchoFilter)\r\n - t (Type)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - result (Component)\r\n")]
    public class AudioEchoFilterGetComponentInParentDo : LogicBlock
    {
        /// <summary>
        /// The filter whose method is called. In this class it is the only field without a
        /// Parameter attribute, and In accepts it only when its value really is an AudioEchoFilter.
        /// </summary>
        public Variable AudioEchoFilterIn;
        /// <summary>
        /// Written only on the null-instance path. A successful run does not clear it, so it keeps
        /// any message from an earlier failed run.
        /// </summary>
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.Input, typeof(Type), Name = "t")]
        public Variable tIn;
        /// <summary>
        /// Set from tIn only after the Unity call returns, so a call that throws leaves the
        /// previous value here.
        /// </summary>
        [Parameter(VariableType.Output, typeof(Type), Name = "t")]
        public Variable tOut;
        [Parameter(VariableType.Output, typeof(UnityEngine.Component), Name = "result")]
        public Variable result;
        /// <summary>
        /// Error is fired by In when the instance is missing. Success uses the no-argument
        /// ActivateTrigger call instead of naming Exit.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        [EntryTrigger()]
        public void In()
        {
            // The as cast yields null instead of throwing when the value is null or of another
            // type, so both cases end on the Error path. Because the local is typed as a Unity
            // object, Unity's overloaded == also treats a destroyed filter as null here.
            UnityEngine.AudioEchoFilter audioEchoFilterInValue = AudioEchoFilterIn.Value as UnityEngine.AudioEchoFilter;
            if (audioEchoFilterInValue == null) {
                errorMessage.Value = "AudioEchoFilter Instance is NULL";
                ActivateTrigger("Error");
                // Returning here skips the call and leaves result and tOut unwritten, so
                // downstream blocks on the Error path see their old values.
                return;
            }
            // The (Type) cast throws InvalidCastException if tIn holds a non-Type value. The
            // exception then escapes In before any output is copied or any trigger fires.
            result.Value = audioEchoFilterInValue.GetComponentInParent((Type)tIn.Value);
            tOut.Value = tIn.Value;
            // Fires only after both outputs are written, so blocks wired to this trigger read this
            // run's values.
            ActivateTrigger();
        }
    }
    
    /// <summary>
    /// Block for the one-argument GetComponentsInParent(Type), which returns an array of every
    /// matching component on this object and its parents, using Unity's default for inactive
    /// objects.
    /// </summary>
    [VisualLogicBlockDescription("AudioEchoFilter.GetComponentsInParent()\r\n\r\nInput parameters:\r\n - AudioEchoFilter Instance (AudioEchoFilter)\r\n - t (Type)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - result (Component[])\r\n")]
    [VisualLogicBlock("GetComponentsInParent", "UnityEngine/AudioEchoFilter", ParentName = "[Inherited] AudioEchoFilter Do")]
    [ObsoleteAttribute]
    public class AudioEchoFilterGetComponentsInParentDo : LogicBlock
    {
        public Variable AudioEchoFilterIn;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.Input, typeof(Type), Name = "t")]
        public Variable tIn;
        [Parameter(VariableType.Output, typeof(Type), Name = "t")]
        public Variable tOut;
        /// <summary>
        /// Holds the array returned by Unity for this run and is replaced on every successful call.
        /// </summary>
        [Parameter(VariableType.Output, typeof(UnityEngine.Component[]), Name = "result")]
        public Variable result;
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        [EntryTrigger()]
        public void In()
        {
            UnityEngine.AudioEchoFilter audioEchoFilterInValue = AudioEchoFilterIn.Value as UnityEngine.AudioEchoFilter;
            if (audioEchoFilterInValue == null) {
                errorMessage.Value = "AudioEchoFilter Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // Same order as the single-component block: call first, then echo the type, then the
            // trigger.
            result.Value = audioEchoFilterInValue.GetComponentsInParent((Type)tIn.Value);
            tOut.Value = tIn.Value;
            ActivateTrigger();
        }
    }
    
    /// <summary>
    /// Block for the GetComponentsInParent overload that takes includeInactive. The numeric suffix
    /// on the class name keeps it apart from the block above, which shares the display name and
    /// category.
    /// </summary>
    [VisualLogicBlockDescription("AudioEchoFilter.GetComponentsInParent()\r\n\r\nInput parameters:\r\n - AudioEchoFilter Instance (AudioEchoFilter)\r\n - t (Type)\r\n - includeInactive (Boolean)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - includeInactive (Boolean)\r\n - result (Component[])\r\n")]
    [VisualLogicBlock("GetComponentsInParent", "UnityEngine/AudioEchoFilter", ParentName = "[Inherited] AudioEchoFilter Do")]
    [ObsoleteAttribute]
    public class AudioEchoFilterGetComponentsInParentDo1 : LogicBlock
    {
        public Variable AudioEchoFilterIn;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.Input, typeof(Type), Name = "t")]
        public Variable tIn;
        [Parameter(VariableType.Output, typeof(Type), Name = "t")]
        public Variable tOut;
        [Parameter(VariableType.Input, typeof(bool), Name = "includeInactive")]
        public Variable includeInactiveIn;
        /// <summary>
        /// Echo of includeInactiveIn, written only after a successful call.
        /// </summary>
        [Parameter(VariableType.Output, typeof(bool), Name = "includeInactive")]
        public Variable includeInactiveOut;
        [Parameter(VariableType.Output, typeof(UnityEngine.Component[]), Name = "result")]
        public Variable result;
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        [EntryTrigger()]
        public void In()
        {
            UnityEngine.AudioEchoFilter audioEchoFilterInValue = AudioEchoFilterIn.Value as UnityEngine.AudioEchoFilter;
            if (audioEchoFilterInValue == null) {
                errorMessage.Value = "AudioEchoFilter Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // The arguments are cast left to right. A null includeInactiveIn throws
            // NullReferenceException when unboxed to bool, and any non-bool value throws
            // InvalidCastException. In both cases no output or trigger follows.
            result.Value = audioEchoFilterInValue.GetComponentsInParent((Type)tIn.Value, (System.Boolean)includeInactiveIn.Value);
            tOut.Value = tIn.Value;
            // Copied after tOut, so both echoes are set before the trigger fires.
            includeInactiveOut.Value = includeInactiveIn.Value;
            ActivateTrigger();
        }
    }
    
    /// <summary>
    /// Block for GetComponents(Type), which returns matching components from this object's own
    /// GameObject only, without any parent search.
    /// </summary>
    [ObsoleteAttribute]
    [VisualLogicBlockDescription("AudioEchoFilter.GetComponents()\r\n\r\nInput parameters:\r\n - AudioEchoFilter Instance (AudioEchoFilter)\r\n - type (Type)\r\n\r\nOutput parameters:\r\n - type (Type)\r\n - result (Component[])\r\n")]
    [VisualLogicBlock("GetComponents", "UnityEngine/AudioEchoFilter", ParentName = "[Inherited] AudioEchoFilter Do")]
    public class AudioEchoFilterGetComponentsDo : LogicBlock
    {
        public Variable AudioEchoFilterIn;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.Input, typeof(Type), Name = "type")]
        public Variable typeIn;
        [Parameter(VariableType.Output, typeof(Type), Name = "type")]
        public Variable typeOut;
        [Parameter(VariableType.Output, typeof(UnityEngine.Component[]), Name = "result")]
        public Variable result;
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        [EntryTrigger()]
        public void In()
        {
            UnityEngine.AudioEchoFilter audioEchoFilterInValue = AudioEchoFilterIn.Value as UnityEngine.AudioEchoFilter;
            if (audioEchoFilterInValue == null) {
                errorMessage.Value = "AudioEchoFilter Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // Unity's returned array goes straight to result. The type echo and the trigger follow
            // only if this call completes.
            result.Value = audioEchoFilterInValue.GetComponents((Type)typeIn.Value);
            typeOut.Value = typeIn.Value;
            ActivateTrigger();
        }
    }
    
    /// <summary>
    /// Block for the list-filling GetComponents overload. That Unity method returns nothing and
    /// places its matches into the list the caller passes in.
    /// </summary>
    [ObsoleteAttribute]
    [VisualLogicBlock("GetComponents", "UnityEngine/AudioEchoFilter", ParentName = "[Inherited] AudioEchoFilter Do")]
    [VisualLogicBlockDescription("AudioEchoFilter.GetComponents()\r\n\r\nInput parameters:\r\n - AudioEchoFilter Instance (AudioEchoFilter)\r\n - type (Type)\r\n - results (List`1)\r\n\r\nOutput parameters:\r\n - type (Type)\r\n - results (List<Component>)\r\n")]
    public class AudioEchoFilterGetComponentsDo1 : LogicBlock
    {
        public Variable AudioEchoFilterIn;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.Input, typeof(Type), Name = "type")]
        public Variable typeIn;
        [Parameter(VariableType.Output, typeof(Type), Name = "type")]
        public Variable typeOut;
        /// <summary>
        /// The caller's list that Unity fills. The block does not create a list of its own.
        /// </summary>
        [Parameter(VariableType.Input, typeof(System.Collections.Generic.List<UnityEngine.Component>), Name = "results")]
        public Variable resultsIn;
        [Parameter(VariableType.Output, typeof(System.Collections.Generic.List<UnityEngine.Component>), Name = "results")]
        public Variable resultsOut;
        /// <summary>
        /// Has no Parameter attribute, and In sets it to the filter instance itself, because the
        /// Unity call has no return value to store.
        /// </summary>
        public Variable result;
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        [EntryTrigger()]
        public void In()
        {
            UnityEngine.AudioEchoFilter audioEchoFilterInValue = AudioEchoFilterIn.Value as UnityEngine.AudioEchoFilter;
            if (audioEchoFilterInValue == null) {
                errorMessage.Value = "AudioEchoFilter Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // The list from resultsIn is cast and handed to Unity, which fills it in place. A
            // value of another type in resultsIn throws InvalidCastException before Unity is
            // called.
            audioEchoFilterInValue.GetComponents((Type)typeIn.Value, (System.Collections.Generic.List<UnityEngine.Component>)resultsIn.Value);
            typeOut.Value = typeIn.Value;
            // resultsOut receives whatever resultsIn holds, which after the call is the list Unity
            // just filled.
            resultsOut.Value = resultsIn.Value;
            // The instance is stored rather than a call result, matching the other void-method
            // blocks in this file.
            result.Value = audioEchoFilterInValue;
            ActivateTrigger();
        }
    }
    
    /// <summary>
    /// Block for CompareTag. Its outputs are TRUE and FALSE, chosen by the comparison, instead of
    /// the Exit and Error pair used by the other blocks.
    /// </summary>
    [VisualLogicBlock("CompareTag", "UnityEngine/AudioEchoFilter", ParentName = "[Inherited] AudioEchoFilter Do")]
    [ObsoleteAttribute]
    [VisualLogicBlockDescription("AudioEchoFilter.CompareTag()\r\n\r\nInput parameters:\r\n - AudioEchoFilter Instance (AudioEchoFilter)\r\n - tag (String)\r\n\r\nOutput parameters:\r\n - tag (String)\r\n - result (Boolean)\r\n")]
    public class AudioEchoFilterCompareTagDo : LogicBlock
    {
        public Variable AudioEchoFilterIn;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.Input, typeof(string), Name = "tag")]
        public Variable tagIn;
        [Parameter(VariableType.Output, typeof(string), Name = "tag")]
        public Variable tagOut;
        /// <summary>
        /// Boolean result of the tag comparison. In also reads it back to pick the trigger.
        /// </summary>
        [Parameter(VariableType.Output, typeof(bool), Name = "result")]
        public Variable result;
        public override void OnInitializeDefaultData()
        {
            // Only these two triggers are registered, and In names FALSE on the false branch.
            RegisterOutputTrigger("TRUE");
            RegisterOutputTrigger("FALSE");
        }
        [EntryTrigger()]
        public void In()
        {
            // This direct cast has no null check. A value of another type throws
            // InvalidCastException here, and a null value passes the cast, so the CompareTag call
            // on the next line throws NullReferenceException.
            UnityEngine.AudioEchoFilter audioEchoFilterInValue = (UnityEngine.AudioEchoFilter)AudioEchoFilterIn.Value;
            // The result is stored before the tag is echoed and before branching, so both outputs
            // are set whichever trigger fires.
            result.Value = audioEchoFilterInValue.CompareTag((System.String)tagIn.Value);
            tagOut.Value = tagIn.Value;
            // The stored value is unboxed back to bool. True fires the no-argument ActivateTrigger
            // and false fires the named FALSE trigger. For example, a filter whose GameObject tag
            // equals tagIn gives true and takes the first branch.
            if ((System.Boolean)result.Value) {
                ActivateTrigger();
            } else {
                ActivateTrigger("FALSE");
            }
        }
    }
    
    /// <summary>
    /// Block for SendMessageUpwards with a value and options. Unity calls the named method on
    /// behaviours on this GameObject and then on each of its ancestors.
    /// </summary>
    [VisualLogicBlockDescription("AudioEchoFilter.SendMessageUpwards()\r\n\r\nInput parameters:\r\n - AudioEchoFilter Instance (AudioEchoFilter)\r\n - methodName (String)\r\n - value (Object)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - value (System.Object)\r\n - options (SendMessageOptions)\r\n")]
    [ObsoleteAttribute]
    [VisualLogicBlock("SendMessageUpwards", "UnityEngine/AudioEchoFilter", ParentName = "[Inherited] AudioEchoFilter Do")]
    public class AudioEchoFilterSendMessageUpwardsDo : LogicBlock
    {
        public Variable AudioEchoFilterIn;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.Input, typeof(string), Name = "methodName")]
        public Variable methodNameIn;
        [Parameter(VariableType.Output, typeof(string), Name = "methodName")]
        public Variable methodNameOut;
        /// <summary>
        /// Passed to Unity as an object with no cast, so any value, null included, reaches the
        /// receiving method unchanged.
        /// </summary>
        [Parameter(VariableType.Input, typeof(object), Name = "value")]
        public Variable valueIn;
        [Parameter(VariableType.Output, typeof(object), Name = "value")]
        public Variable valueOut;
        /// <summary>
        /// Unboxed to SendMessageOptions at the call. A null value throws NullReferenceException,
        /// and the block then writes no outputs.
        /// </summary>
        [Parameter(VariableType.Input, typeof(UnityEngine.SendMessageOptions), Name = "options")]
        public Variable optionsIn;
        [Parameter(VariableType.Output, typeof(UnityEngine.SendMessageOptions), Name = "options")]
        public Variable optionsOut;
        /// <summary>
        /// Has no Parameter attribute. After a successful call In stores the filter instance here,
        /// because SendMessageUpwards returns nothing.
        /// </summary>
        public Variable result;
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        [EntryTrigger()]
        public void In()
        {
            UnityEngine.AudioEchoFilter audioEchoFilterInValue = AudioEchoFilterIn.Value as UnityEngine.AudioEchoFilter;
            if (audioEchoFilterInValue == null) {
                errorMessage.Value = "AudioEchoFilter Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // Any receiver runs inside this call, so its effects happen before the echoes below
            // are written and before the trigger fires.
            audioEchoFilterInValue.SendMessageUpwards((System.String)methodNameIn.Value, valueIn.Value, (UnityEngine.SendMessageOptions)optionsIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            valueOut.Value = valueIn.Value;
            optionsOut.Value = optionsIn.Value;
            // The block stores the instance here, not a value from the message receivers.
            result.Value = audioEchoFilterInValue;
            ActivateTrigger();
        }
    }
    
    /// <summary>
    /// Block for the two-argument SendMessageUpwards, which takes a method name and a value and
    /// leaves the options at Unity's default.
    /// </summary>
    [ObsoleteAttribute]
    [VisualLogicBlockDescription("AudioEchoFilter.SendMessageUpwards()\r\n\r\nInput parameters:\r\n - AudioEchoFilter Instance (AudioEchoFilter)\r\n - methodName (String)\r\n - value (Object)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - value (System.Object)\r\n")]
    [VisualLogicBlock("SendMessageUpwards", "UnityEngine/AudioEchoFilter", ParentName = "[Inherited] AudioEchoFilter Do")]
    public class AudioEchoFilterSendMessageUpwardsDo1 : LogicBlock
    {
        public Variable AudioEchoFilterIn;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.Input, typeof(string), Name = "methodName")]
        public Variable methodNameIn;
        [Parameter(VariableType.Output, typeof(string), Name = "methodName")]
        public Variable methodNameOut;
        [Parameter(VariableType.Input, typeof(object), Name = "value")]
        public Variable valueIn;
        [Parameter(VariableType.Output, typeof(object), Name = "value")]
        public Variable valueOut;
        public Variable result;
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        [EntryTrigger()]
        public void In()
        {
            UnityEngine.AudioEchoFilter audioEchoFilterInValue = AudioEchoFilterIn.Value as UnityEngine.AudioEchoFilter;
            if (audioEchoFilterInValue == null) {
                errorMessage.Value = "AudioEchoFilter Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // Unlike the four-argument block, this one has no options input to unbox, so only a
            // non-string methodNameIn can make the casts throw.
            audioEchoFilterInValue.SendMessageUpwards((System.String)methodNameIn.Value, valueIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            valueOut.Value = valueIn.Value;
            // Like the other void-call blocks, result ends up holding the filter itself.
            result.Value = audioEchoFilterInValue;
            ActivateTrigger();
        }
    }
    
    /// <summary>
    /// Block for the SendMessageUpwards overload that takes only the method name, with no value or
    /// options inputs.
    /// </summary>
    [VisualLogicBlockDescription("AudioEchoFilter.SendMessageUpwards()\r\n\r\nInput parameters:\r\n - AudioEchoFilter Instance (AudioEchoFilter)\r\n - methodName (String)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n")]
    [ObsoleteAttribute]
    [VisualLogicBlock("SendMessageUpwards", "UnityEngine/AudioEchoFilter", ParentName = "[Inherited] AudioEchoFilter Do")]
    public class AudioEchoFilterSendMessageUpwardsDo2 : LogicBlock
    {
        public Variable AudioEchoFilterIn;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.Input, typeof(string), Name = "methodName")]
        public Variable methodNameIn;
        [Parameter(VariableType.Output, typeof(string), Name = "methodName")]
        public Variable methodNameOut;
        public Variable result;
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        [EntryTrigger()]
        public void In()
        {
            UnityEngine.AudioEchoFilter audioEchoFilterInValue = AudioEchoFilterIn.Value as UnityEngine.AudioEchoFilter;
            if (audioEchoFilterInValue == null) {
                errorMessage.Value = "AudioEchoFilter Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // A null methodNameIn passes the string cast unchanged and reaches Unity as null.
            audioEchoFilterInValue.SendMessageUpwards((System.String)methodNameIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            // result is set only when the call above returns without throwing.
            result.Value = audioEchoFilterInValue;
            ActivateTrigger();
        }
    }
    
    /// <summary>
    /// Block for SendMessageUpwards with a method name and options but no value argument.
    /// </summary>
    [ObsoleteAttribute]
    [VisualLogicBlock("SendMessageUpwards", "UnityEngine/AudioEchoFilter", ParentName = "[Inherited] AudioEchoFilter Do")]
    [VisualLogicBlockDescription("AudioEchoFilter.SendMessageUpwards()\r\n\r\nInput parameters:\r\n - AudioEchoFilter Instance (AudioEchoFilter)\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n")]
    public class AudioEchoFilterSendMessageUpwardsDo3 : LogicBlock
    {
        public Variable AudioEchoFilterIn;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.Input, typeof(string), Name = "methodName")]
        public Variable methodNameIn;
        [Parameter(VariableType.Output, typeof(string), Name = "methodName")]
        public Variable methodNameOut;
        [Parameter(VariableType.Input, typeof(UnityEngine.SendMessageOptions), Name = "options")]
        public Variable optionsIn;
        [Parameter(VariableType.Output, typeof(UnityEngine.SendMessageOptions), Name = "options")]
        public Variable optionsOut;
        public Variable result;
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        [EntryTrigger()]
        public void In()
        {
            UnityEngine.AudioEchoFilter audioEchoFilterInValue = AudioEchoFilterIn.Value as UnityEngine.AudioEchoFilter;
            if (audioEchoFilterInValue == null) {
                errorMessage.Value = "AudioEchoFilter Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // Casts run left to right. A non-string method name fails first, and a null options
            // value fails next when it is unboxed.
            audioEchoFilterInValue.SendMessageUpwards((System.String)methodNameIn.Value, (UnityEngine.SendMessageOptions)optionsIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            optionsOut.Value = optionsIn.Value;
            // Stored after both echoes, just before the trigger.
            result.Value = audioEchoFilterInValue;
            ActivateTrigger();
        }
    }
    
    /// <summary>
    /// Block for SendMessage, which calls the named method only on behaviours of this filter's own
    /// GameObject, unlike the SendMessageUpwards blocks, which also climb through its ancestors.
    /// </summary>
    [VisualLogicBlockDescription("AudioEchoFilter.SendMessage()\r\n\r\nInput parameters:\r\n - AudioEchoFilter Instance (AudioEchoFilter)\r\n - methodName (String)\r\n - value (Object)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - value (System.Object)\r\n - options (SendMessageOptions)\r\n")]
    [VisualLogicBlock("SendMessage", "UnityEngine/AudioEchoFilter", ParentName = "[Inherited] AudioEchoFilter Do")]
    [ObsoleteAttribute]
    public class AudioEchoFilterSendMessageDo : LogicBlock
    {
        public Variable AudioEchoFilterIn;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.Input, typeof(string), Name = "methodName")]
        public Variable methodNameIn;
        [Parameter(VariableType.Output, typeof(string), Name = "methodName")]
        public Variable methodNameOut;
        [Parameter(VariableType.Input, typeof(object), Name = "value")]
        public Variable valueIn;
        [Parameter(VariableType.Output, typeof(object), Name = "value")]
        public Variable valueOut;
        [Parameter(VariableType.Input, typeof(UnityEngine.SendMessageOptions), Name = "options")]
        public Variable optionsIn;
        [Parameter(VariableType.Output, typeof(UnityEngine.SendMessageOptions), Name = "options")]
        public Variable optionsOut;
        public Variable result;
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        [EntryTrigger()]
        public void In()
        {
            UnityEngine.AudioEchoFilter audioEchoFilterInValue = AudioEchoFilterIn.Value as UnityEngine.AudioEchoFilter;
            if (audioEchoFilterInValue == null) {
                errorMessage.Value = "AudioEchoFilter Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // Arguments are cast in order (name, passed-through value, unboxed options), and then
            // any receivers run before the echoes.
            audioEchoFilterInValue.SendMessage((System.String)methodNameIn.Value, valueIn.Value, (UnityEngine.SendMessageOptions)optionsIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            valueOut.Value = valueIn.Value;
            optionsOut.Value = optionsIn.Value;
            // The filter instance stands in for the missing return value, the same as in every
            // other void-call block here.
            result.Value = audioEchoFilterInValue;
            ActivateTrigger();
        }
    }
}
