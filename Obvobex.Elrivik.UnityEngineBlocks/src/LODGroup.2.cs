/*
 * Wraps the messaging calls a LODGroup inherits from Component, plus GetInstanceID, as visual
 * logic blocks, with one class per overload. When In fires, each block reads its target from
 * LODGroupIn with an as-cast. If that yields null, it writes a fixed message to errorMessage and
 * fires Error. Otherwise it makes the Unity call, copies each input to its matching output, stores
 * a result and fires the parameterless trigger. The blocks share no state: every field is a graph
 * variable, and OnInitializeDefaultData declares the Exit and Error outputs that In leaves
 * through.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Calls SendMessage with a value, so every MonoBehaviour on the LODGroup's GameObject that has
    /// a method named methodName is invoked with valueIn as its argument. For example, methodName
    /// "Reset" with value 5 calls Reset(5) on each such script.
    /// </summary>
    [VisualLogicBlockAttribute("SendMessage", "UnityEngine/LODGroup", ParentName = "[Inherited] LODGroup Do")]
    [VisualLogicBlockDescriptionAttribute("LODGroup.SendMessage()\r\n\r\nInput parameters:\r\n - LODGroup Instance (LODGroup)\r\n - methodName (String)\r\n - value (Object)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - value (System.Object)\r\n")]
    [Obsolete]
    public class LODGroupSendMessageDo1 : LogicBlock
    {
        /// <summary>
        /// Target component, read once per In call. Any value that is not a LODGroup becomes null
        /// through the as-cast, so it takes the same Error path as a missing input.
        /// </summary>
        public Variable LODGroupIn;
        [ParameterAttribute(VariableType.Output, typeof(String), Name="Error Message")]
        public Variable errorMessage;
        [ParameterAttribute(VariableType.Input,  typeof(String), Name="methodName")]
        public Variable methodNameIn;
		[ParameterAttribute(VariableType.Output, typeof(String), Name="methodName")]
        public Variable methodNameOut;
        [ParameterAttribute(VariableType.Input, typeof(object), Name="value")]
        public Variable valueIn;
		[ParameterAttribute(VariableType.Output, typeof(object), Name="value")]
        public Variable valueOut;
        /// <summary>
        /// After a successful call this holds the same LODGroup instance, so further blocks can be
        /// chained on it without rewiring the original source.
        /// </summary>
        public Variable result;
        
        /// <summary>
        /// Declares the two exits In can leave through. Error is fired by name, while success goes
        /// through the parameterless ActivateTrigger.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In()
        {
            LODGroup component = LODGroupIn.Value as LODGroup;
            // LODGroup is a UnityEngine.Object, so this comparison uses Unity's overloaded
            // equality. A destroyed component therefore also counts as null and takes the Error
            // path, as does a missing or wrong-typed input.
            if (component == null)
            {
                errorMessage.Value = "LODGroup Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // Casting a null methodName to String succeeds, so the name reaches Unity unchecked.
            // The outputs below are written only if this call returns without throwing; a throwing
            // call leaves the previous outputs in place and fires no trigger.
            component.SendMessage((String)methodNameIn.Value, valueIn.Value);
            // The outputs echo the inputs unchanged, giving downstream blocks the exact values
            // that were sent.
            methodNameOut.Value = methodNameIn.Value;
            valueOut.Value = valueIn.Value;
            result.Value = component;
            ActivateTrigger();
        }
    }
    
    /// <summary>
    /// This overload passes no argument and uses Unity's default
    /// SendMessageOptions.RequireReceiver. If no script on the GameObject implements methodName,
    /// Unity reports an error, but this block still fires its success trigger because the call
    /// itself returns normally.
    /// </summary>
    [VisualLogicBlockAttribute("SendMessage", "UnityEngine/LODGroup", ParentName = "[Inherited] LODGroup Do")]
    [VisualLogicBlockDescriptionAttribute("LODGroup.SendMessage()\r\n\r\nInput parameters:\r\n - LODGroup Instance (LODGroup)\r\n - methodName (String)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n")]
    [Obsolete]
    public class LODGroupSendMessageDo2 : LogicBlock
    {
        public Variable LODGroupIn;
        [ParameterAttribute(VariableType.Output, typeof(String), Name="Error Message")]
        public Variable errorMessage;
        [ParameterAttribute(VariableType.Input,  typeof(String), Name="methodName")]
        public Variable methodNameIn;
		[ParameterAttribute(VariableType.Output, typeof(String), Name="methodName")]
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
            LODGroup component = LODGroupIn.Value as LODGroup;
            if (component == null)
            {
                errorMessage.Value = "LODGroup Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            component.SendMessage((String)methodNameIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            result.Value = component;
            ActivateTrigger();
        }
    }
    
    /// <summary>
    /// Lets the graph choose the receiver requirement. DontRequireReceiver suppresses the
    /// missing-method error that RequireReceiver reports, and neither choice changes which trigger
    /// this block fires.
    /// </summary>
    [VisualLogicBlockAttribute("SendMessage", "UnityEngine/LODGroup", ParentName = "[Inherited] LODGroup Do")]
    [VisualLogicBlockDescriptionAttribute("LODGroup.SendMessage()\r\n\r\nInput parameters:\r\n - LODGroup Instance (LODGroup)\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n")]
    [Obsolete]
    public class LODGroupSendMessageDo3 : LogicBlock
    {
        public Variable LODGroupIn;
        [ParameterAttribute(VariableType.Output, typeof(String), Name="Error Message")]
        public Variable errorMessage;
        [ParameterAttribute(VariableType.Input,  typeof(String), Name="methodName")]
        public Variable methodNameIn;
		[ParameterAttribute(VariableType.Output, typeof(String), Name="methodName")]
        public Variable methodNameOut;
        [ParameterAttribute(VariableType.Input, typeof(SendMessageOptions), Name="options")]
        public Variable optionsIn;
		[ParameterAttribute(VariableType.Output, typeof(SendMessageOptions), Name="options")]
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
            LODGroup component = LODGroupIn.Value as LODGroup;
            if (component == null)
            {
                errorMessage.Value = "LODGroup Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // The options cast is an unboxing conversion, so optionsIn must hold a
            // SendMessageOptions. A null value or a value of another type throws here, before any
            // output is set or trigger fired.
            component.SendMessage((String)methodNameIn.Value, (SendMessageOptions)optionsIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            optionsOut.Value = optionsIn.Value;
            result.Value = component;
            ActivateTrigger();
        }
    }
    
    /// <summary>
    /// BroadcastMessage reaches MonoBehaviours on this GameObject and on every child beneath it,
    /// whereas SendMessage stops at the GameObject itself. This overload passes both a parameter
    /// and options, so parameterIn goes to each receiver and optionsIn is unboxed as described
    /// above.
    /// </summary>
    [VisualLogicBlockAttribute("BroadcastMessage", "UnityEngine/LODGroup", ParentName = "[Inherited] LODGroup Do")]
    [VisualLogicBlockDescriptionAttribute("LODGroup.BroadcastMessage()\r\n\r\nInput parameters:\r\n - LODGroup Instance (LODGroup)\r\n - methodName (String)\r\n - parameter (Object)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - parameter (System.Object)\r\n - options (SendMessageOptions)\r\n")]
    [Obsolete]
    public class LODGroupBroadcastMessageDo : LogicBlock
    {
        public Variable LODGroupIn;
        [ParameterAttribute(VariableType.Output, typeof(String), Name="Error Message")]
        public Variable errorMessage;
        [ParameterAttribute(VariableType.Input,  typeof(String), Name="methodName")]
        public Variable methodNameIn;
		[ParameterAttribute(VariableType.Output, typeof(String), Name="methodName")]
        public Variable methodNameOut;
        [ParameterAttribute(VariableType.Input, typeof(object), Name="parameter")]
        public Variable parameterIn;
		[ParameterAttribute(VariableType.Output, typeof(object), Name="parameter")]
        public Variable parameterOut;
        [ParameterAttribute(VariableType.Input, typeof(SendMessageOptions), Name="options")]
        public Variable optionsIn;
		[ParameterAttribute(VariableType.Output, typeof(SendMessageOptions), Name="options")]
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
            LODGroup component = LODGroupIn.Value as LODGroup;
            if (component == null)
            {
                errorMessage.Value = "LODGroup Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            component.BroadcastMessage((String)methodNameIn.Value, parameterIn.Value, (SendMessageOptions)optionsIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            parameterOut.Value = parameterIn.Value;
            optionsOut.Value = optionsIn.Value;
            result.Value = component;
            ActivateTrigger();
        }
    }
    
    /// <summary>
    /// Broadcasts with a parameter but without options, so Unity's default RequireReceiver applies
    /// across the GameObject and its children.
    /// </summary>
    [VisualLogicBlockAttribute("BroadcastMessage", "UnityEngine/LODGroup", ParentName = "[Inherited] LODGroup Do")]
    [VisualLogicBlockDescriptionAttribute("LODGroup.BroadcastMessage()\r\n\r\nInput parameters:\r\n - LODGroup Instance (LODGroup)\r\n - methodName (String)\r\n - parameter (Object)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - parameter (System.Object)\r\n")]
    [Obsolete]
    public class LODGroupBroadcastMessageDo1 : LogicBlock
    {
        public Variable LODGroupIn;
        [ParameterAttribute(VariableType.Output, typeof(String), Name="Error Message")]
        public Variable errorMessage;
        [ParameterAttribute(VariableType.Input,  typeof(String), Name="methodName")]
        public Variable methodNameIn;
		[ParameterAttribute(VariableType.Output, typeof(String), Name="methodName")]
        public Variable methodNameOut;
        [ParameterAttribute(VariableType.Input, typeof(object), Name="parameter")]
        public Variable parameterIn;
		[ParameterAttribute(VariableType.Output, typeof(object), Name="parameter")]
        public Variable parameterOut;
        public Variable result;
        
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In()
        {
            LODGroup component = LODGroupIn.Value as LODGroup;
            if (component == null)
            {
                errorMessage.Value = "LODGroup Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            component.BroadcastMessage((String)methodNameIn.Value, parameterIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            parameterOut.Value = parameterIn.Value;
            result.Value = component;
            ActivateTrigger();
        }
    }
    
    /// <summary>
    /// Broadcasts only a method name. The named method is called without an argument on the
    /// GameObject and its descendants, and the default receiver requirement applies.
    /// </summary>
    [VisualLogicBlockAttribute("BroadcastMessage", "UnityEngine/LODGroup", ParentName = "[Inherited] LODGroup Do")]
    [VisualLogicBlockDescriptionAttribute("LODGroup.BroadcastMessage()\r\n\r\nInput parameters:\r\n - LODGroup Instance (LODGroup)\r\n - methodName (String)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n")]
    [Obsolete]
    public class LODGroupBroadcastMessageDo2 : LogicBlock
    {
        public Variable LODGroupIn;
        [ParameterAttribute(VariableType.Output, typeof(String), Name="Error Message")]
        public Variable errorMessage;
        [ParameterAttribute(VariableType.Input,  typeof(String), Name="methodName")]
        public Variable methodNameIn;
		[ParameterAttribute(VariableType.Output, typeof(String), Name="methodName")]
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
            LODGroup component = LODGroupIn.Value as LODGroup;
            if (component == null)
            {
                errorMessage.Value = "LODGroup Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            component.BroadcastMessage((String)methodNameIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            result.Value = component;
            ActivateTrigger();
        }
    }
    
    /// <summary>
    /// Broadcasts without a parameter but with options chosen by the caller. optionsIn must hold a
    /// SendMessageOptions for the cast in the call to succeed.
    /// </summary>
    [VisualLogicBlockAttribute("BroadcastMessage", "UnityEngine/LODGroup", ParentName = "[Inherited] LODGroup Do")]
    [VisualLogicBlockDescriptionAttribute("LODGroup.BroadcastMessage()\r\n\r\nInput parameters:\r\n - LODGroup Instance (LODGroup)\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n")]
    [Obsolete]
    public class LODGroupBroadcastMessageDo3 : LogicBlock
    {
        public Variable LODGroupIn;
        [ParameterAttribute(VariableType.Output, typeof(String), Name="Error Message")]
        public Variable errorMessage;
        [ParameterAttribute(VariableType.Input,  typeof(String), Name="methodName")]
        public Variable methodNameIn;
		[ParameterAttribute(VariableType.Output, typeof(String), Name="methodName")]
        public Variable methodNameOut;
        [ParameterAttribute(VariableType.Input, typeof(SendMessageOptions), Name="options")]
        public Variable optionsIn;
		[ParameterAttribute(VariableType.Output, typeof(SendMessageOptions), Name="options")]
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
            LODGroup component = LODGroupIn.Value as LODGroup;
            if (component == null)
            {
                errorMessage.Value = "LODGroup Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            component.BroadcastMessage((String)methodNameIn.Value, (SendMessageOptions)optionsIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            optionsOut.Value = optionsIn.Value;
            result.Value = component;
            ActivateTrigger();
        }
    }
    
    /// <summary>
    /// Reads the instance ID of the LODGroup component itself, not of its GameObject. Here result
    /// carries that Int32, unlike the message blocks, where result carries the component.
    /// </summary>
    [VisualLogicBlockAttribute("GetInstanceID", "UnityEngine/LODGroup", ParentName = "[Inherited] LODGroup Do")]
    [VisualLogicBlockDescriptionAttribute("LODGroup.GetInstanceID()\r\n\r\nInput parameters:\r\n - LODGroup Instance (LODGroup)\r\n\r\nOutput parameters:\r\n - result (Int32)\r\n")]
    [Obsolete]
    public class LODGroupGetInstanceIDDo : LogicBlock
    {
        public Variable LODGroupIn;
        [ParameterAttribute(VariableType.Output, typeof(String), Name="Error Message")]
        public Variable errorMessage;
        [ParameterAttribute(VariableType.Output, typeof(Int32), Name="result")]
        public Variable result;
        
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In()
        {
            LODGroup component = LODGroupIn.Value as LODGroup;
            if (component == null)
            {
                errorMessage.Value = "LODGroup Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // Unity instance IDs are unique among live objects within a run but are not kept
            // between runs, so the output suits lookups during play rather than saved data.
            result.Value = component.GetInstanceID();
            ActivateTrigger();
        }
    }
    
}
