/*
 * Exposes UnityEngine.Component methods that a NavMeshAgent inherits as visual logic blocks, with
 * one class for each method overload. Each block holds its arguments and results in Variable
 * fields and registers its output triggers in OnInitializeDefaultData. It does its work when the
 * In entry trigger runs: read the agent from NavMeshAgentIn, call the Unity method with the cast
 * inputs, copy each input to its matching output, then fire a trigger. Every block except the
 * CompareTag one sends a missing agent to Error instead. The blocks share no state, so each
 * instance sees only the Variables wired to it.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Finds the first component of type t on the agent's GameObject or its children and stores it
    /// in result, which is null when nothing matches. The description string repeats the In and Out
    /// parameters declared below.
    /// </summary>
    [VisualLogicBlockDescription(
    @"NavMeshAgent.GetComponentInChildren()

Input parameters:
 - NavMeshAgent Instance (NavMeshAgent)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component)
")]
    [VisualLogicBlock("GetComponentInChildren", "UnityEngine/NavMeshAgent", ParentName = "[Inherited] NavMeshAgent Do")]
    [System.Obsolete]
    public class NavMeshAgentGetComponentInChildrenDo : LogicBlock
    {
        /// <summary>
        /// Holds the agent the block acts on. Unlike the other fields it has no Parameter
        /// attribute, and In reads it with an as cast, so a value of any other type counts as
        /// missing.
        /// </summary>
        public Variable NavMeshAgentIn;
        /// <summary>
        /// Written only on the missing-agent path, so after a successful run it keeps whatever
        /// value it had before.
        /// </summary>
        [Parameter(VariableType.Out, typeof(System.String), Name = "Error Message")]
        public Variable errorMessage;

        [Parameter(VariableType.In, typeof(System.Type), Name = "t")]
        public Variable tIn;

        [Parameter(VariableType.Out, typeof(System.Type), Name = "t")]
        public Variable tOut;

        [Parameter(VariableType.Out, typeof(UnityEngine.Component), Name = "result")]
        public Variable result;

        /// <summary>
        /// Registers the two triggers In can reach: Error is fired by name, and the normal path
        /// uses the parameterless ActivateTrigger.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            NavMeshAgent component = NavMeshAgentIn.Value as NavMeshAgent;
            // The == here uses UnityEngine.Object's overload, so a destroyed agent takes this
            // branch, as do a real null and a value that is not a NavMeshAgent.
            if (component == null)
            {
                // The message is set before the trigger fires, so blocks that run from Error can
                // already read it.
                errorMessage.Value = "NavMeshAgent Instance is NULL";
                this.ActivateTrigger("Error");
            }
            else
            {
                // The (Type) cast accepts null or a Type. Any other object throws
                // InvalidCastException here, before any output is written, and no trigger fires.
                this.result.Value = component.GetComponentInChildren((Type)this.tIn.Value);
                // The input type is echoed after the call, so the echo updates only once the
                // lookup has returned.
                this.tOut.Value = this.tIn.Value;
                // result may still be null at this point if no child carried a matching component;
                // the normal flow continues either way.
                this.ActivateTrigger();
            }
        }
    }

    /// <summary>
    /// Collects every component of type t on the agent's GameObject and its children into a
    /// Component array. Unity returns an empty array, not null, when nothing matches.
    /// </summary>
    [VisualLogicBlockDescription(
    @"NavMeshAgent.GetComponentsInChildren()

Input parameters:
 - NavMeshAgent Instance (NavMeshAgent)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component[])
")]
    [VisualLogicBlock("GetComponentsInChildren", "UnityEngine/NavMeshAgent", ParentName = "[Inherited] NavMeshAgent Do")]
    [System.Obsolete]
    public class NavMeshAgentGetComponentsInChildrenDo : LogicBlock
    {
        public Variable NavMeshAgentIn;
        [Parameter(VariableType.Out, typeof(System.String), Name = "Error Message")]
        public Variable errorMessage;

        [Parameter(VariableType.In, typeof(System.Type), Name = "t")]
        public Variable tIn;

        [Parameter(VariableType.Out, typeof(System.Type), Name = "t")]
        public Variable tOut;

        [Parameter(VariableType.Out, typeof(UnityEngine.Component[]), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            NavMeshAgent component = NavMeshAgentIn.Value as NavMeshAgent;
            if (component == null)
            {
                errorMessage.Value = "NavMeshAgent Instance is NULL";
                this.ActivateTrigger("Error");
            }
            else
            {
                // This overload has no includeInactive argument, so Unity searches only active
                // children. NavMeshAgentGetComponentsInChildrenDo1 exposes that flag.
                this.result.Value = component.GetComponentsInChildren((Type)this.tIn.Value);
                this.tOut.Value = this.tIn.Value;
                this.ActivateTrigger();
            }
        }
    }

    /// <summary>
    /// Performs the same child search as NavMeshAgentGetComponentsInChildrenDo but takes an
    /// includeInactive flag and echoes it back as an output.
    /// </summary>
    [VisualLogicBlockDescription(
    @"NavMeshAgent.GetComponentsInChildren()

Input parameters:
 - NavMeshAgent Instance (NavMeshAgent)
 - t (Type)
 - includeInactive (Boolean)

Output parameters:
 - t (Type)
 - includeInactive (Boolean)
 - result (Component[])
")]
    [VisualLogicBlock("GetComponentsInChildren", "UnityEngine/NavMeshAgent", ParentName = "[Inherited] NavMeshAgent Do")]
    [System.Obsolete]
    public class NavMeshAgentGetComponentsInChildrenDo1 : LogicBlock
    {
        public Variable NavMeshAgentIn;
        [Parameter(VariableType.Out, typeof(System.String), Name = "Error Message")]
        public Variable errorMessage;

        [Parameter(VariableType.In, typeof(System.Type), Name = "t")]
        public Variable tIn;

        [Parameter(VariableType.Out, typeof(System.Type), Name = "t")]
        public Variable tOut;
        /// <summary>
        /// Must hold a boxed bool, because In unboxes it with (Boolean). Null or another type
        /// throws before the Unity call.
        /// </summary>
        [Parameter(VariableType.In, typeof(System.Boolean), Name = "includeInactive")]
        public Variable includeInactiveIn;

        [Parameter(VariableType.Out, typeof(System.Boolean), Name = "includeInactive")]
        public Variable includeInactiveOut;

        [Parameter(VariableType.Out, typeof(UnityEngine.Component[]), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            NavMeshAgent component = NavMeshAgentIn.Value as NavMeshAgent;
            if (component == null)
            {
                errorMessage.Value = "NavMeshAgent Instance is NULL";
                this.ActivateTrigger("Error");
            }
            else
            {
                // Example: with includeInactive true and a Collider on a disabled child, that
                // Collider is in result; with false it is left out. An empty includeInactiveIn
                // makes the unboxing throw NullReferenceException.
                this.result.Value = component.GetComponentsInChildren((Type)this.tIn.Value, (Boolean)this.includeInactiveIn.Value);
                this.tOut.Value = this.tIn.Value;
                // The flag is echoed after the call, like t, so both echoes change only when the
                // search succeeds.
                this.includeInactiveOut.Value = includeInactiveIn.Value;
                this.ActivateTrigger();
            }
        }
    }

    /// <summary>
    /// Returns the first component of type t found on the agent's own GameObject or, failing that,
    /// on its ancestors walking upward. result is null when none matches.
    /// </summary>
    [VisualLogicBlockDescription(
    @"NavMeshAgent.GetComponentInParent()

Input parameters:
 - NavMeshAgent Instance (NavMeshAgent)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component)
")]
    [VisualLogicBlock("GetComponentInParent", "UnityEngine/NavMeshAgent", ParentName = "[Inherited] NavMeshAgent Do")]
    [System.Obsolete]
    public class NavMeshAgentGetComponentInParentDo : LogicBlock
    {
        public Variable NavMeshAgentIn;
        [Parameter(VariableType.Out, typeof(System.String), Name = "Error Message")]
        public Variable errorMessage;

        [Parameter(VariableType.In, typeof(System.Type), Name = "t")]
        public Variable tIn;

        [Parameter(VariableType.Out, typeof(System.Type), Name = "t")]
        public Variable tOut;

        [Parameter(VariableType.Out, typeof(UnityEngine.Component), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            NavMeshAgent component = NavMeshAgentIn.Value as NavMeshAgent;
            if (component == null)
            {
                errorMessage.Value = "NavMeshAgent Instance is NULL";
                this.ActivateTrigger("Error");
            }
            else
            {
                // The search starts at the agent's own GameObject, so a matching component there
                // is returned before any parent is checked.
                this.result.Value = component.GetComponentInParent((Type)this.tIn.Value);
                this.tOut.Value = this.tIn.Value;
                this.ActivateTrigger();
            }
        }
    }

    /// <summary>
    /// Gathers components of type t from the agent's GameObject and every ancestor into an array.
    /// This overload omits includeInactive.
    /// </summary>
    [VisualLogicBlockDescription(
    @"NavMeshAgent.GetComponentsInParent()

Input parameters:
 - NavMeshAgent Instance (NavMeshAgent)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component[])
")]
    [VisualLogicBlock("GetComponentsInParent", "UnityEngine/NavMeshAgent", ParentName = "[Inherited] NavMeshAgent Do")]
    [System.Obsolete]
    public class NavMeshAgentGetComponentsInParentDo : LogicBlock
    {
        public Variable NavMeshAgentIn;
        [Parameter(VariableType.Out, typeof(System.String), Name = "Error Message")]
        public Variable errorMessage;

        [Parameter(VariableType.In, typeof(System.Type), Name = "t")]
        public Variable tIn;

        [Parameter(VariableType.Out, typeof(System.Type), Name = "t")]
        public Variable tOut;

        [Parameter(VariableType.Out, typeof(UnityEngine.Component[]), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            NavMeshAgent component = NavMeshAgentIn.Value as NavMeshAgent;
            if (component == null)
            {
                errorMessage.Value = "NavMeshAgent Instance is NULL";
                this.ActivateTrigger("Error");
            }
            else
            {
                // The array is empty, not null, when neither the agent's object nor any ancestor
                // has a match.
                this.result.Value = component.GetComponentsInParent((Type)this.tIn.Value);
                this.tOut.Value = this.tIn.Value;
                this.ActivateTrigger();
            }
        }
    }

    /// <summary>
    /// Performs the same ancestor search as NavMeshAgentGetComponentsInParentDo with an
    /// includeInactive flag. True also collects components from inactive ancestors.
    /// </summary>
    [VisualLogicBlockDescription(
    @"NavMeshAgent.GetComponentsInParent()

Input parameters:
 - NavMeshAgent Instance (NavMeshAgent)
 - t (Type)
 - includeInactive (Boolean)

Output parameters:
 - t (Type)
 - includeInactive (Boolean)
 - result (Component[])
")]
    [VisualLogicBlock("GetComponentsInParent", "UnityEngine/NavMeshAgent", ParentName = "[Inherited] NavMeshAgent Do")]
    [System.Obsolete]
    public class NavMeshAgentGetComponentsInParentDo1 : LogicBlock
    {
        public Variable NavMeshAgentIn;
        [Parameter(VariableType.Out, typeof(System.String), Name = "Error Message")]
        public Variable errorMessage;

        [Parameter(VariableType.In, typeof(System.Type), Name = "t")]
        public Variable tIn;

        [Parameter(VariableType.Out, typeof(System.Type), Name = "t")]
        public Variable tOut;
        /// <summary>
        /// Unboxed with (Boolean) in In, so it must hold a bool; null throws NullReferenceException
        /// before the search.
        /// </summary>
        [Parameter(VariableType.In, typeof(System.Boolean), Name = "includeInactive")]
        public Variable includeInactiveIn;

        [Parameter(VariableType.Out, typeof(System.Boolean), Name = "includeInactive")]
        public Variable includeInactiveOut;

        [Parameter(VariableType.Out, typeof(UnityEngine.Component[]), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            NavMeshAgent component = NavMeshAgentIn.Value as NavMeshAgent;
            if (component == null)
            {
                errorMessage.Value = "NavMeshAgent Instance is NULL";
                this.ActivateTrigger("Error");
            }
            else
            {
                // Example: a Rigidbody on an inactive parent is returned only when includeInactive
                // is true.
                this.result.Value = component.GetComponentsInParent((Type)this.tIn.Value, (Boolean)this.includeInactiveIn.Value);
                this.tOut.Value = this.tIn.Value;
                this.includeInactiveOut.Value = includeInactiveIn.Value;
                this.ActivateTrigger();
            }
        }
    }

    /// <summary>
    /// Returns the components assignable to type on the agent's own GameObject only. Children and
    /// parents are not searched.
    /// </summary>
    [VisualLogicBlockDescription(
    @"NavMeshAgent.GetComponents()

Input parameters:
 - NavMeshAgent Instance (NavMeshAgent)
 - type (Type)

Output parameters:
 - type (Type)
 - result (Component[])
")]
    [VisualLogicBlock("GetComponents", "UnityEngine/NavMeshAgent", ParentName = "[Inherited] NavMeshAgent Do")]
    [System.Obsolete]
    public class NavMeshAgentGetComponentsDo : LogicBlock
    {
        public Variable NavMeshAgentIn;
        [Parameter(VariableType.Out, typeof(System.String), Name = "Error Message")]
        public Variable errorMessage;

        [Parameter(VariableType.In, typeof(System.Type), Name = "type")]
        public Variable typeIn;

        [Parameter(VariableType.Out, typeof(System.Type), Name = "type")]
        public Variable typeOut;

        [Parameter(VariableType.Out, typeof(UnityEngine.Component[]), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            NavMeshAgent component = NavMeshAgentIn.Value as NavMeshAgent;
            if (component == null)
            {
                errorMessage.Value = "NavMeshAgent Instance is NULL";
                this.ActivateTrigger("Error");
            }
            else
            {
                // An empty array means the agent's object has no component of that type.
                this.result.Value = component.GetComponents((Type)this.typeIn.Value);
                this.typeOut.Value = this.typeIn.Value;
                this.ActivateTrigger();
            }
        }
    }

    /// <summary>
    /// This list overload returns nothing from Unity. The matches are written into the
    /// List&lt;Component&gt; supplied through resultsIn, replacing what the list held.
    /// </summary>
    [VisualLogicBlockDescription(
    @"NavMeshAgent.GetComponents()

Input parameters:
 - NavMeshAgent Instance (NavMeshAgent)
 - type (Type)
 - results (List`1)

Output parameters:
 - type (Type)
 - results (List<Component>)
")]
    [VisualLogicBlock("GetComponents", "UnityEngine/NavMeshAgent", ParentName = "[Inherited] NavMeshAgent Do")]
    [System.Obsolete]
    public class NavMeshAgentGetComponentsDo1 : LogicBlock
    {
        public Variable NavMeshAgentIn;
        [Parameter(VariableType.Out, typeof(System.String), Name = "Error Message")]
        public Variable errorMessage;

        [Parameter(VariableType.In, typeof(System.Type), Name = "type")]
        public Variable typeIn;

        [Parameter(VariableType.Out, typeof(System.Type), Name = "type")]
        public Variable typeOut;
        /// <summary>
        /// Must hold a List&lt;Component&gt;. The cast at the call throws InvalidCastException for
        /// any other list type.
        /// </summary>
        [Parameter(VariableType.In, typeof(System.Collections.Generic.List<UnityEngine.Component>), Name = "results")]
        public Variable resultsIn;

        [Parameter(VariableType.Out, typeof(System.Collections.Generic.List<UnityEngine.Component>), Name = "results")]
        public Variable resultsOut;

        /// <summary>
        /// Has no Parameter attribute; In stores the agent itself here after the call.
        /// </summary>
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            NavMeshAgent component = NavMeshAgentIn.Value as NavMeshAgent;
            if (component == null)
            {
                errorMessage.Value = "NavMeshAgent Instance is NULL";
                this.ActivateTrigger("Error");
            }
            else
            {
                // The caller's list object is reused, so no new collection is created for the
                // matches.
                component.GetComponents((Type)this.typeIn.Value, (List<Component>)this.resultsIn.Value);
                this.typeOut.Value = this.typeIn.Value;
                // resultsOut receives the same list reference, not a copy. It therefore shows the
                // filled list, and changes through either Variable affect one object.
                this.resultsOut.Value = this.resultsIn.Value;
                result.Value = component;
                this.ActivateTrigger();
            }
        }
    }

    /// <summary>
    /// Tests whether the agent's GameObject has the given tag and branches on the answer through
    /// TRUE and FALSE triggers rather than Exit and Error.
    /// </summary>
    [VisualLogicBlockDescription(
    @"NavMeshAgent.CompareTag()

Input parameters:
 - NavMeshAgent Instance (NavMeshAgent)
 - tag (String)

Output parameters:
 - tag (String)
 - result (Boolean)
")]
    [VisualLogicBlock("CompareTag", "UnityEngine/NavMeshAgent", ParentName = "[Inherited] NavMeshAgent Do")]
    [System.Obsolete]
    public class NavMeshAgentCompareTagDo : LogicBlock
    {
        /// <summary>
        /// This block reads NavMeshAgentIn with a direct cast instead of as, so it has no Error
        /// route and never writes errorMessage.
        /// </summary>
        public Variable NavMeshAgentIn;
        [Parameter(VariableType.Out, typeof(System.String), Name = "Error Message")]
        public Variable errorMessage;

        [Parameter(VariableType.In, typeof(System.String), Name = "tag")]
        public Variable tagIn;

        [Parameter(VariableType.Out, typeof(System.String), Name = "tag")]
        public Variable tagOut;

        [Parameter(VariableType.Out, typeof(System.Boolean), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            // Only TRUE and FALSE are registered, which matches the two outcomes of the comparison
            // below.
            this.RegisterOutputTrigger("TRUE");
            this.RegisterOutputTrigger("FALSE");
        }

        [EntryTrigger]
        public void In()
        {
            // A direct cast throws InvalidCastException when the value is not a NavMeshAgent,
            // unlike the as casts in the other blocks.
            NavMeshAgent component = (NavMeshAgent)(NavMeshAgentIn.Value);
            this.result.Value = component.CompareTag((String)this.tagIn.Value);
            // The tag is echoed before branching, so tagOut is set on both the true and false
            // paths.
            this.tagOut.Value = this.tagIn.Value;
            // The stored bool is unboxed again to pick a branch. Example: an agent on an object
            // tagged Player with tag "Player" takes the parameterless trigger, and any other tag
            // reaches FALSE.
            if ((Boolean)result.Value)
            {
                this.ActivateTrigger();
            }
            else
            {
                this.ActivateTrigger("FALSE");
            }
        }
    }

    /// <summary>
    /// Calls the method named methodName on every MonoBehaviour of the agent's GameObject and of
    /// each ancestor, passing value. options decides whether a missing receiver is reported.
    /// </summary>
    [VisualLogicBlockDescription(
    @"NavMeshAgent.SendMessageUpwards()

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
    [VisualLogicBlock("SendMessageUpwards", "UnityEngine/NavMeshAgent", ParentName = "[Inherited] NavMeshAgent Do")]
    [System.Obsolete]
    public class NavMeshAgentSendMessageUpwardsDo : LogicBlock
    {
        public Variable NavMeshAgentIn;
        [Parameter(VariableType.Out, typeof(System.String), Name = "Error Message")]
        public Variable errorMessage;

        [Parameter(VariableType.In, typeof(System.String), Name = "methodName")]
        public Variable methodNameIn;

        [Parameter(VariableType.Out, typeof(System.String), Name = "methodName")]
        public Variable methodNameOut;
        /// <summary>
        /// Passed to the receivers without a cast, so any object or null may be sent.
        /// </summary>
        [Parameter(VariableType.In, typeof(System.Object), Name = "value")]
        public Variable valueIn;

        [Parameter(VariableType.Out, typeof(System.Object), Name = "value")]
        public Variable valueOut;
        /// <summary>
        /// Unboxed with (SendMessageOptions) in In, so it must hold that enum; null throws before
        /// the message is sent.
        /// </summary>
        [Parameter(VariableType.In, typeof(UnityEngine.SendMessageOptions), Name = "options")]
        public Variable optionsIn;

        [Parameter(VariableType.Out, typeof(UnityEngine.SendMessageOptions), Name = "options")]
        public Variable optionsOut;

        /// <summary>
        /// Not a return value: SendMessageUpwards returns nothing, and In puts the agent here after
        /// the call.
        /// </summary>
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            NavMeshAgent component = NavMeshAgentIn.Value as NavMeshAgent;
            if (component == null)
            {
                errorMessage.Value = "NavMeshAgent Instance is NULL";
                this.ActivateTrigger("Error");
            }
            else
            {
                // Receivers run during this call, before the echoes below are written. With
                // RequireReceiver and no matching method, Unity logs an error.
                component.SendMessageUpwards((String)this.methodNameIn.Value, this.valueIn.Value, (SendMessageOptions)this.optionsIn.Value);
                this.methodNameOut.Value = this.methodNameIn.Value;
                this.valueOut.Value = this.valueIn.Value;
                this.optionsOut.Value = this.optionsIn.Value;
                // Exposing the agent here lets later blocks read the object that sent the message.
                result.Value = component;
                this.ActivateTrigger();
            }
        }
    }

    /// <summary>
    /// Sends the message like NavMeshAgentSendMessageUpwardsDo but without an options input, so
    /// Unity applies its default of RequireReceiver.
    /// </summary>
    [VisualLogicBlockDescription(
    @"NavMeshAgent.SendMessageUpwards()

Input parameters:
 - NavMeshAgent Instance (NavMeshAgent)
 - methodName (String)
 - value (Object)

Output parameters:
 - methodName (String)
 - value (System.Object)
")]
    [VisualLogicBlock("SendMessageUpwards", "UnityEngine/NavMeshAgent", ParentName = "[Inherited] NavMeshAgent Do")]
    [System.Obsolete]
    public class NavMeshAgentSendMessageUpwardsDo1 : LogicBlock
    {
        public Variable NavMeshAgentIn;
        [Parameter(VariableType.Out, typeof(System.String), Name = "Error Message")]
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
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            NavMeshAgent component = NavMeshAgentIn.Value as NavMeshAgent;
            if (component == null)
            {
                errorMessage.Value = "NavMeshAgent Instance is NULL";
                this.ActivateTrigger("Error");
            }
            else
            {
                // value goes through uncast, and methodName must be a string or null for the
                // (String) cast to succeed.
                component.SendMessageUpwards((String)this.methodNameIn.Value, this.valueIn.Value);
                this.methodNameOut.Value = this.methodNameIn.Value;
                this.valueOut.Value = this.valueIn.Value;
                // As in the three-argument block, result holds the agent rather than anything
                // returned by the call.
                result.Value = component;
                this.ActivateTrigger();
            }
        }
    }
}
