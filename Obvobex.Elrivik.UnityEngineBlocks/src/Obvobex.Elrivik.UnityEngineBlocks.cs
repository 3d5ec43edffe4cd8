/*
 * Wraps single Unity calls on a NavMeshAgent (three message-sending methods and GetInstanceID) and
 * one property read of a MissingReferenceException as visual logic blocks. Each block exposes its
 * inputs and outputs as Variable fields, and registers an "Exit" and an "Error" output trigger in
 * OnInitializeDefaultData. Its work happens in an In method marked as the entry trigger. In reads
 * its target from an input Variable and fires "Error" with a message when the target is absent or
 * of the wrong type. Otherwise it makes the Unity call, writes its outputs and fires the
 * parameterless trigger. The blocks share no state; each works only on its own fields.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using Debug = UnityEngine.Debug;
using Object = UnityEngine.Object;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
/// <summary>
/// Sends a named message up the hierarchy. SendMessageUpwards calls the method on every
/// MonoBehaviour of the agent's GameObject and then on those of each ancestor. For an agent on
/// child C under parent P under root R, scripts on C, P and R are all reached. This overload takes
/// no options, so Unity applies SendMessageOptions.RequireReceiver and logs an error when no script
/// handles the name.
/// </summary>
[ObsoleteAttribute]
[VisualLogicBlockDescription(@"NavMeshAgent.SendMessageUpwards()

Input parameters:
 - NavMeshAgent Instance (NavMeshAgent)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
[VisualLogicBlock("SendMessageUpwards", "UnityEngine/NavMeshAgent", ParentName = "[Inherited] NavMeshAgent Do")]
public class NavMeshAgentSendMessageUpwardsDo2 : LogicBlock
{
    /// <summary>
    /// Carries the target agent. Unlike the fields below it, it has no Parameter attribute.
    /// </summary>
    [NonSerialized] public Variable NavMeshAgentIn;
    /// <summary>
    /// Written only on the failure path, just before the "Error" trigger fires.
    /// </summary>
    [NonSerialized] [Parameter(VariableType.Out, typeof(string), Name = "Error Message")] public Variable errorMessage;
    [NonSerialized] [Parameter(VariableType.In, typeof(string), Name = "methodName")] public Variable methodNameIn;
    /// <summary>
    /// Echoes methodNameIn after the call, so later blocks can read the name that was sent.
    /// </summary>
    [NonSerialized] [Parameter(VariableType.Out, typeof(string), Name = "methodName")] public Variable methodNameOut;
    /// <summary>
    /// Receives the agent itself on success, so a chain of blocks can keep working on the same
    /// instance.
    /// </summary>
    [NonSerialized] public Variable result;
    /// <summary>
    /// Registers both exits that In can take. The failure path names "Error" explicitly, while the
    /// success path uses the parameterless ActivateTrigger.
    /// </summary>
    public override void OnInitializeDefaultData()
    {
        RegisterOutputTrigger("Exit");
        RegisterOutputTrigger("Error");
    }
    [EntryTrigger]
    public void In()
    {
        // The as cast yields null both for an unset value and for a value of another type, so both
        // end in the Error branch. Because the static type is a Unity Object, the == comparison
        // uses Unity's overloaded operator, which also treats a destroyed agent as null.
        var NavMeshAgentInValue = NavMeshAgentIn.Value as UnityEngine.NavMeshAgent;
        if (NavMeshAgentInValue == null)
        {
            errorMessage.Value = "NavMeshAgent Instance is NULL";
            ActivateTrigger("Error");
            return;
        }
        // The string cast passes null through unchanged. It throws InvalidCastException for any
        // non-string value, and that exception leaves In without firing either trigger.
        NavMeshAgentInValue.SendMessageUpwards((string)methodNameIn.Value);
        // Outputs are written only after the call returns; the early return on the error path
        // leaves them unwritten.
        methodNameOut.Value = methodNameIn.Value;
        result.Value = NavMeshAgentInValue;
        ActivateTrigger();
        return;
    }
}

/// <summary>
/// Adds a SendMessageOptions input to the upward send. With DontRequireReceiver, Unity stays silent
/// when no MonoBehaviour on the agent's GameObject or its ancestors has a method of that name. With
/// RequireReceiver, Unity logs an error in that case.
/// </summary>
[VisualLogicBlockDescription(@"NavMeshAgent.SendMessageUpwards()

Input parameters:
 - NavMeshAgent Instance (NavMeshAgent)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
[ObsoleteAttribute]
[VisualLogicBlock("SendMessageUpwards", "UnityEngine/NavMeshAgent", ParentName = "[Inherited] NavMeshAgent Do")]
public class NavMeshAgentSendMessageUpwardsDo3 : LogicBlock
{
    [NonSerialized] public Variable NavMeshAgentIn;
    [NonSerialized] [Parameter(VariableType.Out, typeof(string), Name = "Error Message")] public Variable errorMessage;
    [NonSerialized] [Parameter(VariableType.In, typeof(string), Name = "methodName")] public Variable methodNameIn;
    [NonSerialized] [Parameter(VariableType.Out, typeof(string), Name = "methodName")] public Variable methodNameOut;
    /// <summary>
    /// Must hold a boxed SendMessageOptions, because the cast in In is an unboxing. A null value
    /// there raises NullReferenceException, and a boxed int raises InvalidCastException.
    /// </summary>
    [NonSerialized] [Parameter(VariableType.In, typeof(SendMessageOptions), Name = "options")] public Variable optionsIn;
    [NonSerialized] [Parameter(VariableType.Out, typeof(SendMessageOptions), Name = "options")] public Variable optionsOut;
    [NonSerialized] public Variable result;
    public override void OnInitializeDefaultData()
    {
        RegisterOutputTrigger("Exit");
        RegisterOutputTrigger("Error");
    }
    [EntryTrigger]
    public void In()
    {
        var NavMeshAgentInValue = NavMeshAgentIn.Value as UnityEngine.NavMeshAgent;
        if (NavMeshAgentInValue == null)
        {
            errorMessage.Value = "NavMeshAgent Instance is NULL";
            ActivateTrigger("Error");
            return;
        }
        // Both casts are evaluated before the call starts, so an unusable methodName or options
        // value throws before any message is sent.
        NavMeshAgentInValue.SendMessageUpwards((string)methodNameIn.Value, (UnityEngine.SendMessageOptions)optionsIn.Value);
        methodNameOut.Value = methodNameIn.Value;
        // Passes the options on exactly as received, alongside the echoed name.
        optionsOut.Value = optionsIn.Value;
        result.Value = NavMeshAgentInValue;
        ActivateTrigger();
        return;
    }
}

/// <summary>
/// Sends to the agent's own GameObject only. SendMessage calls the named method on every
/// MonoBehaviour attached to it, passing value as the single argument. Neither parents nor children
/// are reached.
/// </summary>
[ObsoleteAttribute]
[VisualLogicBlock("SendMessage", "UnityEngine/NavMeshAgent", ParentName = "[Inherited] NavMeshAgent Do")]
[VisualLogicBlockDescription(@"NavMeshAgent.SendMessage()

Input parameters:
 - NavMeshAgent Instance (NavMeshAgent)
 - methodName (String)
 - value (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - value (System.Object)
 - options (SendMessageOptions)
")]
public class NavMeshAgentSendMessageDo : LogicBlock
{
    [NonSerialized] public Variable NavMeshAgentIn;
    [NonSerialized] [Parameter(VariableType.Out, typeof(string), Name = "Error Message")] public Variable errorMessage;
    [NonSerialized] [Parameter(VariableType.In, typeof(string), Name = "methodName")] public Variable methodNameIn;
    [NonSerialized] [Parameter(VariableType.Out, typeof(string), Name = "methodName")] public Variable methodNameOut;
    /// <summary>
    /// Declared as object, so the block accepts any value and hands it to Unity without conversion.
    /// </summary>
    [NonSerialized] [Parameter(VariableType.In, typeof(object), Name = "value")] public Variable valueIn;
    [NonSerialized] [Parameter(VariableType.Out, typeof(object), Name = "value")] public Variable valueOut;
    [NonSerialized] [Parameter(VariableType.In, typeof(SendMessageOptions), Name = "options")] public Variable optionsIn;
    [NonSerialized] [Parameter(VariableType.Out, typeof(SendMessageOptions), Name = "options")] public Variable optionsOut;
    [NonSerialized] public Variable result;
    public override void OnInitializeDefaultData()
    {
        RegisterOutputTrigger("Exit");
        RegisterOutputTrigger("Error");
    }
    [EntryTrigger]
    public void In()
    {
        var NavMeshAgentInValue = NavMeshAgentIn.Value as UnityEngine.NavMeshAgent;
        if (NavMeshAgentInValue == null)
        {
            errorMessage.Value = "NavMeshAgent Instance is NULL";
            ActivateTrigger("Error");
            return;
        }
        // The argument order matches Unity's SendMessage(string, object, SendMessageOptions). The
        // name and options casts run here, while value goes through uncast.
        NavMeshAgentInValue.SendMessage((string)methodNameIn.Value, valueIn.Value, (UnityEngine.SendMessageOptions)optionsIn.Value);
        methodNameOut.Value = methodNameIn.Value;
        // Echoed after the send, alongside the name and options, so downstream blocks see all
        // three inputs.
        valueOut.Value = valueIn.Value;
        optionsOut.Value = optionsIn.Value;
        result.Value = NavMeshAgentInValue;
        ActivateTrigger();
        return;
    }
}

/// <summary>
/// Sends a message with one argument to the agent's own GameObject. Without an options input,
/// Unity's default RequireReceiver applies. An unhandled name is therefore logged as an error,
/// while In still continues to the success trigger.
/// </summary>
[ObsoleteAttribute]
[VisualLogicBlock("SendMessage", "UnityEngine/NavMeshAgent", ParentName = "[Inherited] NavMeshAgent Do")]
[VisualLogicBlockDescription(@"NavMeshAgent.SendMessage()

Input parameters:
 - NavMeshAgent Instance (NavMeshAgent)
 - methodName (String)
 - value (Object)

Output parameters:
 - methodName (String)
 - value (System.Object)
")]
public class NavMeshAgentSendMessageDo1 : LogicBlock
{
    [NonSerialized] public Variable NavMeshAgentIn;
    [NonSerialized] [Parameter(VariableType.Out, typeof(string), Name = "Error Message")] public Variable errorMessage;
    [NonSerialized] [Parameter(VariableType.In, typeof(string), Name = "methodName")] public Variable methodNameIn;
    [NonSerialized] [Parameter(VariableType.Out, typeof(string), Name = "methodName")] public Variable methodNameOut;
    [NonSerialized] [Parameter(VariableType.In, typeof(object), Name = "value")] public Variable valueIn;
    [NonSerialized] [Parameter(VariableType.Out, typeof(object), Name = "value")] public Variable valueOut;
    [NonSerialized] public Variable result;
    public override void OnInitializeDefaultData()
    {
        RegisterOutputTrigger("Exit");
        RegisterOutputTrigger("Error");
    }
    [EntryTrigger]
    public void In()
    {
        var NavMeshAgentInValue = NavMeshAgentIn.Value as UnityEngine.NavMeshAgent;
        if (NavMeshAgentInValue == null)
        {
            errorMessage.Value = "NavMeshAgent Instance is NULL";
            ActivateTrigger("Error");
            return;
        }
        // Uses the two-argument overload, so the choice offered by NavMeshAgentSendMessageDo's
        // options input is fixed here to Unity's default.
        NavMeshAgentInValue.SendMessage((string)methodNameIn.Value, valueIn.Value);
        methodNameOut.Value = methodNameIn.Value;
        // Copied to the output only once SendMessage has returned.
        valueOut.Value = valueIn.Value;
        result.Value = NavMeshAgentInValue;
        ActivateTrigger();
        return;
    }
}

/// <summary>
/// The smallest SendMessage block. It calls the named method with no argument on each MonoBehaviour
/// of the agent's GameObject, using Unity's default RequireReceiver.
/// </summary>
[ObsoleteAttribute]
[VisualLogicBlock("SendMessage", "UnityEngine/NavMeshAgent", ParentName = "[Inherited] NavMeshAgent Do")]
[VisualLogicBlockDescription(@"NavMeshAgent.SendMessage()

Input parameters:
 - NavMeshAgent Instance (NavMeshAgent)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
public class NavMeshAgentSendMessageDo2 : LogicBlock
{
    [NonSerialized] public Variable NavMeshAgentIn;
    [NonSerialized] [Parameter(VariableType.Out, typeof(string), Name = "Error Message")] public Variable errorMessage;
    [NonSerialized] [Parameter(VariableType.In, typeof(string), Name = "methodName")] public Variable methodNameIn;
    [NonSerialized] [Parameter(VariableType.Out, typeof(string), Name = "methodName")] public Variable methodNameOut;
    [NonSerialized] public Variable result;
    public override void OnInitializeDefaultData()
    {
        RegisterOutputTrigger("Exit");
        RegisterOutputTrigger("Error");
    }
    [EntryTrigger]
    public void In()
    {
        var NavMeshAgentInValue = NavMeshAgentIn.Value as UnityEngine.NavMeshAgent;
        if (NavMeshAgentInValue == null)
        {
            errorMessage.Value = "NavMeshAgent Instance is NULL";
            ActivateTrigger("Error");
            return;
        }
        // In does not check the name. Whatever the cast produces, including null, is handed
        // straight to Unity.
        NavMeshAgentInValue.SendMessage((string)methodNameIn.Value);
        methodNameOut.Value = methodNameIn.Value;
        // result receives the agent rather than a return value, because SendMessage returns void.
        result.Value = NavMeshAgentInValue;
        ActivateTrigger();
        return;
    }
}

/// <summary>
/// SendMessage with an options input but no argument. The name and options are echoed after the
/// call.
/// </summary>
[VisualLogicBlockDescription(@"NavMeshAgent.SendMessage()

Input parameters:
 - NavMeshAgent Instance (NavMeshAgent)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
[VisualLogicBlock("SendMessage", "UnityEngine/NavMeshAgent", ParentName = "[Inherited] NavMeshAgent Do")]
[ObsoleteAttribute]
public class NavMeshAgentSendMessageDo3 : LogicBlock
{
    [NonSerialized] public Variable NavMeshAgentIn;
    [NonSerialized] [Parameter(VariableType.Out, typeof(string), Name = "Error Message")] public Variable errorMessage;
    [NonSerialized] [Parameter(VariableType.In, typeof(string), Name = "methodName")] public Variable methodNameIn;
    [NonSerialized] [Parameter(VariableType.Out, typeof(string), Name = "methodName")] public Variable methodNameOut;
    [NonSerialized] [Parameter(VariableType.In, typeof(SendMessageOptions), Name = "options")] public Variable optionsIn;
    [NonSerialized] [Parameter(VariableType.Out, typeof(SendMessageOptions), Name = "options")] public Variable optionsOut;
    [NonSerialized] public Variable result;
    public override void OnInitializeDefaultData()
    {
        RegisterOutputTrigger("Exit");
        RegisterOutputTrigger("Error");
    }
    [EntryTrigger]
    public void In()
    {
        var NavMeshAgentInValue = NavMeshAgentIn.Value as UnityEngine.NavMeshAgent;
        if (NavMeshAgentInValue == null)
        {
            errorMessage.Value = "NavMeshAgent Instance is NULL";
            ActivateTrigger("Error");
            return;
        }
        // Unboxes optionsIn inside the call expression. An unset options value fails at this step,
        // before any trigger fires.
        NavMeshAgentInValue.SendMessage((string)methodNameIn.Value, (UnityEngine.SendMessageOptions)optionsIn.Value);
        methodNameOut.Value = methodNameIn.Value;
        // Written only on the success path, after methodNameOut.
        optionsOut.Value = optionsIn.Value;
        result.Value = NavMeshAgentInValue;
        ActivateTrigger();
        return;
    }
}

/// <summary>
/// Sends down the hierarchy. BroadcastMessage calls the method on every MonoBehaviour of the
/// agent's GameObject and of all its descendants, passing parameter as the argument and applying
/// the given options. For an agent with two children, scripts on all three objects are reached.
/// </summary>
[ObsoleteAttribute]
[VisualLogicBlockDescription(@"NavMeshAgent.BroadcastMessage()

Input parameters:
 - NavMeshAgent Instance (NavMeshAgent)
 - methodName (String)
 - parameter (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - parameter (System.Object)
 - options (SendMessageOptions)
")]
[VisualLogicBlock("BroadcastMessage", "UnityEngine/NavMeshAgent", ParentName = "[Inherited] NavMeshAgent Do")]
public class NavMeshAgentBroadcastMessageDo : LogicBlock
{
    [NonSerialized] public Variable NavMeshAgentIn;
    [NonSerialized] [Parameter(VariableType.Out, typeof(string), Name = "Error Message")] public Variable errorMessage;
    [NonSerialized] [Parameter(VariableType.In, typeof(string), Name = "methodName")] public Variable methodNameIn;
    [NonSerialized] [Parameter(VariableType.Out, typeof(string), Name = "methodName")] public Variable methodNameOut;
    /// <summary>
    /// Declared as object and forwarded without conversion as the broadcast argument.
    /// </summary>
    [NonSerialized] [Parameter(VariableType.In, typeof(object), Name = "parameter")] public Variable parameterIn;
    [NonSerialized] [Parameter(VariableType.Out, typeof(object), Name = "parameter")] public Variable parameterOut;
    [NonSerialized] [Parameter(VariableType.In, typeof(SendMessageOptions), Name = "options")] public Variable optionsIn;
    [NonSerialized] [Parameter(VariableType.Out, typeof(SendMessageOptions), Name = "options")] public Variable optionsOut;
    [NonSerialized] public Variable result;
    public override void OnInitializeDefaultData()
    {
        RegisterOutputTrigger("Exit");
        RegisterOutputTrigger("Error");
    }
    [EntryTrigger]
    public void In()
    {
        var NavMeshAgentInValue = NavMeshAgentIn.Value as UnityEngine.NavMeshAgent;
        if (NavMeshAgentInValue == null)
        {
            errorMessage.Value = "NavMeshAgent Instance is NULL";
            ActivateTrigger("Error");
            return;
        }
        // A single call reaches the whole subtree under the agent's GameObject.
        NavMeshAgentInValue.BroadcastMessage((string)methodNameIn.Value, parameterIn.Value, (UnityEngine.SendMessageOptions)optionsIn.Value);
        methodNameOut.Value = methodNameIn.Value;
        // Echoed together with the name and options once the broadcast has returned.
        parameterOut.Value = parameterIn.Value;
        optionsOut.Value = optionsIn.Value;
        result.Value = NavMeshAgentInValue;
        ActivateTrigger();
        return;
    }
}

/// <summary>
/// Broadcasts one argument through the agent's GameObject and its descendants. With no options
/// input, Unity's default RequireReceiver logs an error when nothing handles the name.
/// </summary>
[ObsoleteAttribute]
[VisualLogicBlockDescription(@"NavMeshAgent.BroadcastMessage()

Input parameters:
 - NavMeshAgent Instance (NavMeshAgent)
 - methodName (String)
 - parameter (Object)

Output parameters:
 - methodName (String)
 - parameter (System.Object)
")]
[VisualLogicBlock("BroadcastMessage", "UnityEngine/NavMeshAgent", ParentName = "[Inherited] NavMeshAgent Do")]
public class NavMeshAgentBroadcastMessageDo1 : LogicBlock
{
    [NonSerialized] public Variable NavMeshAgentIn;
    [NonSerialized] [Parameter(VariableType.Out, typeof(string), Name = "Error Message")] public Variable errorMessage;
    [NonSerialized] [Parameter(VariableType.In, typeof(string), Name = "methodName")] public Variable methodNameIn;
    [NonSerialized] [Parameter(VariableType.Out, typeof(string), Name = "methodName")] public Variable methodNameOut;
    [NonSerialized] [Parameter(VariableType.In, typeof(object), Name = "parameter")] public Variable parameterIn;
    [NonSerialized] [Parameter(VariableType.Out, typeof(object), Name = "parameter")] public Variable parameterOut;
    [NonSerialized] public Variable result;
    public override void OnInitializeDefaultData()
    {
        RegisterOutputTrigger("Exit");
        RegisterOutputTrigger("Error");
    }
    [EntryTrigger]
    public void In()
    {
        var NavMeshAgentInValue = NavMeshAgentIn.Value as UnityEngine.NavMeshAgent;
        if (NavMeshAgentInValue == null)
        {
            errorMessage.Value = "NavMeshAgent Instance is NULL";
            ActivateTrigger("Error");
            return;
        }
        // Two-argument overload: name and parameter, with options left to Unity's default.
        NavMeshAgentInValue.BroadcastMessage((string)methodNameIn.Value, parameterIn.Value);
        methodNameOut.Value = methodNameIn.Value;
        // Copied only on the success path; the error return leaves parameterOut unwritten.
        parameterOut.Value = parameterIn.Value;
        result.Value = NavMeshAgentInValue;
        ActivateTrigger();
        return;
    }
}

/// <summary>
/// Broadcasts a method name with no argument and default options to the agent's GameObject and all
/// its descendants.
/// </summary>
[ObsoleteAttribute]
[VisualLogicBlock("BroadcastMessage", "UnityEngine/NavMeshAgent", ParentName = "[Inherited] NavMeshAgent Do")]
[VisualLogicBlockDescription(@"NavMeshAgent.BroadcastMessage()

Input parameters:
 - NavMeshAgent Instance (NavMeshAgent)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
public class NavMeshAgentBroadcastMessageDo2 : LogicBlock
{
    [NonSerialized] public Variable NavMeshAgentIn;
    [NonSerialized] [Parameter(VariableType.Out, typeof(string), Name = "Error Message")] public Variable errorMessage;
    [NonSerialized] [Parameter(VariableType.In, typeof(string), Name = "methodName")] public Variable methodNameIn;
    [NonSerialized] [Parameter(VariableType.Out, typeof(string), Name = "methodName")] public Variable methodNameOut;
    [NonSerialized] public Variable result;
    public override void OnInitializeDefaultData()
    {
        RegisterOutputTrigger("Exit");
        RegisterOutputTrigger("Error");
    }
    [EntryTrigger]
    public void In()
    {
        var NavMeshAgentInValue = NavMeshAgentIn.Value as UnityEngine.NavMeshAgent;
        if (NavMeshAgentInValue == null)
        {
            errorMessage.Value = "NavMeshAgent Instance is NULL";
            ActivateTrigger("Error");
            return;
        }
        // Only the name is cast here. Null passes through and reaches Unity as is.
        NavMeshAgentInValue.BroadcastMessage((string)methodNameIn.Value);
        methodNameOut.Value = methodNameIn.Value;
        // As in the other messaging blocks, result receives the agent, because BroadcastMessage
        // returns void.
        result.Value = NavMeshAgentInValue;
        ActivateTrigger();
        return;
    }
}

/// <summary>
/// Broadcasts with an options input but no argument. DontRequireReceiver lets a subtree with no
/// matching method pass without an error log.
/// </summary>
[VisualLogicBlock("BroadcastMessage", "UnityEngine/NavMeshAgent", ParentName = "[Inherited] NavMeshAgent Do")]
[ObsoleteAttribute]
[VisualLogicBlockDescription(@"NavMeshAgent.BroadcastMessage()

Input parameters:
 - NavMeshAgent Instance (NavMeshAgent)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
public class NavMeshAgentBroadcastMessageDo3 : LogicBlock
{
    [NonSerialized] public Variable NavMeshAgentIn;
    [NonSerialized] [Parameter(VariableType.Out, typeof(string), Name = "Error Message")] public Variable errorMessage;
    [NonSerialized] [Parameter(VariableType.In, typeof(string), Name = "methodName")] public Variable methodNameIn;
    [NonSerialized] [Parameter(VariableType.Out, typeof(string), Name = "methodName")] public Variable methodNameOut;
    [NonSerialized] [Parameter(VariableType.In, typeof(SendMessageOptions), Name = "options")] public Variable optionsIn;
    [NonSerialized] [Parameter(VariableType.Out, typeof(SendMessageOptions), Name = "options")] public Variable optionsOut;
    [NonSerialized] public Variable result;
    public override void OnInitializeDefaultData()
    {
        RegisterOutputTrigger("Exit");
        RegisterOutputTrigger("Error");
    }
    [EntryTrigger]
    public void In()
    {
        var NavMeshAgentInValue = NavMeshAgentIn.Value as UnityEngine.NavMeshAgent;
        if (NavMeshAgentInValue == null)
        {
            errorMessage.Value = "NavMeshAgent Instance is NULL";
            ActivateTrigger("Error");
            return;
        }
        // The options value is unboxed here, so it must be a boxed SendMessageOptions when In
        // runs.
        NavMeshAgentInValue.BroadcastMessage((string)methodNameIn.Value, (UnityEngine.SendMessageOptions)optionsIn.Value);
        methodNameOut.Value = methodNameIn.Value;
        optionsOut.Value = optionsIn.Value;
        result.Value = NavMeshAgentInValue;
        ActivateTrigger();
        return;
    }
}

/// <summary>
/// Reads the agent's instance ID, an int that Unity assigns to each Object and that distinguishes
/// it from the other objects in the running session.
/// </summary>
[VisualLogicBlock("GetInstanceID", "UnityEngine/NavMeshAgent", ParentName = "[Inherited] NavMeshAgent Do")]
[ObsoleteAttribute]
[VisualLogicBlockDescription(@"NavMeshAgent.GetInstanceID()

Input parameters:
 - NavMeshAgent Instance (NavMeshAgent)

Output parameters:
 - result (Int32)
")]
public class NavMeshAgentGetInstanceIDDo : LogicBlock
{
    [NonSerialized] public Variable NavMeshAgentIn;
    [NonSerialized] [Parameter(VariableType.Out, typeof(string), Name = "Error Message")] public Variable errorMessage;
    /// <summary>
    /// Unlike the messaging blocks, result here is a declared int output and receives
    /// GetInstanceID's return value instead of the agent.
    /// </summary>
    [NonSerialized] [Parameter(VariableType.Out, typeof(int), Name = "result")] public Variable result;
    public override void OnInitializeDefaultData()
    {
        RegisterOutputTrigger("Exit");
        RegisterOutputTrigger("Error");
    }
    [EntryTrigger]
    public void In()
    {
        var NavMeshAgentInValue = NavMeshAgentIn.Value as UnityEngine.NavMeshAgent;
        if (NavMeshAgentInValue == null)
        {
            errorMessage.Value = "NavMeshAgent Instance is NULL";
            ActivateTrigger("Error");
            return;
        }
        // No input is echoed; result is the only output written before the success trigger.
        result.Value = NavMeshAgentInValue.GetInstanceID();
        ActivateTrigger();
        return;
    }
}

/// <summary>
/// Reads InnerException from a MissingReferenceException, the exception Unity raises when script
/// code accesses an Object that has been destroyed. Unlike the NavMeshAgent blocks in this file, it
/// is not marked obsolete.
/// </summary>
[VisualLogicBlock("InnerException", "UnityEngine/MissingReferenceException", ParentName = "[Inherited] MissingReferenceException Get")]
[VisualLogicBlockDescription(@"Return InnerException (Exception) property of MissingReferenceException")]
public class MissingReferenceExceptionInnerExceptionGet : LogicBlock
{
    [NonSerialized] public Variable MissingReferenceExceptionIn;
    /// <summary>
    /// Declared without a Parameter attribute. It receives the inner exception on the success path.
    /// </summary>
    [NonSerialized] public Variable innerexceptionOut;
    [NonSerialized] [Parameter(VariableType.Out, typeof(string), Name = "Error Message")] public Variable errorMessage;
    public override void OnInitializeDefaultData()
    {
        RegisterOutputTrigger("Exit");
        RegisterOutputTrigger("Error");
    }
    [EntryTrigger]
    public void In()
    {
        // Tests for a usable value first, the reverse of the NavMeshAgent blocks, with the same
        // outcome: an unset value or one of another type leads to the Error trigger.
        var MissingReferenceExceptionInValue = MissingReferenceExceptionIn.Value as UnityEngine.MissingReferenceException;
        if (MissingReferenceExceptionInValue != null)
        {
            // InnerException comes from System.Exception and may be null. A null inner exception
            // still takes the success exit, so downstream blocks must allow for an empty output.
            innerexceptionOut.Value = MissingReferenceExceptionInValue.InnerException;
            ActivateTrigger();
            return;
        }
        else
        {
            // Names the exception type rather than an instance, in the same "... is NULL" wording
            // as the other blocks.
            errorMessage.Value = "MissingReferenceException is NULL";
            ActivateTrigger("Error");
            return;
        }
    }
}

}
