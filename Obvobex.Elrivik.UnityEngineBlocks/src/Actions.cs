/*
 * Exposes the Component methods GetComponentsInParent, GetComponents, CompareTag,
 * SendMessageUpwards and SendMessage, called on a HingeJoint, as visual logic blocks. Each block
 * is a LogicBlock subclass that registers its output triggers in OnInitializeDefaultData and does
 * its work when its In entry method runs. In reads the joint from HingeJointIn, casts the other
 * input Variables to the Unity parameter types, makes one Unity call, copies every parameter input
 * into its matching output and then fires a trigger. Blocks whose class names end in a digit wrap
 * other overloads under the same display name. The blocks share no state; each instance keeps its
 * values in its own Variables.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks;

using Obvobex.Elrivik.Runtime;
using UnityEngine;

#pragma warning disable 612

/// <summary>
/// Block for GetComponentsInParent(Type). It returns components of the given type found on the
/// joint's GameObject and on that object's ancestors. Inactive objects are skipped, because this
/// overload has no includeInactive argument.
/// </summary>
[VisualLogicBlock("GetComponentsInParent", "UnityEngine/HingeJoint", ParentName = "[Inherited] HingeJoint Do")]
[VisualLogicBlockDescription(@"HingeJoint.GetComponentsInParent()

Input parameters:
 - HingeJoint Instance (HingeJoint)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component[])
")]
[System.Obsolete]
public class HingeJointGetComponentsInParentDo : LogicBlock
{
    /// <summary>
    /// The target joint. In reads it with an as cast, so an unset value and a value of another type
    /// both take the Error path.
    /// </summary>
    public Variable HingeJointIn;

    /// <summary>
    /// Written only on the Error path. A successful run leaves whatever value it already held.
    /// </summary>
    [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
    public Variable errorMessage;

    [Parameter(VariableType.In, typeof(System.Type), Name = "t")]
    public Variable tIn;

    /// <summary>
    /// Set to the same value as tIn after a successful call. It is not touched when the block exits
    /// through Error.
    /// </summary>
    [Parameter(VariableType.Out, typeof(System.Type), Name = "t")]
    public Variable tOut;

    [Parameter(VariableType.Out, typeof(UnityEngine.Component[]), Name = "result")]
    public Variable result;

    /// <summary>
    /// Registers the two trigger names this block passes to ActivateTrigger. "Error" is fired by
    /// name when the joint is missing.
    /// </summary>
    public override void OnInitializeDefaultData()
    {
        base.RegisterOutputTrigger("Exit");
        base.RegisterOutputTrigger("Error");
    }

    [EntryTrigger]
    public void In()
    {
        // The local variable has the static type UnityEngine.HingeJoint, so the null test below
        // uses Unity's overloaded equality. That test is also true for a joint that has been
        // destroyed but is still referenced.
        UnityEngine.HingeJoint HingeJointIn = this.HingeJointIn.Value as UnityEngine.HingeJoint;

        // Stops before any Unity call. Only errorMessage is written, and all other outputs keep
        // their earlier values.
        if (HingeJointIn == null)
        {
            this.errorMessage.Value = "HingeJoint Instance is NULL";
            ActivateTrigger("Error");
            return;
        }

        // The cast to System.Type sends the input Type straight to Unity. For example, t =
        // typeof(Rigidbody) with a Rigidbody on the joint's parent gives a one-element Component[]
        // holding that Rigidbody.
        result.Value = HingeJointIn.GetComponentsInParent((System.Type)tIn.Value);
        tOut.Value = tIn.Value;

        ActivateTrigger();
    }
}

/// <summary>
/// Overload that also takes includeInactive. When it is true, components on inactive ancestors are
/// included in the result as well.
/// </summary>
[VisualLogicBlock("GetComponentsInParent", "UnityEngine/HingeJoint", ParentName = "[Inherited] HingeJoint Do")]
[VisualLogicBlockDescription(@"HingeJoint.GetComponentsInParent()

Input parameters:
 - HingeJoint Instance (HingeJoint)
 - t (Type)
 - includeInactive (Boolean)

Output parameters:
 - t (Type)
 - includeInactive (Boolean)
 - result (Component[])
")]
[System.Obsolete]
public class HingeJointGetComponentsInParentDo1 : LogicBlock
{
    public Variable HingeJointIn;

    [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
    public Variable errorMessage;

    [Parameter(VariableType.In, typeof(System.Type), Name = "t")]
    public Variable tIn;

    [Parameter(VariableType.Out, typeof(System.Type), Name = "t")]
    public Variable tOut;

    /// <summary>
    /// Must hold a boxed bool when In runs, because the value is unboxed for the call.
    /// </summary>
    [Parameter(VariableType.In, typeof(System.Boolean), Name = "includeInactive")]
    public Variable includeInactiveIn;

    [Parameter(VariableType.Out, typeof(System.Boolean), Name = "includeInactive")]
    public Variable includeInactiveOut;

    [Parameter(VariableType.Out, typeof(UnityEngine.Component[]), Name = "result")]
    public Variable result;

    public override void OnInitializeDefaultData()
    {
        base.RegisterOutputTrigger("Exit");
        base.RegisterOutputTrigger("Error");
    }

    [EntryTrigger]
    public void In()
    {
        UnityEngine.HingeJoint HingeJointIn = this.HingeJointIn.Value as UnityEngine.HingeJoint;

        if (HingeJointIn == null)
        {
            this.errorMessage.Value = "HingeJoint Instance is NULL";
            ActivateTrigger("Error");
            return;
        }

        // Unboxing to System.Boolean throws NullReferenceException when the input is null and
        // InvalidCastException when it holds any other type. An unset includeInactive therefore
        // raises an exception instead of taking the Error path.
        result.Value = HingeJointIn.GetComponentsInParent((System.Type)tIn.Value, (System.Boolean)includeInactiveIn.Value);
        tOut.Value = tIn.Value;
        // Echoes the flag only after the call returns normally.
        includeInactiveOut.Value = includeInactiveIn.Value;

        ActivateTrigger();
    }
}

/// <summary>
/// Block for GetComponents(Type). Unlike the InParent blocks, it searches only the joint's own
/// GameObject, so a component on a parent is not returned.
/// </summary>
[VisualLogicBlock("GetComponents", "UnityEngine/HingeJoint", ParentName = "[Inherited] HingeJoint Do")]
[VisualLogicBlockDescription(@"HingeJoint.GetComponents()

Input parameters:
 - HingeJoint Instance (HingeJoint)
 - type (Type)

Output parameters:
 - type (Type)
 - result (Component[])
")]
[System.Obsolete]
public class HingeJointGetComponentsDo : LogicBlock
{
    public Variable HingeJointIn;

    [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
    public Variable errorMessage;

    [Parameter(VariableType.In, typeof(System.Type), Name = "type")]
    public Variable typeIn;

    [Parameter(VariableType.Out, typeof(System.Type), Name = "type")]
    public Variable typeOut;

    [Parameter(VariableType.Out, typeof(UnityEngine.Component[]), Name = "result")]
    public Variable result;

    public override void OnInitializeDefaultData()
    {
        base.RegisterOutputTrigger("Exit");
        base.RegisterOutputTrigger("Error");
    }

    [EntryTrigger]
    public void In()
    {
        UnityEngine.HingeJoint HingeJointIn = this.HingeJointIn.Value as UnityEngine.HingeJoint;

        if (HingeJointIn == null)
        {
            this.errorMessage.Value = "HingeJoint Instance is NULL";
            ActivateTrigger("Error");
            return;
        }

        // For example, type = typeof(Joint) returns every Joint-derived component on the
        // GameObject, this HingeJoint included.
        result.Value = HingeJointIn.GetComponents((System.Type)typeIn.Value);
        typeOut.Value = typeIn.Value;

        ActivateTrigger();
    }
}

/// <summary>
/// Overload that writes into a caller-supplied List&lt;Component&gt; instead of returning an array.
/// The list travels through the results input and output pair.
/// </summary>
[VisualLogicBlock("GetComponents", "UnityEngine/HingeJoint", ParentName = "[Inherited] HingeJoint Do")]
[VisualLogicBlockDescription(@"HingeJoint.GetComponents()

Input parameters:
 - HingeJoint Instance (HingeJoint)
 - type (Type)
 - results (List`1)

Output parameters:
 - type (Type)
 - results (List<Component>)
")]
[System.Obsolete]
public class HingeJointGetComponentsDo1 : LogicBlock
{
    public Variable HingeJointIn;

    [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
    public Variable errorMessage;

    [Parameter(VariableType.In, typeof(System.Type), Name = "type")]
    public Variable typeIn;

    [Parameter(VariableType.Out, typeof(System.Type), Name = "type")]
    public Variable typeOut;

    /// <summary>
    /// Must hold a List&lt;Component&gt; when In runs. The cast below throws InvalidCastException
    /// for any other type.
    /// </summary>
    [Parameter(VariableType.In, typeof(System.Collections.Generic.List<UnityEngine.Component>), Name = "results")]
    public Variable resultsIn;

    [Parameter(VariableType.Out, typeof(System.Collections.Generic.List<UnityEngine.Component>), Name = "results")]
    public Variable resultsOut;

    /// <summary>
    /// Has no Parameter attribute, unlike the block's other Variables. After a successful call it
    /// is given the joint itself, not the list.
    /// </summary>
    public Variable result;

    public override void OnInitializeDefaultData()
    {
        base.RegisterOutputTrigger("Exit");
        base.RegisterOutputTrigger("Error");
    }

    [EntryTrigger]
    public void In()
    {
        UnityEngine.HingeJoint HingeJointIn = this.HingeJointIn.Value as UnityEngine.HingeJoint;

        if (HingeJointIn == null)
        {
            this.errorMessage.Value = "HingeJoint Instance is NULL";
            ActivateTrigger("Error");
            return;
        }

        // The call returns nothing. Its matches go into the list object passed from resultsIn, and
        // resultsOut is then given that same input value.
        HingeJointIn.GetComponents((System.Type)typeIn.Value, (System.Collections.Generic.List<UnityEngine.Component>)resultsIn.Value);
        typeOut.Value = typeIn.Value;
        resultsOut.Value = resultsIn.Value;
        result.Value = HingeJointIn;

        ActivateTrigger();
    }
}

/// <summary>
/// Block for CompareTag. It branches on the comparison: a match fires the trigger through the
/// no-argument ActivateTrigger, and a mismatch fires "FALSE". It writes no error message.
/// </summary>
[VisualLogicBlock("CompareTag", "UnityEngine/HingeJoint", ParentName = "[Inherited] HingeJoint Do")]
[VisualLogicBlockDescription(@"HingeJoint.CompareTag()

Input parameters:
 - HingeJoint Instance (HingeJoint)
 - tag (String)

Output parameters:
 - tag (String)
 - result (Boolean)
")]
[System.Obsolete]
public class HingeJointCompareTagDo : LogicBlock
{
    public Variable HingeJointIn;

    [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
    public Variable errorMessage;

    [Parameter(VariableType.In, typeof(System.String), Name = "tag")]
    public Variable tagIn;

    [Parameter(VariableType.Out, typeof(System.String), Name = "tag")]
    public Variable tagOut;

    [Parameter(VariableType.Out, typeof(System.Boolean), Name = "result")]
    public Variable result;

    public override void OnInitializeDefaultData()
    {
        // Registers TRUE and FALSE instead of Exit and Error. No Error trigger exists here, so a
        // bad instance cannot be reported through a trigger.
        base.RegisterOutputTrigger("TRUE");
        base.RegisterOutputTrigger("FALSE");
    }

    [EntryTrigger]
    public void In()
    {
        // A direct cast, not as. A value of another type throws InvalidCastException here, and a
        // null value passes the cast but throws NullReferenceException on the CompareTag call.
        UnityEngine.HingeJoint HingeJointIn = (UnityEngine.HingeJoint)this.HingeJointIn.Value;

        // The tag string goes to Unity unchanged. For example, with the joint's GameObject tagged
        // "Player", tag "Player" stores true and tag "Enemy" stores false.
        result.Value = HingeJointIn.CompareTag((System.String)tagIn.Value);
        tagOut.Value = tagIn.Value;

        // Reads the boxed result back from the output Variable instead of holding it in a local,
        // so the branch follows whatever result.Value holds after the assignment.
        if ((bool)result.Value)
        {
            ActivateTrigger();
        }
        else
        {
            ActivateTrigger("FALSE");
        }
    }
}

/// <summary>
/// Block for SendMessageUpwards(string, object, SendMessageOptions). It invokes the named method on
/// the joint's GameObject and on each of its ancestors, passing value as the argument.
/// </summary>
[VisualLogicBlock("SendMessageUpwards", "UnityEngine/HingeJoint", ParentName = "[Inherited] HingeJoint Do")]
[VisualLogicBlockDescription(@"HingeJoint.SendMessageUpwards()

Input parameters:
 - HingeJoint Instance (HingeJoint)
 - methodName (String)
 - value (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - value (System.Object)
 - options (SendMessageOptions)
")]
[System.Obsolete]
public class HingeJointSendMessageUpwardsDo : LogicBlock
{
    public Variable HingeJointIn;

    [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
    public Variable errorMessage;

    [Parameter(VariableType.In, typeof(System.String), Name = "methodName")]
    public Variable methodNameIn;

    [Parameter(VariableType.Out, typeof(System.String), Name = "methodName")]
    public Variable methodNameOut;

    [Parameter(VariableType.In, typeof(System.Object), Name = "value")]
    public Variable valueIn;

    [Parameter(VariableType.Out, typeof(System.Object), Name = "value")]
    public Variable valueOut;

    [Parameter(VariableType.In, typeof(UnityEngine.SendMessageOptions), Name = "options")]
    public Variable optionsIn;

    [Parameter(VariableType.Out, typeof(UnityEngine.SendMessageOptions), Name = "options")]
    public Variable optionsOut;

    /// <summary>
    /// Has no Parameter attribute. A successful run sets it to the joint the message was sent from.
    /// </summary>
    public Variable result;

    public override void OnInitializeDefaultData()
    {
        base.RegisterOutputTrigger("Exit");
        base.RegisterOutputTrigger("Error");
    }

    [EntryTrigger]
    public void In()
    {
        UnityEngine.HingeJoint HingeJointIn = this.HingeJointIn.Value as UnityEngine.HingeJoint;

        if (HingeJointIn == null)
        {
            this.errorMessage.Value = "HingeJoint Instance is NULL";
            ActivateTrigger("Error");
            return;
        }

        // options is unboxed, so it must hold a SendMessageOptions value. value is passed as a
        // plain object and needs no cast. With RequireReceiver, Unity reports an error when no
        // receiver method is found.
        HingeJointIn.SendMessageUpwards((System.String)methodNameIn.Value, valueIn.Value, (UnityEngine.SendMessageOptions)optionsIn.Value);
        methodNameOut.Value = methodNameIn.Value;
        valueOut.Value = valueIn.Value;
        optionsOut.Value = optionsIn.Value;
        result.Value = HingeJointIn;

        ActivateTrigger();
    }
}

/// <summary>
/// Overload without options. Unity's default options for SendMessageUpwards apply to the call.
/// </summary>
[VisualLogicBlock("SendMessageUpwards", "UnityEngine/HingeJoint", ParentName = "[Inherited] HingeJoint Do")]
[VisualLogicBlockDescription(@"HingeJoint.SendMessageUpwards()

Input parameters:
 - HingeJoint Instance (HingeJoint)
 - methodName (String)
 - value (Object)

Output parameters:
 - methodName (String)
 - value (System.Object)
")]
[System.Obsolete]
public class HingeJointSendMessageUpwardsDo1 : LogicBlock
{
    public Variable HingeJointIn;

    [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
    public Variable errorMessage;

    [Parameter(VariableType.In, typeof(System.String), Name = "methodName")]
    public Variable methodNameIn;

    [Parameter(VariableType.Out, typeof(System.String), Name = "methodName")]
    public Variable methodNameOut;

    [Parameter(VariableType.In, typeof(System.Object), Name = "value")]
    public Variable valueIn;

    [Parameter(VariableType.Out, typeof(System.Object), Name = "value")]
    public Variable valueOut;

    public Variable result;

    public override void OnInitializeDefaultData()
    {
        base.RegisterOutputTrigger("Exit");
        base.RegisterOutputTrigger("Error");
    }

    [EntryTrigger]
    public void In()
    {
        UnityEngine.HingeJoint HingeJointIn = this.HingeJointIn.Value as UnityEngine.HingeJoint;

        if (HingeJointIn == null)
        {
            this.errorMessage.Value = "HingeJoint Instance is NULL";
            ActivateTrigger("Error");
            return;
        }

        // value is handed to Unity as an object, so a null input is passed along as the argument
        // instead of being rejected.
        HingeJointIn.SendMessageUpwards((System.String)methodNameIn.Value, valueIn.Value);
        methodNameOut.Value = methodNameIn.Value;
        valueOut.Value = valueIn.Value;
        result.Value = HingeJointIn;

        ActivateTrigger();
    }
}

/// <summary>
/// The smallest SendMessageUpwards overload: it takes only a method name and passes no argument to
/// the receivers.
/// </summary>
[VisualLogicBlock("SendMessageUpwards", "UnityEngine/HingeJoint", ParentName = "[Inherited] HingeJoint Do")]
[VisualLogicBlockDescription(@"HingeJoint.SendMessageUpwards()

Input parameters:
 - HingeJoint Instance (HingeJoint)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
[System.Obsolete]
public class HingeJointSendMessageUpwardsDo2 : LogicBlock
{
    public Variable HingeJointIn;

    [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
    public Variable errorMessage;

    [Parameter(VariableType.In, typeof(System.String), Name = "methodName")]
    public Variable methodNameIn;

    [Parameter(VariableType.Out, typeof(System.String), Name = "methodName")]
    public Variable methodNameOut;

    public Variable result;

    public override void OnInitializeDefaultData()
    {
        base.RegisterOutputTrigger("Exit");
        base.RegisterOutputTrigger("Error");
    }

    [EntryTrigger]
    public void In()
    {
        UnityEngine.HingeJoint HingeJointIn = this.HingeJointIn.Value as UnityEngine.HingeJoint;

        if (HingeJointIn == null)
        {
            this.errorMessage.Value = "HingeJoint Instance is NULL";
            ActivateTrigger("Error");
            return;
        }

        // A null methodName input is cast without error and goes to Unity as a null string.
        HingeJointIn.SendMessageUpwards((System.String)methodNameIn.Value);
        methodNameOut.Value = methodNameIn.Value;
        result.Value = HingeJointIn;

        ActivateTrigger();
    }
}

/// <summary>
/// Overload taking a method name and options but no argument value.
/// </summary>
[VisualLogicBlock("SendMessageUpwards", "UnityEngine/HingeJoint", ParentName = "[Inherited] HingeJoint Do")]
[VisualLogicBlockDescription(@"HingeJoint.SendMessageUpwards()

Input parameters:
 - HingeJoint Instance (HingeJoint)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
[System.Obsolete]
public class HingeJointSendMessageUpwardsDo3 : LogicBlock
{
    public Variable HingeJointIn;

    [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
    public Variable errorMessage;

    [Parameter(VariableType.In, typeof(System.String), Name = "methodName")]
    public Variable methodNameIn;

    [Parameter(VariableType.Out, typeof(System.String), Name = "methodName")]
    public Variable methodNameOut;

    [Parameter(VariableType.In, typeof(UnityEngine.SendMessageOptions), Name = "options")]
    public Variable optionsIn;

    [Parameter(VariableType.Out, typeof(UnityEngine.SendMessageOptions), Name = "options")]
    public Variable optionsOut;

    public Variable result;

    public override void OnInitializeDefaultData()
    {
        base.RegisterOutputTrigger("Exit");
        base.RegisterOutputTrigger("Error");
    }

    [EntryTrigger]
    public void In()
    {
        UnityEngine.HingeJoint HingeJointIn = this.HingeJointIn.Value as UnityEngine.HingeJoint;

        if (HingeJointIn == null)
        {
            this.errorMessage.Value = "HingeJoint Instance is NULL";
            ActivateTrigger("Error");
            return;
        }

        // optionsIn must hold a boxed SendMessageOptions value. Unboxing throws
        // NullReferenceException if it is unset.
        HingeJointIn.SendMessageUpwards((System.String)methodNameIn.Value, (UnityEngine.SendMessageOptions)optionsIn.Value);
        methodNameOut.Value = methodNameIn.Value;
        optionsOut.Value = optionsIn.Value;
        result.Value = HingeJointIn;

        ActivateTrigger();
    }
}

/// <summary>
/// Block for SendMessage(string, object, SendMessageOptions). Unlike SendMessageUpwards, it reaches
/// only the components on the joint's own GameObject, not on its ancestors.
/// </summary>
[VisualLogicBlock("SendMessage", "UnityEngine/HingeJoint", ParentName = "[Inherited] HingeJoint Do")]
[VisualLogicBlockDescription(@"HingeJoint.SendMessage()

Input parameters:
 - HingeJoint Instance (HingeJoint)
 - methodName (String)
 - value (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - value (System.Object)
 - options (SendMessageOptions)
")]
[System.Obsolete]
public class HingeJointSendMessageDo : LogicBlock
{
    public Variable HingeJointIn;

    [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
    public Variable errorMessage;

    [Parameter(VariableType.In, typeof(System.String), Name = "methodName")]
    public Variable methodNameIn;

    [Parameter(VariableType.Out, typeof(System.String), Name = "methodName")]
    public Variable methodNameOut;

    [Parameter(VariableType.In, typeof(System.Object), Name = "value")]
    public Variable valueIn;

    [Parameter(VariableType.Out, typeof(System.Object), Name = "value")]
    public Variable valueOut;

    [Parameter(VariableType.In, typeof(UnityEngine.SendMessageOptions), Name = "options")]
    public Variable optionsIn;

    [Parameter(VariableType.Out, typeof(UnityEngine.SendMessageOptions), Name = "options")]
    public Variable optionsOut;

    public Variable result;

    public override void OnInitializeDefaultData()
    {
        base.RegisterOutputTrigger("Exit");
        base.RegisterOutputTrigger("Error");
    }

    [EntryTrigger]
    public void In()
    {
        UnityEngine.HingeJoint HingeJointIn = this.HingeJointIn.Value as UnityEngine.HingeJoint;

        if (HingeJointIn == null)
        {
            this.errorMessage.Value = "HingeJoint Instance is NULL";
            ActivateTrigger("Error");
            return;
        }

        // For example, methodName "OnHit" with value 5 calls OnHit(5) on each script on the
        // joint's GameObject that defines it. Setting options to DontRequireReceiver suppresses
        // the error when no script defines OnHit.
        HingeJointIn.SendMessage((System.String)methodNameIn.Value, valueIn.Value, (UnityEngine.SendMessageOptions)optionsIn.Value);
        methodNameOut.Value = methodNameIn.Value;
        valueOut.Value = valueIn.Value;
        optionsOut.Value = optionsIn.Value;
        result.Value = HingeJointIn;

        ActivateTrigger();
    }
}

/// <summary>
/// SendMessage overload without options. Unity's default options apply.
/// </summary>
[VisualLogicBlock("SendMessage", "UnityEngine/HingeJoint", ParentName = "[Inherited] HingeJoint Do")]
[VisualLogicBlockDescription(@"HingeJoint.SendMessage()

Input parameters:
 - HingeJoint Instance (HingeJoint)
 - methodName (String)
 - value (Object)

Output parameters:
 - methodName (String)
 - value (System.Object)
")]
[System.Obsolete]
public class HingeJointSendMessageDo1 : LogicBlock
{
    public Variable HingeJointIn;

    [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
    public Variable errorMessage;

    [Parameter(VariableType.In, typeof(System.String), Name = "methodName")]
    public Variable methodNameIn;

    [Parameter(VariableType.Out, typeof(System.String), Name = "methodName")]
    public Variable methodNameOut;

    [Parameter(VariableType.In, typeof(System.Object), Name = "value")]
    public Variable valueIn;

    [Parameter(VariableType.Out, typeof(System.Object), Name = "value")]
    public Variable valueOut;

    public Variable result;

    public override void OnInitializeDefaultData()
    {
        base.RegisterOutputTrigger("Exit");
        base.RegisterOutputTrigger("Error");
    }

    [EntryTrigger]
    public void In()
    {
        UnityEngine.HingeJoint HingeJointIn = this.HingeJointIn.Value as UnityEngine.HingeJoint;

        if (HingeJointIn == null)
        {
            this.errorMessage.Value = "HingeJoint Instance is NULL";
            ActivateTrigger("Error");
            return;
        }

        // Passes value unchanged as the single argument to each receiver. The outputs are copied
        // only after SendMessage returns.
        HingeJointIn.SendMessage((System.String)methodNameIn.Value, valueIn.Value);
        methodNameOut.Value = methodNameIn.Value;
        valueOut.Value = valueIn.Value;
        result.Value = HingeJointIn;

        ActivateTrigger();
    }
}
