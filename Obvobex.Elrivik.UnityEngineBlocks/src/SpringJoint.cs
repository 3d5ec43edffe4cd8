/*
 * Wraps Unity's message-dispatch calls on a SpringJoint (SendMessage, SendMessageUpwards and
 * BroadcastMessage) as visual logic blocks, with each LogicBlock subclass wrapping one overload.
 * Every block registers Exit and Error triggers at setup. Its entry method then reads the joint
 * from SpringJointIn and sends a missing or non-SpringJoint value to Error with a fixed message.
 * Otherwise it makes the Unity call, copies each input to its matching output, stores the joint in
 * result and fires the argument-less trigger. No state is shared between blocks; each one works
 * only through its own Variable fields.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
/// <summary>
/// Wraps SendMessageUpwards(methodName, value): Unity invokes the named method on every
/// MonoBehaviour of the joint's GameObject and of each ancestor, passing value. The block is
/// grouped under the same category and parent name as its siblings, and it is told apart from them
/// only by its parameter set.
/// </summary>
[VisualLogicBlockDescription(@"SpringJoint.SendMessageUpwards()

Input parameters:
 - SpringJoint Instance (SpringJoint)
 - methodName (String)
 - value (Object)

Output parameters:
 - methodName (String)
 - value (System.Object)
")]
[VisualLogicBlock("SendMessageUpwards", "UnityEngine/SpringJoint", ParentName = "[Inherited] SpringJoint Do")]
[Obsolete]
		public class SpringJointSendMessageUpwardsDo1 : LogicBlock
{
	/// <summary>
	/// Holds the joint to act on. Unlike the named inputs it carries no Parameter attribute; In
	/// reads it only through an `as` cast, so any value type is accepted here.
	/// </summary>
	public Variable SpringJointIn;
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
	/// <summary>
	/// Receives the joint itself on success, so later blocks can chain further calls on the same
	/// instance. On the Error path it is left untouched.
	/// </summary>
	public Variable result;

    /// <summary>
    /// Both triggers are registered before any run, because In may fire either one. Error is fired
    /// by name, while success uses the argument-less ActivateTrigger.
    /// </summary>
    public override void OnInitializeDefaultData()
    {
        RegisterOutputTrigger("Exit");
        RegisterOutputTrigger("Error");
    }

	[EntryTriggerAttribute]
	public void In()
	{
        // The `as` cast yields null for a missing value or for an object of another type. Because
        // the variable is typed UnityEngine.SpringJoint, the following `== null` uses Unity's
        // overloaded equality, so a destroyed joint also counts as null.
        var SpringJoint = SpringJointIn.Value as UnityEngine.SpringJoint;
        if (SpringJoint == null)
        {
            // This is the only place errorMessage is written; a successful run leaves whatever
            // text it held from an earlier failure.
            errorMessage.Value = "SpringJoint Instance is NULL";
            ActivateTrigger("Error");
            return;
        }
                        // The call runs the receivers synchronously, before any output below is
                        // written, so a receiver that reads this block's outputs still sees the
                        // previous run's values. If methodNameIn holds a non-string, the cast
                        // throws and neither trigger fires.
                        SpringJoint.SendMessageUpwards((string)methodNameIn.Value, valueIn.Value);
                        // The inputs are echoed unchanged to the outputs so downstream blocks can
                        // reuse them without wiring back to the original sources.
                        methodNameOut.Value = (string)methodNameIn.Value;
                        valueOut.Value = valueIn.Value;
		result.Value = SpringJoint;

		// This is reached only after the Unity call and every output write have returned without
		// throwing.
		ActivateTrigger();
	}
}

/// <summary>
/// Wraps the name-only SendMessageUpwards overload: the joint's GameObject and its ancestors
/// receive a call with no argument. It has no value or options ports, so it has the fewest fields
/// of the upwards variants.
/// </summary>
[VisualLogicBlock("SendMessageUpwards", "UnityEngine/SpringJoint", ParentName = "[Inherited] SpringJoint Do")]
[VisualLogicBlockDescription(@"SpringJoint.SendMessageUpwards()

Input parameters:
 - SpringJoint Instance (SpringJoint)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
[Obsolete]
		public class SpringJointSendMessageUpwardsDo2 : LogicBlock
{
	public Variable SpringJointIn;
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

	[EntryTriggerAttribute]
	public void In()
	{
        var SpringJoint = SpringJointIn.Value as UnityEngine.SpringJoint;
        if (SpringJoint == null)
        {
            errorMessage.Value = "SpringJoint Instance is NULL";
            ActivateTrigger("Error");
            return;
        }
                        // Unity's name-only overload uses SendMessageOptions.RequireReceiver, so
                        // an error is logged when no component along the chain defines the method;
                        // the block still fires its success trigger afterwards.
                        SpringJoint.SendMessageUpwards((string)methodNameIn.Value);
                        methodNameOut.Value = (string)methodNameIn.Value;
		result.Value = SpringJoint;

		ActivateTrigger();
	}
}

/// <summary>
/// Wraps SendMessageUpwards(methodName, options). This lets the graph choose whether a missing
/// receiver is reported, without passing any argument to the receiver.
/// </summary>
[VisualLogicBlockDescription(@"SpringJoint.SendMessageUpwards()

Input parameters:
 - SpringJoint Instance (SpringJoint)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
[VisualLogicBlock("SendMessageUpwards", "UnityEngine/SpringJoint", ParentName = "[Inherited] SpringJoint Do")]
[Obsolete]
		public class SpringJointSendMessageUpwardsDo3 : LogicBlock
{
	public Variable SpringJointIn;
    [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
    public Variable errorMessage;
					[Parameter(VariableType.Input, typeof(string), Name = "methodName")]
                    public Variable methodNameIn;
                    [Parameter(VariableType.Output, typeof(string), Name = "methodName")]
                    public Variable methodNameOut;
					[Parameter(VariableType.Input, typeof(SendMessageOptions), Name = "options")]
                    public Variable optionsIn;
                    [Parameter(VariableType.Output, typeof(SendMessageOptions), Name = "options")]
                    public Variable optionsOut;
	public Variable result;

    public override void OnInitializeDefaultData()
    {
        RegisterOutputTrigger("Exit");
        RegisterOutputTrigger("Error");
    }

	[EntryTriggerAttribute]
	public void In()
	{
        var SpringJoint = SpringJointIn.Value as UnityEngine.SpringJoint;
        if (SpringJoint == null)
        {
            errorMessage.Value = "SpringJoint Instance is NULL";
            ActivateTrigger("Error");
            return;
        }
                        // optionsIn.Value is unboxed to SendMessageOptions. A null value makes the
                        // unboxing throw before the call, and a boxed value of an unrelated type
                        // throws InvalidCastException, so the options port must be fed a real enum
                        // value.
                        SpringJoint.SendMessageUpwards((string)methodNameIn.Value, (UnityEngine.SendMessageOptions)optionsIn.Value);
                        methodNameOut.Value = (string)methodNameIn.Value;
                        // The options are unboxed a second time here rather than reused from the
                        // call; both casts read the same input, so they yield the same value.
                        optionsOut.Value = (UnityEngine.SendMessageOptions)optionsIn.Value;
		result.Value = SpringJoint;

		ActivateTrigger();
	}
}

/// <summary>
/// Wraps SendMessage(methodName, value, options), the fullest SendMessage form. Unity targets only
/// MonoBehaviours on the joint's own GameObject, neither parents nor children, and the options
/// decide whether a missing receiver is reported.
/// </summary>
[VisualLogicBlockDescription(@"SpringJoint.SendMessage()

Input parameters:
 - SpringJoint Instance (SpringJoint)
 - methodName (String)
 - value (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - value (System.Object)
 - options (SendMessageOptions)
")]
[VisualLogicBlock("SendMessage", "UnityEngine/SpringJoint", ParentName = "[Inherited] SpringJoint Do")]
[Obsolete]
		public class SpringJointSendMessageDo : LogicBlock
{
	public Variable SpringJointIn;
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
					[Parameter(VariableType.Input, typeof(SendMessageOptions), Name = "options")]
                    public Variable optionsIn;
                    [Parameter(VariableType.Output, typeof(SendMessageOptions), Name = "options")]
                    public Variable optionsOut;
	public Variable result;

    public override void OnInitializeDefaultData()
    {
        RegisterOutputTrigger("Exit");
        RegisterOutputTrigger("Error");
    }

	[EntryTriggerAttribute]
	public void In()
	{
        var SpringJoint = SpringJointIn.Value as UnityEngine.SpringJoint;
        if (SpringJoint == null)
        {
            errorMessage.Value = "SpringJoint Instance is NULL";
            ActivateTrigger("Error");
            return;
        }
                        // Arguments are evaluated left to right, so a bad methodName cast throws
                        // before options is unboxed. Either failure stops In before any output or
                        // trigger is set.
                        SpringJoint.SendMessage((string)methodNameIn.Value, valueIn.Value, (UnityEngine.SendMessageOptions)optionsIn.Value);
                        methodNameOut.Value = (string)methodNameIn.Value;
                        // valueOut receives the same reference that was sent to the receivers, so
                        // any change a receiver makes to a mutable object is visible downstream
                        // through this port.
                        valueOut.Value = valueIn.Value;
                        optionsOut.Value = (UnityEngine.SendMessageOptions)optionsIn.Value;
		result.Value = SpringJoint;

		ActivateTrigger();
	}
}

/// <summary>
/// Wraps SendMessage(methodName, value) on the joint's own GameObject. It has no options port, so
/// Unity's default options apply.
/// </summary>
[VisualLogicBlockDescription(@"SpringJoint.SendMessage()

Input parameters:
 - SpringJoint Instance (SpringJoint)
 - methodName (String)
 - value (Object)

Output parameters:
 - methodName (String)
 - value (System.Object)
")]
[VisualLogicBlock("SendMessage", "UnityEngine/SpringJoint", ParentName = "[Inherited] SpringJoint Do")]
[Obsolete]
		public class SpringJointSendMessageDo1 : LogicBlock
{
	public Variable SpringJointIn;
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

	[EntryTriggerAttribute]
	public void In()
	{
        var SpringJoint = SpringJointIn.Value as UnityEngine.SpringJoint;
        if (SpringJoint == null)
        {
            errorMessage.Value = "SpringJoint Instance is NULL";
            ActivateTrigger("Error");
            return;
        }
                        // This two-argument overload uses RequireReceiver, so a GameObject with no
                        // matching method logs an error, yet the block still reaches its success
                        // trigger.
                        SpringJoint.SendMessage((string)methodNameIn.Value, valueIn.Value);
                        methodNameOut.Value = (string)methodNameIn.Value;
                        valueOut.Value = valueIn.Value;
		result.Value = SpringJoint;

		ActivateTrigger();
	}
}

/// <summary>
/// Wraps SendMessage(methodName) with no argument and default options. This is the minimal
/// SendMessage block: one named input, its echo, the error text and result.
/// </summary>
[Obsolete]
[VisualLogicBlockDescription(@"SpringJoint.SendMessage()

Input parameters:
 - SpringJoint Instance (SpringJoint)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
[VisualLogicBlock("SendMessage", "UnityEngine/SpringJoint", ParentName = "[Inherited] SpringJoint Do")]
		public class SpringJointSendMessageDo2 : LogicBlock
{
	public Variable SpringJointIn;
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

	[EntryTriggerAttribute]
	public void In()
	{
        var SpringJoint = SpringJointIn.Value as UnityEngine.SpringJoint;
        if (SpringJoint == null)
        {
            errorMessage.Value = "SpringJoint Instance is NULL";
            ActivateTrigger("Error");
            return;
        }
                        // A null methodName passes the string cast unchanged and is handed
                        // straight to Unity. The block makes no check of its own on the name.
                        SpringJoint.SendMessage((string)methodNameIn.Value);
                        methodNameOut.Value = (string)methodNameIn.Value;
		// result is set last among the outputs, but before the trigger fires, so chained blocks
		// always find the joint already stored.
		result.Value = SpringJoint;

		ActivateTrigger();
	}
}

/// <summary>
/// Wraps SendMessage(methodName, options) on the joint's own GameObject. The receiver gets no
/// argument, and the graph decides whether a missing receiver is reported.
/// </summary>
[VisualLogicBlockDescription(@"SpringJoint.SendMessage()

Input parameters:
 - SpringJoint Instance (SpringJoint)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
[VisualLogicBlock("SendMessage", "UnityEngine/SpringJoint", ParentName = "[Inherited] SpringJoint Do")]
[Obsolete]
		public class SpringJointSendMessageDo3 : LogicBlock
{
	public Variable SpringJointIn;
    [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
    public Variable errorMessage;
					[Parameter(VariableType.Input, typeof(string), Name = "methodName")]
                    public Variable methodNameIn;
                    [Parameter(VariableType.Output, typeof(string), Name = "methodName")]
                    public Variable methodNameOut;
					[Parameter(VariableType.Input, typeof(SendMessageOptions), Name = "options")]
                    public Variable optionsIn;
                    [Parameter(VariableType.Output, typeof(SendMessageOptions), Name = "options")]
                    public Variable optionsOut;
	public Variable result;

    public override void OnInitializeDefaultData()
    {
        RegisterOutputTrigger("Exit");
        RegisterOutputTrigger("Error");
    }

	[EntryTriggerAttribute]
	public void In()
	{
        var SpringJoint = SpringJointIn.Value as UnityEngine.SpringJoint;
        if (SpringJoint == null)
        {
            errorMessage.Value = "SpringJoint Instance is NULL";
            ActivateTrigger("Error");
            return;
        }
                        // For example, feeding DontRequireReceiver lets this call pass silently
                        // when no component on the GameObject defines the method, while
                        // RequireReceiver logs an error. Either way control continues to the
                        // output writes.
                        SpringJoint.SendMessage((string)methodNameIn.Value, (UnityEngine.SendMessageOptions)optionsIn.Value);
                        methodNameOut.Value = (string)methodNameIn.Value;
                        optionsOut.Value = (UnityEngine.SendMessageOptions)optionsIn.Value;
		result.Value = SpringJoint;

		ActivateTrigger();
	}
}

/// <summary>
/// Wraps BroadcastMessage(methodName, parameter, options). Unity calls the method on MonoBehaviours
/// of the joint's GameObject and of its children, which is the reverse direction of the upwards
/// blocks. This input is named parameter where the SendMessage blocks say value.
/// </summary>
[VisualLogicBlock("BroadcastMessage", "UnityEngine/SpringJoint", ParentName = "[Inherited] SpringJoint Do")]
[Obsolete]
[VisualLogicBlockDescription(@"SpringJoint.BroadcastMessage()

Input parameters:
 - SpringJoint Instance (SpringJoint)
 - methodName (String)
 - parameter (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - parameter (System.Object)
 - options (SendMessageOptions)
")]
		public class SpringJointBroadcastMessageDo : LogicBlock
{
	public Variable SpringJointIn;
    [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
    public Variable errorMessage;
					[Parameter(VariableType.Input, typeof(string), Name = "methodName")]
                    public Variable methodNameIn;
                    [Parameter(VariableType.Output, typeof(string), Name = "methodName")]
                    public Variable methodNameOut;
					[Parameter(VariableType.Input, typeof(object), Name = "parameter")]
                    public Variable parameterIn;
                    [Parameter(VariableType.Output, typeof(object), Name = "parameter")]
                    public Variable parameterOut;
					[Parameter(VariableType.Input, typeof(SendMessageOptions), Name = "options")]
                    public Variable optionsIn;
                    [Parameter(VariableType.Output, typeof(SendMessageOptions), Name = "options")]
                    public Variable optionsOut;
	public Variable result;

    public override void OnInitializeDefaultData()
    {
        RegisterOutputTrigger("Exit");
        RegisterOutputTrigger("Error");
    }

	[EntryTriggerAttribute]
	public void In()
	{
        var SpringJoint = SpringJointIn.Value as UnityEngine.SpringJoint;
        if (SpringJoint == null)
        {
            errorMessage.Value = "SpringJoint Instance is NULL";
            ActivateTrigger("Error");
            return;
        }
                        // Every matching receiver in the hierarchy runs before this call returns,
                        // so a deep hierarchy makes this single step as costly as all of its
                        // receivers together.
                        SpringJoint.BroadcastMessage((string)methodNameIn.Value, parameterIn.Value, (UnityEngine.SendMessageOptions)optionsIn.Value);
                        methodNameOut.Value = (string)methodNameIn.Value;
                        parameterOut.Value = parameterIn.Value;
                        // The options output mirrors the unboxed input, so a graph can pass the
                        // same choice on to a following broadcast.
                        optionsOut.Value = (UnityEngine.SendMessageOptions)optionsIn.Value;
		result.Value = SpringJoint;

		ActivateTrigger();
	}
}

/// <summary>
/// Wraps BroadcastMessage(methodName, parameter) with Unity's default options over the joint's
/// GameObject and its children.
/// </summary>
[VisualLogicBlock("BroadcastMessage", "UnityEngine/SpringJoint", ParentName = "[Inherited] SpringJoint Do")]
[VisualLogicBlockDescription(@"SpringJoint.BroadcastMessage()

Input parameters:
 - SpringJoint Instance (SpringJoint)
 - methodName (String)
 - parameter (Object)

Output parameters:
 - methodName (String)
 - parameter (System.Object)
")]
[Obsolete]
		public class SpringJointBroadcastMessageDo1 : LogicBlock
{
	public Variable SpringJointIn;
    [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
    public Variable errorMessage;
					[Parameter(VariableType.Input, typeof(string), Name = "methodName")]
                    public Variable methodNameIn;
                    [Parameter(VariableType.Output, typeof(string), Name = "methodName")]
                    public Variable methodNameOut;
					[Parameter(VariableType.Input, typeof(object), Name = "parameter")]
                    public Variable parameterIn;
                    [Parameter(VariableType.Output, typeof(object), Name = "parameter")]
                    public Variable parameterOut;
	public Variable result;

    public override void OnInitializeDefaultData()
    {
        RegisterOutputTrigger("Exit");
        RegisterOutputTrigger("Error");
    }

	[EntryTriggerAttribute]
	public void In()
	{
        var SpringJoint = SpringJointIn.Value as UnityEngine.SpringJoint;
        if (SpringJoint == null)
        {
            errorMessage.Value = "SpringJoint Instance is NULL";
            ActivateTrigger("Error");
            return;
        }
                        // With default RequireReceiver, an error is logged when no object in the
                        // broadcast set defines the method, but the block still takes its success
                        // path.
                        SpringJoint.BroadcastMessage((string)methodNameIn.Value, parameterIn.Value);
                        methodNameOut.Value = (string)methodNameIn.Value;
                        // The parameter reference is forwarded unchanged; for a value-type input
                        // it is the same boxed object that the receivers saw.
                        parameterOut.Value = parameterIn.Value;
		result.Value = SpringJoint;

		ActivateTrigger();
	}
}

/// <summary>
/// Wraps the name-only BroadcastMessage. The method is called with no argument on the joint's
/// GameObject and its children, using default options.
/// </summary>
[Obsolete]
[VisualLogicBlockDescription(@"SpringJoint.BroadcastMessage()

Input parameters:
 - SpringJoint Instance (SpringJoint)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
[VisualLogicBlock("BroadcastMessage", "UnityEngine/SpringJoint", ParentName = "[Inherited] SpringJoint Do")]
		public class SpringJointBroadcastMessageDo2 : LogicBlock
{
	public Variable SpringJointIn;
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

	[EntryTriggerAttribute]
	public void In()
	{
        var SpringJoint = SpringJointIn.Value as UnityEngine.SpringJoint;
        if (SpringJoint == null)
        {
            errorMessage.Value = "SpringJoint Instance is NULL";
            ActivateTrigger("Error");
            return;
        }
                        // Only methodNameIn is read, so a graph needs to wire just the joint and
                        // the name for this block to run.
                        SpringJoint.BroadcastMessage((string)methodNameIn.Value);
                        methodNameOut.Value = (string)methodNameIn.Value;
		result.Value = SpringJoint;

		ActivateTrigger();
	}
}

/// <summary>
/// Wraps BroadcastMessage(methodName, options). It is the broadcast counterpart of SendMessageDo3,
/// with no argument passed to receivers and the report-on-missing choice left to the graph.
/// </summary>
[Obsolete]
[VisualLogicBlock("BroadcastMessage", "UnityEngine/SpringJoint", ParentName = "[Inherited] SpringJoint Do")]
[VisualLogicBlockDescription(@"SpringJoint.BroadcastMessage()

Input parameters:
 - SpringJoint Instance (SpringJoint)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
		public class SpringJointBroadcastMessageDo3 : LogicBlock
{
	public Variable SpringJointIn;
    [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
    public Variable errorMessage;
					[Parameter(VariableType.Input, typeof(string), Name = "methodName")]
                    public Variable methodNameIn;
                    [Parameter(VariableType.Output, typeof(string), Name = "methodName")]
                    public Variable methodNameOut;
					[Parameter(VariableType.Input, typeof(SendMessageOptions), Name = "options")]
                    public Variable optionsIn;
                    [Parameter(VariableType.Output, typeof(SendMessageOptions), Name = "options")]
                    public Variable optionsOut;
	public Variable result;

    public override void OnInitializeDefaultData()
    {
        RegisterOutputTrigger("Exit");
        RegisterOutputTrigger("Error");
    }

	[EntryTriggerAttribute]
	public void In()
	{
        var SpringJoint = SpringJointIn.Value as UnityEngine.SpringJoint;
        if (SpringJoint == null)
        {
            errorMessage.Value = "SpringJoint Instance is NULL";
            ActivateTrigger("Error");
            return;
        }
                        // As in the other options blocks, a null or non-enum options input throws
                        // during unboxing, so neither Exit nor Error fires for that run.
                        SpringJoint.BroadcastMessage((string)methodNameIn.Value, (UnityEngine.SendMessageOptions)optionsIn.Value);
                        methodNameOut.Value = (string)methodNameIn.Value;
                        optionsOut.Value = (UnityEngine.SendMessageOptions)optionsIn.Value;
		// Here too the joint goes to result only after the broadcast has returned, so downstream
		// blocks never see it before the receivers have run.
		result.Value = SpringJoint;

		ActivateTrigger();
	}
}
}
