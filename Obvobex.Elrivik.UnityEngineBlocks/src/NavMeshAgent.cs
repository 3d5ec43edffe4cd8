/*
 * Wraps individual NavMeshAgent properties as visual logic blocks; each class either reads one
 * property into an output variable or writes an input variable into that property. Every block
 * follows the same path: OnInitializeDefaultData registers the Exit and Error outputs, and the In
 * entry trigger resolves the agent from NavMeshAgentIn with an as-cast. A missing or wrong-typed
 * agent writes a message to errorMessage and fires Error by name. Otherwise a getter copies the
 * property out, while a setter assigns it and passes the same agent on through NavMeshAgentOut;
 * both then call ActivateTrigger without a name. Blocks share no state beyond the agent object the
 * graph hands between them.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Getter block that reads the agent's pathStatus, a NavMeshPathStatus enum, into
    /// pathstatusOut.
    /// </summary>
    [VisualLogicBlockAttribute("pathStatus", "UnityEngine/NavMeshAgent", ParentName="NavMeshAgent Get")]
    [VisualLogicBlockDescriptionAttribute("Return pathStatus (NavMeshPathStatus) property of NavMeshAgent")]
    public class NavMeshAgentpathStatusGet: LogicBlock
    {
        /// <summary>
        /// Expected to hold a NavMeshAgent component; In treats null and values of any other type
        /// the same way, as a missing agent.
        /// </summary>
        public Variable NavMeshAgentIn;
        /// <summary>
        /// Receives the enum boxed as an object; it is written only when an agent was found, so a
        /// failed run leaves its previous value in place.
        /// </summary>
        public Variable pathstatusOut;
        /// <summary>
        /// Written only on the failure path; a successful run does not clear it, so a message from
        /// an earlier failure can remain readable afterwards.
        /// </summary>
        [ParameterAttribute(VariableType.Output, typeof(string), Name="Error Message")]
        public Variable errorMessage;  

        /// <summary>
        /// Registers the Exit and Error outputs; In fires Error by name and otherwise calls
        /// ActivateTrigger with no name.
        /// </summary>
        public override void OnInitializeDefaultData()
            {
                RegisterOutputTrigger("Exit");
                RegisterOutputTrigger("Error");
            }
    	[EntryTriggerAttribute]
    	public void In()
    	{
            // The as-cast yields null both for an empty input and for a value of another type, so
            // either case takes the error branch instead of throwing an InvalidCastException.
            var navMeshAgent = NavMeshAgentIn.Value as NavMeshAgent;
            // navMeshAgent is typed as a UnityEngine.Object subclass, so this comparison uses
            // Unity's overloaded inequality, and an agent whose component has been destroyed also
            // counts as null here.
            var result = navMeshAgent != null;
            if (!result)
            {
                // The same text is used whether the input was empty, destroyed or of the wrong
                // type, so the message alone does not tell these cases apart.
                errorMessage.Value = "NavMeshAgent is NULL";
                ActivateTrigger("Error");
                return;
            }
            // Reached only when the agent exists, because the false case returned above; the
            // condition is always true at this point.
            if (result)
            {
                this.pathstatusOut.Value = navMeshAgent.pathStatus;
                // Fires only after the output is written, so anything connected downstream reads
                // the new value.
                ActivateTrigger();
                return;
            }
    	}
    }
    /// <summary>
    /// Getter block for pathEndPosition; Vector3 is a struct, so the output holds a boxed snapshot
    /// that later agent movement does not change.
    /// </summary>
    [VisualLogicBlockAttribute("pathEndPosition", "UnityEngine/NavMeshAgent", ParentName="NavMeshAgent Get")]
    [VisualLogicBlockDescriptionAttribute("Return pathEndPosition (Vector3) property of NavMeshAgent")]
    public class NavMeshAgentpathEndPositionGet: LogicBlock
    {
        public Variable NavMeshAgentIn;
        public Variable pathendpositionOut;
        [ParameterAttribute(VariableType.Output, typeof(string), Name="Error Message")]
        public Variable errorMessage;  

        public override void OnInitializeDefaultData()
            {
                RegisterOutputTrigger("Exit");
                RegisterOutputTrigger("Error");
            }
    	[EntryTriggerAttribute]
    	public void In()
    	{
            // Same resolution as the other blocks: null, wrong type or destroyed agent all lead to
            // the Error branch.
            var navMeshAgent = NavMeshAgentIn.Value as NavMeshAgent;
            var result = navMeshAgent != null;
            if (!result)
            {
                errorMessage.Value = "NavMeshAgent is NULL";
                ActivateTrigger("Error");
                return;
            }
            if (result)
            {
                // The position is read at the moment In runs; triggering the block again later is
                // needed to see an updated end point.
                this.pathendpositionOut.Value = navMeshAgent.pathEndPosition;
                ActivateTrigger();
                return;
            }
    	}
    }
    /// <summary>
    /// Getter block that publishes the agent's path object through pathOut.
    /// </summary>
    [VisualLogicBlockAttribute("path", "UnityEngine/NavMeshAgent", ParentName="NavMeshAgent Get")]
    [VisualLogicBlockDescriptionAttribute("Return path (NavMeshPath) property of NavMeshAgent")]
    public class NavMeshAgentpathGet: LogicBlock
    {
        public Variable NavMeshAgentIn;
        public Variable pathOut;
        [ParameterAttribute(VariableType.Output, typeof(string), Name="Error Message")]
        public Variable errorMessage;  

        public override void OnInitializeDefaultData()
            {
                RegisterOutputTrigger("Exit");
                RegisterOutputTrigger("Error");
            }
    	[EntryTriggerAttribute]
    	public void In()
    	{
            var navMeshAgent = NavMeshAgentIn.Value as NavMeshAgent;
            var result = navMeshAgent != null;
            if (!result)
            {
                errorMessage.Value = "NavMeshAgent is NULL";
                ActivateTrigger("Error");
                return;
            }
            if (result)
            {
                // NavMeshPath is a class, so the output holds a reference of that type rather than
                // a boxed value.
                this.pathOut.Value = navMeshAgent.path;
                ActivateTrigger();
                return;
            }
    	}
    }
    /// <summary>
    /// Setter block that assigns a NavMeshPath to the agent and forwards the agent for chaining
    /// into further Set blocks.
    /// </summary>
    [VisualLogicBlockDescriptionAttribute("Sets path (NavMeshPath) property of NavMeshAgent")]
    [VisualLogicBlockAttribute("path", "UnityEngine/NavMeshAgent", ParentName="NavMeshAgent Set")]
    public class NavMeshAgentpathSet: LogicBlock
    {
        public Variable NavMeshAgentIn;
        /// <summary>
        /// Expected to hold a NavMeshPath; In casts it directly without a type check.
        /// </summary>
        public Variable pathIn;
        /// <summary>
        /// Set to the same agent instance that came in, after the property has been changed, so a
        /// chain of setters all act on one component.
        /// </summary>
        public Variable NavMeshAgentOut;
        [ParameterAttribute(VariableType.Output, typeof(string), Name="Error Message")]
        public Variable errorMessage;  

        public override void OnInitializeDefaultData()
            {
                RegisterOutputTrigger("Exit");
                RegisterOutputTrigger("Error");
            }
    	[EntryTriggerAttribute]
    	public void In()
    	{
            // Only the agent is validated; the path input gets no separate check before the cast
            // below.
            var navMeshAgent = NavMeshAgentIn.Value as NavMeshAgent;
            var result = navMeshAgent != null;
            if (!result)
            {
                errorMessage.Value = "NavMeshAgent is NULL";
                ActivateTrigger("Error");
                return;
            }
            if (result)
            {
                // A plain reference cast: null passes through as null, while a value of any other
                // type throws InvalidCastException, and then neither Exit nor Error fires and
                // NavMeshAgentOut is not written.
                navMeshAgent.path = (NavMeshPath)pathIn.Value;
                // Assigned after the property change, so a block reading NavMeshAgentOut sees the
                // agent with the new path already applied.
                this.NavMeshAgentOut.Value = navMeshAgent;
                ActivateTrigger();
                return;
            }
    	}
    }
    /// <summary>
    /// Getter block that reads walkableMask, an Int32 bit mask, into walkablemaskOut.
    /// </summary>
    [VisualLogicBlockDescriptionAttribute("Return walkableMask (Int32) property of NavMeshAgent")]
    [VisualLogicBlockAttribute("walkableMask", "UnityEngine/NavMeshAgent", ParentName="NavMeshAgent Get")]
    public class NavMeshAgentwalkableMaskGet: LogicBlock
    {
        public Variable NavMeshAgentIn;
        public Variable walkablemaskOut;
        [ParameterAttribute(VariableType.Output, typeof(string), Name="Error Message")]
        public Variable errorMessage;  

        public override void OnInitializeDefaultData()
            {
                RegisterOutputTrigger("Exit");
                RegisterOutputTrigger("Error");
            }
    	[EntryTriggerAttribute]
    	public void In()
    	{
            var navMeshAgent = NavMeshAgentIn.Value as NavMeshAgent;
            var result = navMeshAgent != null;
            if (!result)
            {
                errorMessage.Value = "NavMeshAgent is NULL";
                ActivateTrigger("Error");
                return;
            }
            if (result)
            {
                // The int is boxed into the output; each bit of the mask is kept as stored, for
                // example a value of 5 has bits 0 and 2 set.
                this.walkablemaskOut.Value = navMeshAgent.walkableMask;
                ActivateTrigger();
                return;
            }
    	}
    }
    /// <summary>
    /// Setter block for walkableMask that forwards the agent through NavMeshAgentOut.
    /// </summary>
    [VisualLogicBlockDescriptionAttribute("Sets walkableMask (Int32) property of NavMeshAgent")]
    [VisualLogicBlockAttribute("walkableMask", "UnityEngine/NavMeshAgent", ParentName="NavMeshAgent Set")]
    public class NavMeshAgentwalkableMaskSet: LogicBlock
    {
        public Variable NavMeshAgentIn;
        public Variable walkableMaskIn;
        public Variable NavMeshAgentOut;
        [ParameterAttribute(VariableType.Output, typeof(string), Name="Error Message")]
        public Variable errorMessage;  

        public override void OnInitializeDefaultData()
            {
                RegisterOutputTrigger("Exit");
                RegisterOutputTrigger("Error");
            }
    	[EntryTriggerAttribute]
    	public void In()
    	{
            var navMeshAgent = NavMeshAgentIn.Value as NavMeshAgent;
            var result = navMeshAgent != null;
            if (!result)
            {
                errorMessage.Value = "NavMeshAgent is NULL";
                ActivateTrigger("Error");
                return;
            }
            if (result)
            {
                // When Value is a boxed object, this is an unboxing cast that needs an exact
                // Int32; a boxed long or float such as 5f throws InvalidCastException rather than
                // being converted, and a null value throws NullReferenceException.
                navMeshAgent.walkableMask = (Int32)walkableMaskIn.Value;
                // Written only when the assignment above succeeded, so a throwing cast never
                // forwards a half-updated agent.
                this.NavMeshAgentOut.Value = navMeshAgent;
                ActivateTrigger();
                return;
            }
    	}
    }
    /// <summary>
    /// Getter block that reads the agent's speed, a Single, into speedOut.
    /// </summary>
    [VisualLogicBlockDescriptionAttribute("Return speed (Single) property of NavMeshAgent")]
    [VisualLogicBlockAttribute("speed", "UnityEngine/NavMeshAgent", ParentName="NavMeshAgent Get")]
    public class NavMeshAgentspeedGet: LogicBlock
    {
        public Variable NavMeshAgentIn;
        public Variable speedOut;
        [ParameterAttribute(VariableType.Output, typeof(string), Name="Error Message")]
        public Variable errorMessage;  

        public override void OnInitializeDefaultData()
            {
                RegisterOutputTrigger("Exit");
                RegisterOutputTrigger("Error");
            }
    	[EntryTriggerAttribute]
    	public void In()
    	{
            var navMeshAgent = NavMeshAgentIn.Value as NavMeshAgent;
            var result = navMeshAgent != null;
            if (!result)
            {
                errorMessage.Value = "NavMeshAgent is NULL";
                ActivateTrigger("Error");
                return;
            }
            if (result)
            {
                // Boxed as a float; a consumer unboxing it must use Single, not double.
                this.speedOut.Value = navMeshAgent.speed;
                ActivateTrigger();
                return;
            }
    	}
    }
    /// <summary>
    /// Setter block for speed that forwards the agent through NavMeshAgentOut.
    /// </summary>
    [VisualLogicBlockDescriptionAttribute("Sets speed (Single) property of NavMeshAgent")]
    [VisualLogicBlockAttribute("speed", "UnityEngine/NavMeshAgent", ParentName="NavMeshAgent Set")]
    public class NavMeshAgentspeedSet: LogicBlock
    {
        public Variable NavMeshAgentIn;
        /// <summary>
        /// Expected to hold a boxed Single; the cast in In does no numeric conversion.
        /// </summary>
        public Variable speedIn;
        public Variable NavMeshAgentOut;
        [ParameterAttribute(VariableType.Output, typeof(string), Name="Error Message")]
        public Variable errorMessage;  

        public override void OnInitializeDefaultData()
            {
                RegisterOutputTrigger("Exit");
                RegisterOutputTrigger("Error");
            }
    	[EntryTriggerAttribute]
    	public void In()
    	{
            var navMeshAgent = NavMeshAgentIn.Value as NavMeshAgent;
            var result = navMeshAgent != null;
            if (!result)
            {
                errorMessage.Value = "NavMeshAgent is NULL";
                ActivateTrigger("Error");
                return;
            }
            if (result)
            {
                // An input that holds a boxed double such as 3.5 fails this unboxing cast with
                // InvalidCastException, whereas 3.5f succeeds; an empty input throws
                // NullReferenceException.
                navMeshAgent.speed = (Single)speedIn.Value;
                this.NavMeshAgentOut.Value = navMeshAgent;
                ActivateTrigger();
                return;
            }
    	}
    }
    /// <summary>
    /// Getter block that reads angularSpeed, a Single, into angularspeedOut.
    /// </summary>
    [VisualLogicBlockDescriptionAttribute("Return angularSpeed (Single) property of NavMeshAgent")]
    [VisualLogicBlockAttribute("angularSpeed", "UnityEngine/NavMeshAgent", ParentName="NavMeshAgent Get")]
    public class NavMeshAgentangularSpeedGet: LogicBlock
    {
        public Variable NavMeshAgentIn;
        public Variable angularspeedOut;
        [ParameterAttribute(VariableType.Output, typeof(string), Name="Error Message")]
        public Variable errorMessage;  

        public override void OnInitializeDefaultData()
            {
                RegisterOutputTrigger("Exit");
                RegisterOutputTrigger("Error");
            }
    	[EntryTriggerAttribute]
    	public void In()
    	{
            var navMeshAgent = NavMeshAgentIn.Value as NavMeshAgent;
            var result = navMeshAgent != null;
            if (!result)
            {
                errorMessage.Value = "NavMeshAgent is NULL";
                ActivateTrigger("Error");
                return;
            }
            if (result)
            {
                // Read at the moment In runs, like every getter here; later changes to the agent
                // are not reflected until the block runs again.
                this.angularspeedOut.Value = navMeshAgent.angularSpeed;
                ActivateTrigger();
                return;
            }
    	}
    }
    /// <summary>
    /// Setter block for angularSpeed that forwards the agent through NavMeshAgentOut.
    /// </summary>
    [VisualLogicBlockAttribute("angularSpeed", "UnityEngine/NavMeshAgent", ParentName="NavMeshAgent Set")]
    [VisualLogicBlockDescriptionAttribute("Sets angularSpeed (Single) property of NavMeshAgent")]
    public class NavMeshAgentangularSpeedSet: LogicBlock
    {
        public Variable NavMeshAgentIn;
        public Variable angularSpeedIn;
        public Variable NavMeshAgentOut;
        [ParameterAttribute(VariableType.Output, typeof(string), Name="Error Message")]
        public Variable errorMessage;  

        public override void OnInitializeDefaultData()
            {
                RegisterOutputTrigger("Exit");
                RegisterOutputTrigger("Error");
            }
    	[EntryTriggerAttribute]
    	public void In()
    	{
            var navMeshAgent = NavMeshAgentIn.Value as NavMeshAgent;
            var result = navMeshAgent != null;
            if (!result)
            {
                errorMessage.Value = "NavMeshAgent is NULL";
                ActivateTrigger("Error");
                return;
            }
            if (result)
            {
                // Same exact-type rule as the other Single setters: only a boxed float unboxes
                // here, and the value is passed to the property without any range check in this
                // block.
                navMeshAgent.angularSpeed = (Single)angularSpeedIn.Value;
                this.NavMeshAgentOut.Value = navMeshAgent;
                ActivateTrigger();
                return;
            }
    	}
    }
    /// <summary>
    /// Getter block that reads acceleration, a Single, into accelerationOut.
    /// </summary>
    [VisualLogicBlockAttribute("acceleration", "UnityEngine/NavMeshAgent", ParentName="NavMeshAgent Get")]
    [VisualLogicBlockDescriptionAttribute("Return acceleration (Single) property of NavMeshAgent")]
    public class NavMeshAgentaccelerationGet: LogicBlock
    {
        public Variable NavMeshAgentIn;
        public Variable accelerationOut;
        [ParameterAttribute(VariableType.Output, typeof(string), Name="Error Message")]
        public Variable errorMessage;  

        public override void OnInitializeDefaultData()
            {
                RegisterOutputTrigger("Exit");
                RegisterOutputTrigger("Error");
            }
    	[EntryTriggerAttribute]
    	public void In()
    	{
            var navMeshAgent = NavMeshAgentIn.Value as NavMeshAgent;
            var result = navMeshAgent != null;
            if (!result)
            {
                errorMessage.Value = "NavMeshAgent is NULL";
                ActivateTrigger("Error");
                return;
            }
            if (result)
            {
                this.accelerationOut.Value = navMeshAgent.acceleration;
                ActivateTrigger();
                return;
            }
    	}
    }
    /// <summary>
    /// Setter block for acceleration that forwards the agent through NavMeshAgentOut.
    /// </summary>
    [VisualLogicBlockAttribute("acceleration", "UnityEngine/NavMeshAgent", ParentName="NavMeshAgent Set")]
    [VisualLogicBlockDescriptionAttribute("Sets acceleration (Single) property of NavMeshAgent")]
    public class NavMeshAgentaccelerationSet: LogicBlock
    {
        public Variable NavMeshAgentIn;
        public Variable accelerationIn;
        public Variable NavMeshAgentOut;
        [ParameterAttribute(VariableType.Output, typeof(string), Name="Error Message")]
        public Variable errorMessage;  

        public override void OnInitializeDefaultData()
            {
                RegisterOutputTrigger("Exit");
                RegisterOutputTrigger("Error");
            }
    	[EntryTriggerAttribute]
    	public void In()
    	{
            var navMeshAgent = NavMeshAgentIn.Value as NavMeshAgent;
            var result = navMeshAgent != null;
            if (!result)
            {
                errorMessage.Value = "NavMeshAgent is NULL";
                ActivateTrigger("Error");
                return;
            }
            if (result)
            {
                // The property is assigned before the output and trigger, so downstream blocks
                // always observe the agent after the change.
                navMeshAgent.acceleration = (Single)accelerationIn.Value;
                this.NavMeshAgentOut.Value = navMeshAgent;
                ActivateTrigger();
                return;
            }
    	}
    }
    /// <summary>
    /// Getter block that reads the updatePosition flag, a Boolean, into updatepositionOut.
    /// </summary>
    [VisualLogicBlockAttribute("updatePosition", "UnityEngine/NavMeshAgent", ParentName="NavMeshAgent Get")]
    [VisualLogicBlockDescriptionAttribute("Return updatePosition (Boolean) property of NavMeshAgent")]
    public class NavMeshAgentupdatePositionGet: LogicBlock
    {
        public Variable NavMeshAgentIn;
        public Variable updatepositionOut;
        [ParameterAttribute(VariableType.Output, typeof(string), Name="Error Message")]
        public Variable errorMessage;  

        public override void OnInitializeDefaultData()
            {
                RegisterOutputTrigger("Exit");
                RegisterOutputTrigger("Error");
            }
    	[EntryTriggerAttribute]
    	public void In()
    	{
            var navMeshAgent = NavMeshAgentIn.Value as NavMeshAgent;
            var result = navMeshAgent != null;
            if (!result)
            {
                errorMessage.Value = "NavMeshAgent is NULL";
                ActivateTrigger("Error");
                return;
            }
            if (result)
            {
                // Stored as a boxed bool, so a consumer must unbox it as Boolean.
                this.updatepositionOut.Value = navMeshAgent.updatePosition;
                ActivateTrigger();
                return;
            }
    	}
    }
    /// <summary>
    /// Setter block for updatePosition that forwards the agent through NavMeshAgentOut.
    /// </summary>
    [VisualLogicBlockAttribute("updatePosition", "UnityEngine/NavMeshAgent", ParentName="NavMeshAgent Set")]
    [VisualLogicBlockDescriptionAttribute("Sets updatePosition (Boolean) property of NavMeshAgent")]
    public class NavMeshAgentupdatePositionSet: LogicBlock
    {
        public Variable NavMeshAgentIn;
        public Variable updatePositionIn;
        public Variable NavMeshAgentOut;
        [ParameterAttribute(VariableType.Output, typeof(string), Name="Error Message")]
        public Variable errorMessage;  

        public override void OnInitializeDefaultData()
            {
                RegisterOutputTrigger("Exit");
                RegisterOutputTrigger("Error");
            }
    	[EntryTriggerAttribute]
    	public void In()
    	{
            var navMeshAgent = NavMeshAgentIn.Value as NavMeshAgent;
            var result = navMeshAgent != null;
            if (!result)
            {
                errorMessage.Value = "NavMeshAgent is NULL";
                ActivateTrigger("Error");
                return;
            }
            if (result)
            {
                // Unboxing requires a real boxed bool; an integer such as 1 or a string "true"
                // throws InvalidCastException instead of being converted.
                navMeshAgent.updatePosition = (Boolean)updatePositionIn.Value;
                this.NavMeshAgentOut.Value = navMeshAgent;
                ActivateTrigger();
                return;
            }
    	}
    }
    /// <summary>
    /// Getter block that reads the updateRotation flag, a Boolean, into updaterotationOut.
    /// </summary>
    [VisualLogicBlockDescriptionAttribute("Return updateRotation (Boolean) property of NavMeshAgent")]
    [VisualLogicBlockAttribute("updateRotation", "UnityEngine/NavMeshAgent", ParentName="NavMeshAgent Get")]
    public class NavMeshAgentupdateRotationGet: LogicBlock
    {
        public Variable NavMeshAgentIn;
        public Variable updaterotationOut;
        [ParameterAttribute(VariableType.Output, typeof(string), Name="Error Message")]
        public Variable errorMessage;  

        public override void OnInitializeDefaultData()
            {
                RegisterOutputTrigger("Exit");
                RegisterOutputTrigger("Error");
            }
    	[EntryTriggerAttribute]
    	public void In()
    	{
            var navMeshAgent = NavMeshAgentIn.Value as NavMeshAgent;
            var result = navMeshAgent != null;
            if (!result)
            {
                errorMessage.Value = "NavMeshAgent is NULL";
                ActivateTrigger("Error");
                return;
            }
            if (result)
            {
                // Written only after the agent check passed, so on the Error path this output
                // keeps whatever it held before.
                this.updaterotationOut.Value = navMeshAgent.updateRotation;
                ActivateTrigger();
                return;
            }
    	}
    }
    /// <summary>
    /// Setter block for updateRotation that forwards the agent through NavMeshAgentOut.
    /// </summary>
    [VisualLogicBlockDescriptionAttribute("Sets updateRotation (Boolean) property of NavMeshAgent")]
    [VisualLogicBlockAttribute("updateRotation", "UnityEngine/NavMeshAgent", ParentName="NavMeshAgent Set")]
    public class NavMeshAgentupdateRotationSet: LogicBlock
    {
        public Variable NavMeshAgentIn;
        public Variable updateRotationIn;
        public Variable NavMeshAgentOut;
        [ParameterAttribute(VariableType.Output, typeof(string), Name="Error Message")]
        public Variable errorMessage;  

        public override void OnInitializeDefaultData()
            {
                RegisterOutputTrigger("Exit");
                RegisterOutputTrigger("Error");
            }
    	[EntryTriggerAttribute]
    	public void In()
    	{
            var navMeshAgent = NavMeshAgentIn.Value as NavMeshAgent;
            var result = navMeshAgent != null;
            if (!result)
            {
                errorMessage.Value = "NavMeshAgent is NULL";
                ActivateTrigger("Error");
                return;
            }
            if (result)
            {
                // Same unboxing rule as updatePosition: only a boxed Boolean is accepted, and a
                // null input throws instead of reaching the Error trigger, which guards only the
                // agent.
                navMeshAgent.updateRotation = (Boolean)updateRotationIn.Value;
                this.NavMeshAgentOut.Value = navMeshAgent;
                ActivateTrigger();
                return;
            }
    	}
    }
    /// <summary>
    /// Getter block that reads the agent's radius, a Single, into radiusOut.
    /// </summary>
    [VisualLogicBlockAttribute("radius", "UnityEngine/NavMeshAgent", ParentName="NavMeshAgent Get")]
    [VisualLogicBlockDescriptionAttribute("Return radius (Single) property of NavMeshAgent")]
    public class NavMeshAgentradiusGet: LogicBlock
    {
        public Variable NavMeshAgentIn;
        /// <summary>
        /// Unlike most outputs in this file, this one carries a ParameterAttribute that declares
        /// its direction, Single type and display name.
        /// </summary>
        [ParameterAttribute(VariableType.Output, typeof(Single), Name="radius")]
        public Variable radiusOut;
        [ParameterAttribute(VariableType.Output, typeof(string), Name="Error Message")]
        public Variable errorMessage;  

        public override void OnInitializeDefaultData()
            {
                RegisterOutputTrigger("Exit");
                RegisterOutputTrigger("Error");
            }
    	[EntryTriggerAttribute]
    	public void In()
    	{
            var navMeshAgent = NavMeshAgentIn.Value as NavMeshAgent;
            var result = navMeshAgent != null;
            if (!result)
            {
                errorMessage.Value = "NavMeshAgent is NULL";
                ActivateTrigger("Error");
                return;
            }
            if (result)
            {
                // The radius is boxed as a float at the moment In runs.
                this.radiusOut.Value = navMeshAgent.radius;
                ActivateTrigger();
                return;
            }
    	}
    }
    /// <summary>
    /// Setter block for radius that forwards the agent through NavMeshAgentOut.
    /// </summary>
    [VisualLogicBlockAttribute("radius", "UnityEngine/NavMeshAgent", ParentName="NavMeshAgent Set")]
    [VisualLogicBlockDescriptionAttribute("Sets radius (Single) property of NavMeshAgent")]
    public class NavMeshAgentradiusSet: LogicBlock
    {
        public Variable NavMeshAgentIn;
        /// <summary>
        /// Declared as a Single input, which matches the unboxing cast that In performs on it.
        /// </summary>
        [ParameterAttribute(VariableType.Input, typeof(Single), Name="radius")]
        public Variable radiusIn;
        public Variable NavMeshAgentOut;
        [ParameterAttribute(VariableType.Output, typeof(string), Name="Error Message")]
        public Variable errorMessage;  

        public override void OnInitializeDefaultData()
            {
                RegisterOutputTrigger("Exit");
                RegisterOutputTrigger("Error");
            }
    	[EntryTriggerAttribute]
    	public void In()
    	{
            var navMeshAgent = NavMeshAgentIn.Value as NavMeshAgent;
            var result = navMeshAgent != null;
            if (!result)
            {
                errorMessage.Value = "NavMeshAgent is NULL";
                ActivateTrigger("Error");
                return;
            }
            if (result)
            {
                // A boxed value of any type other than Single, for example an int 1, throws
                // InvalidCastException here, so neither Exit nor Error fires and the agent is not
                // forwarded.
                navMeshAgent.radius = (Single)radiusIn.Value;
                // Forwards the same component instance, letting a following Set block change
                // another property on this agent.
                this.NavMeshAgentOut.Value = navMeshAgent;
                ActivateTrigger();
                return;
            }
    	}
    }
    /// <summary>
    /// Getter block that reads the agent's height, a Single, into heightOut.
    /// </summary>
    [VisualLogicBlockDescriptionAttribute("Return height (Single) property of NavMeshAgent")]
    [VisualLogicBlockAttribute("height", "UnityEngine/NavMeshAgent", ParentName="NavMeshAgent Get")]
    public class NavMeshAgentheightGet: LogicBlock
    {
        public Variable NavMeshAgentIn;
        /// <summary>
        /// Declares the output as a Single named height, the type that the boxed value written in
        /// In actually has.
        /// </summary>
        [ParameterAttribute(VariableType.Output, typeof(Single), Name="height")]
        public Variable heightOut;
        [ParameterAttribute(VariableType.Output, typeof(string), Name="Error Message")]
        public Variable errorMessage;  

        public override void OnInitializeDefaultData()
            {
                RegisterOutputTrigger("Exit");
                RegisterOutputTrigger("Error");
            }
    	[EntryTriggerAttribute]
    	public void In()
    	{
            // As in every block here, an empty, wrong-typed or destroyed agent is turned into the
            // Error path rather than an exception.
            var navMeshAgent = NavMeshAgentIn.Value as NavMeshAgent;
            var result = navMeshAgent != null;
            if (!result)
            {
                errorMessage.Value = "NavMeshAgent is NULL";
                ActivateTrigger("Error");
                return;
            }
            if (result)
            {
                // Boxed as a float and written before the trigger fires, so connected blocks read
                // the current height.
                this.heightOut.Value = navMeshAgent.height;
                ActivateTrigger();
                return;
            }
    	}
    }
}
