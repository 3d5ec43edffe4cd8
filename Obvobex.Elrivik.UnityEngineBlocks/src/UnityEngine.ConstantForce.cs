/*
 * Exposes single properties of a Unity ConstantForce component as visual logic blocks, with one
 * class per property and access direction, each filed under "UnityEngine/ConstantForce" by its
 * VisualLogicBlock attribute. Every block follows the same path. Its In method casts the component
 * input; if that fails, it writes "ConstantForce is NULL" and fires the Error trigger. Otherwise
 * it reads or writes exactly one property. Getters copy the property into an output variable,
 * while setters cast an input value, assign it, and hand the same component on through an output
 * so setters can be chained. OnInitializeDefaultData registers both trigger names that In later
 * fires, and the blocks share no state with each other.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using System;
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;
    using Object = UnityEngine.Object;

    #region Fields
    #region relativeForce
    /// <summary>
    /// Writes ConstantForce.relativeForce, the force expressed in the rigidbody's own local axes,
    /// then re-emits the component. ParentName places it under "ConstantForce Set" with the other
    /// setter blocks in this file.
    /// </summary>
    [VisualLogicBlock( "relativeForce", "UnityEngine/ConstantForce", ParentName = "ConstantForce Set" )]
    [VisualLogicBlockDescription( "Sets relativeForce (Vector3) property of ConstantForce" )]
    public class ConstantForcerelativeForceSet: LogicBlock
    {
        /// <summary>
        /// Must hold a ConstantForce; an empty value or a value of any other type sends In down the
        /// Error path.
        /// </summary>
        public Variable ConstantForceIn;
        /// <summary>
        /// Cast to Vector3 in In with no check of its own; only the component input is validated
        /// before use.
        /// </summary>
        public Variable relativeForceIn;
        /// <summary>
        /// Receives the very instance that was modified, not a copy, because ConstantForce is a
        /// reference type; chaining a second Set block onto it edits the same component.
        /// </summary>
        public Variable ConstantForceOut;
        /// <summary>
        /// Written only on the failure path, so after a successful run it still holds whatever
        /// message an earlier failed run left there.
        /// </summary>
        [Parameter( VariableType.Out, typeof( String ), Name = "Error Message" )] public Variable errorMessage;
        /// <summary>
        /// Registers the two named outputs. The string passed to ActivateTrigger on failure must
        /// match "Error" here exactly, or the error path has no registered trigger to fire.
        /// </summary>
        public override void OnInitializeDefaultData ()
        {
            base.RegisterOutputTrigger( "Exit" );
            base.RegisterOutputTrigger( "Error" );
        }

        /// <summary>
        /// Entry point of the block: one validation step followed by either the error branch or the
        /// property write.
        /// </summary>
        [EntryTrigger]
        public void In ()
        {
            // The as-cast yields null both when the value is missing and when it holds some other
            // type, so the single check below covers both cases without throwing.
            ConstantForce ConstantForceVarValue = ConstantForceIn.Value as ConstantForce;
            // ConstantForce derives from UnityEngine.Object, whose overloaded == also reports a
            // destroyed component as null. A component destroyed after being wired in therefore
            // takes the Error path as well.
            if ( ConstantForceVarValue == null )
            {
                errorMessage.Value = "ConstantForce is NULL";                
                // Returning right after Error keeps the property untouched and stops the success
                // trigger from firing too, so exactly one outgoing trigger fires per call.
                this.ActivateTrigger( "Error" );
                return;
            }

            // The assignment comes before the output is set and the trigger fires, so anything
            // reached through the trigger sees the component already carrying the new force. For
            // example, (0, 10, 0) pushes along the body's own up axis, whatever its current
            // rotation.
            ConstantForceVarValue.relativeForce = (Vector3)relativeForceIn.Value;
            ConstantForceOut.Value = ConstantForceVarValue;
            // Success uses the parameterless base overload, unlike the failure branch, which names
            // "Error" explicitly.
            base.ActivateTrigger();
        }
    }
    #endregion
    #region torque
    /// <summary>
    /// Reads ConstantForce.torque, the rotational push in world axes, into an output. Getters do
    /// not forward the component, so a later block needs its own link to the original input.
    /// </summary>
    [VisualLogicBlock( "torque", "UnityEngine/ConstantForce", ParentName = "ConstantForce Get" )]
    [VisualLogicBlockDescription( "Return torque (Vector3) property of ConstantForce" )]
    public class ConstantForcetorqueGet: LogicBlock
    {
        public Variable ConstantForceIn;
        /// <summary>
        /// Receives a copy of the Vector3, since Vector3 is a struct; changing the component's
        /// torque later does not update this output.
        /// </summary>
        public Variable torqueOut;
        /// <summary>
        /// Filled only when the input is not a usable ConstantForce, exactly as in the setter
        /// blocks.
        /// </summary>
        [Parameter( VariableType.Out, typeof( String ), Name = "Error Message" )] public Variable errorMessage;
        public override void OnInitializeDefaultData ()
        {
            base.RegisterOutputTrigger( "Exit" );
            base.RegisterOutputTrigger( "Error" );
        }

        [EntryTrigger]
        public void In ()
        {
            // Same cast-then-null-check guard as every block here, including the destroyed-object
            // case from Unity's == overload.
            ConstantForce ConstantForceVarValue = ConstantForceIn.Value as ConstantForce;
            if ( ConstantForceVarValue == null )
            {
                errorMessage.Value = "ConstantForce is NULL";                
                this.ActivateTrigger( "Error" );
                return;
            }

            // A snapshot taken when In runs; a setter firing afterwards on the same component is
            // not reflected here until this block is triggered again.
            torqueOut.Value = ConstantForceVarValue.torque;
            base.ActivateTrigger();
        }
    }
    #endregion
    #region torque
    /// <summary>
    /// Writes ConstantForce.torque in world axes. For example, (0, 5, 0) spins the body about the
    /// world's vertical axis regardless of how the object is turned. The component is then passed
    /// on for chaining.
    /// </summary>
    [VisualLogicBlock( "torque", "UnityEngine/ConstantForce", ParentName = "ConstantForce Set" )]
    [VisualLogicBlockDescription( "Sets torque (Vector3) property of ConstantForce" )]
    public class ConstantForcetorqueSet: LogicBlock
    {
        public Variable ConstantForceIn;
        /// <summary>
        /// Cast directly to Vector3 when In runs; only the component input goes through the null
        /// check.
        /// </summary>
        public Variable torqueIn;
        public Variable ConstantForceOut;
        [Parameter( VariableType.Out, typeof( String ), Name = "Error Message" )] public Variable errorMessage;
        public override void OnInitializeDefaultData ()
        {
            base.RegisterOutputTrigger( "Exit" );
            base.RegisterOutputTrigger( "Error" );
        }

        [EntryTrigger]
        public void In ()
        {
            ConstantForce ConstantForceVarValue = ConstantForceIn.Value as ConstantForce;
            if ( ConstantForceVarValue == null )
            {
                errorMessage.Value = "ConstantForce is NULL";                
                this.ActivateTrigger( "Error" );
                return;
            }

            // Replaces the whole torque vector. To change one axis, read the current value with
            // the torque getter block, alter it, and write it back here.
            ConstantForceVarValue.torque = (Vector3)torqueIn.Value;
            // Set before the success trigger so the next block in a chain receives the updated
            // component.
            ConstantForceOut.Value = ConstantForceVarValue;
            base.ActivateTrigger();
        }
    }
    #endregion
    #region relativeTorque
    /// <summary>
    /// Reads ConstantForce.relativeTorque, the torque expressed in the body's local axes, as
    /// opposed to the world-space torque read by the block above.
    /// </summary>
    [VisualLogicBlock( "relativeTorque", "UnityEngine/ConstantForce", ParentName = "ConstantForce Get" )]
    [VisualLogicBlockDescription( "Return relativeTorque (Vector3) property of ConstantForce" )]
    public class ConstantForcerelativeTorqueGet: LogicBlock
    {
        public Variable ConstantForceIn;
        /// <summary>
        /// Holds a Vector3 copy of relativeTorque, taken at the moment In runs.
        /// </summary>
        public Variable relativetorqueOut;
        [Parameter( VariableType.Out, typeof( String ), Name = "Error Message" )] public Variable errorMessage;
        public override void OnInitializeDefaultData ()
        {
            base.RegisterOutputTrigger( "Exit" );
            base.RegisterOutputTrigger( "Error" );
        }

        [EntryTrigger]
        public void In ()
        {
            ConstantForce ConstantForceVarValue = ConstantForceIn.Value as ConstantForce;
            if ( ConstantForceVarValue == null )
            {
                errorMessage.Value = "ConstantForce is NULL";                
                this.ActivateTrigger( "Error" );
                return;
            }

            // Only runs once the guard has passed, so the component is known to be live when the
            // property is read.
            relativetorqueOut.Value = ConstantForceVarValue.relativeTorque;
            base.ActivateTrigger();
        }
    }
    #endregion
    #region relativeTorque
    /// <summary>
    /// Writes ConstantForce.relativeTorque in local axes. For example, (0, 0, 3) turns the body
    /// about its own forward axis, which changes direction as the object rotates.
    /// </summary>
    [VisualLogicBlock( "relativeTorque", "UnityEngine/ConstantForce", ParentName = "ConstantForce Set" )]
    [VisualLogicBlockDescription( "Sets relativeTorque (Vector3) property of ConstantForce" )]
    public class ConstantForcerelativeTorqueSet: LogicBlock
    {
        public Variable ConstantForceIn;
        /// <summary>
        /// Cast to Vector3 in In, with the same lack of a separate check as the other setters.
        /// </summary>
        public Variable relativeTorqueIn;
        public Variable ConstantForceOut;
        [Parameter( VariableType.Out, typeof( String ), Name = "Error Message" )] public Variable errorMessage;
        public override void OnInitializeDefaultData ()
        {
            base.RegisterOutputTrigger( "Exit" );
            base.RegisterOutputTrigger( "Error" );
        }

        [EntryTrigger]
        public void In ()
        {
            ConstantForce ConstantForceVarValue = ConstantForceIn.Value as ConstantForce;
            if ( ConstantForceVarValue == null )
            {
                errorMessage.Value = "ConstantForce is NULL";                
                this.ActivateTrigger( "Error" );
                return;
            }

            // Overwrites all three components at once. This is independent of the world-space
            // torque field, which keeps its own value.
            ConstantForceVarValue.relativeTorque = (Vector3)relativeTorqueIn.Value;
            // Re-emits the same instance so relativeTorque and other setters can be applied one
            // after another on a single component.
            ConstantForceOut.Value = ConstantForceVarValue;
            base.ActivateTrigger();
        }
    }
    #endregion
    #region enabled
    /// <summary>
    /// The Obsolete attribute makes any code referencing this class produce a compiler warning. The
    /// "[Inherited]" ParentName groups it with properties ConstantForce takes from its base
    /// classes; enabled comes from Behaviour.
    /// </summary>
    [Obsolete]
    [VisualLogicBlock( "enabled", "UnityEngine/ConstantForce", ParentName = "[Inherited] ConstantForce Get" )]
    [VisualLogicBlockDescription( "Return enabled (Boolean) property of ConstantForce" )]
    public class ConstantForceenabledGet: LogicBlock
    {
        public Variable ConstantForceIn;
        /// <summary>
        /// Parameter declares this as a Boolean out-variable labelled "enabled" in the block's
        /// interface.
        /// </summary>
        [Parameter( VariableType.Out, typeof( Boolean ), Name = "enabled" )] public Variable enabledOut;
        [Parameter( VariableType.Out, typeof( String ), Name = "Error Message" )] public Variable errorMessage;
        public override void OnInitializeDefaultData ()
        {
            base.RegisterOutputTrigger( "Exit" );
            base.RegisterOutputTrigger( "Error" );
        }

        [EntryTrigger]
        public void In ()
        {
            ConstantForce ConstantForceVarValue = ConstantForceIn.Value as ConstantForce;
            if ( ConstantForceVarValue == null )
            {
                errorMessage.Value = "ConstantForce is NULL";                
                this.ActivateTrigger( "Error" );
                return;
            }

            // Reports only the component's own enabled flag, not whether its GameObject is active
            // in the scene.
            enabledOut.Value = ConstantForceVarValue.enabled;
            base.ActivateTrigger();
        }
    }
    #endregion
    #region enabled
    /// <summary>
    /// Sets the inherited Behaviour.enabled flag. It is also marked Obsolete, so referencing it in
    /// code warns at compile time.
    /// </summary>
    [Obsolete]
    [VisualLogicBlock( "enabled", "UnityEngine/ConstantForce", ParentName = "[Inherited] ConstantForce Set" )]
    [VisualLogicBlockDescription( "Sets enabled (Boolean) property of ConstantForce" )]
    public class ConstantForceenabledSet: LogicBlock
    {
        public Variable ConstantForceIn;
        /// <summary>
        /// Declared as a Boolean input and cast to Boolean in In, with no separate check of its
        /// own.
        /// </summary>
        [Parameter( VariableType.In, typeof( Boolean ), Name = "enabled" )] public Variable enabledIn;
        public Variable ConstantForceOut;
        [Parameter( VariableType.Out, typeof( String ), Name = "Error Message" )] public Variable errorMessage;
        public override void OnInitializeDefaultData ()
        {
            base.RegisterOutputTrigger( "Exit" );
            base.RegisterOutputTrigger( "Error" );
        }

        [EntryTrigger]
        public void In ()
        {
            ConstantForce ConstantForceVarValue = ConstantForceIn.Value as ConstantForce;
            if ( ConstantForceVarValue == null )
            {
                errorMessage.Value = "ConstantForce is NULL";                
                this.ActivateTrigger( "Error" );
                return;
            }

            // Writing false switches the component off so it stops applying its forces, yet the
            // block still forwards it and fires the success trigger.
            ConstantForceVarValue.enabled = (Boolean)enabledIn.Value;
            ConstantForceOut.Value = ConstantForceVarValue;
            base.ActivateTrigger();
        }
    }
    #endregion
    #region transform
    /// <summary>
    /// Returns the Transform of the GameObject that carries the component; it is grouped under the
    /// inherited getters.
    /// </summary>
    [Obsolete]
    [VisualLogicBlock( "transform", "UnityEngine/ConstantForce", ParentName = "[Inherited] ConstantForce Get" )]
    [VisualLogicBlockDescription( "Return transform (Transform) property of ConstantForce" )]
    public class ConstantForcetransformGet: LogicBlock
    {
        public Variable ConstantForceIn;
        [Parameter( VariableType.Out, typeof( Transform ), Name = "transform" )] public Variable transformOut;
        [Parameter( VariableType.Out, typeof( String ), Name = "Error Message" )] public Variable errorMessage;
        public override void OnInitializeDefaultData ()
        {
            base.RegisterOutputTrigger( "Exit" );
            base.RegisterOutputTrigger( "Error" );
        }

        [EntryTrigger]
        public void In ()
        {
            ConstantForce ConstantForceVarValue = ConstantForceIn.Value as ConstantForce;
            if ( ConstantForceVarValue == null )
            {
                errorMessage.Value = "ConstantForce is NULL";                
                this.ActivateTrigger( "Error" );
                return;
            }

            // Hands out the Transform reference itself, not a copy, so blocks that move it move
            // the object.
            transformOut.Value = ConstantForceVarValue.transform;
            base.ActivateTrigger();
        }
    }
    #endregion
    #region rigidbody
    /// <summary>
    /// Returns the inherited rigidbody property through a Rigidbody-typed output.
    /// </summary>
    [Obsolete]
    [VisualLogicBlock( "rigidbody", "UnityEngine/ConstantForce", ParentName = "[Inherited] ConstantForce Get" )]
    [VisualLogicBlockDescription( "Return rigidbody (Rigidbody) property of ConstantForce" )]
    public class ConstantForcerigidbodyGet: LogicBlock
    {
        public Variable ConstantForceIn;
        [Parameter( VariableType.Out, typeof( Rigidbody ), Name = "rigidbody" )] public Variable rigidbodyOut;
        [Parameter( VariableType.Out, typeof( String ), Name = "Error Message" )] public Variable errorMessage;
        public override void OnInitializeDefaultData ()
        {
            base.RegisterOutputTrigger( "Exit" );
            base.RegisterOutputTrigger( "Error" );
        }

        [EntryTrigger]
        public void In ()
        {
            ConstantForce ConstantForceVarValue = ConstantForceIn.Value as ConstantForce;
            if ( ConstantForceVarValue == null )
            {
                errorMessage.Value = "ConstantForce is NULL";                
                this.ActivateTrigger( "Error" );
                return;
            }

            // Whatever the property returns is passed on unchecked, so a null result still leaves
            // through the success trigger rather than Error.
            rigidbodyOut.Value = ConstantForceVarValue.rigidbody;
            base.ActivateTrigger();
        }
    }
    #endregion
    #region rigidbody2D
    /// <summary>
    /// Returns the inherited rigidbody2D property. Unlike the neighbouring inherited getters, this
    /// class has no Obsolete attribute, so referencing it produces no compiler warning.
    /// </summary>
    [VisualLogicBlock( "rigidbody2D", "UnityEngine/ConstantForce", ParentName = "[Inherited] ConstantForce Get" )]
    [VisualLogicBlockDescription( "Return rigidbody2D (Rigidbody2D) property of ConstantForce" )]
    public class ConstantForcerigidbody2DGet: LogicBlock
    {
        public Variable ConstantForceIn;
        [Parameter( VariableType.Out, typeof( Rigidbody2D ), Name = "rigidbody2D" )] public Variable rigidbody2dOut;
        [Parameter( VariableType.Out, typeof( String ), Name = "Error Message" )] public Variable errorMessage;
        public override void OnInitializeDefaultData ()
        {
            base.RegisterOutputTrigger( "Exit" );
            base.RegisterOutputTrigger( "Error" );
        }

        [EntryTrigger]
        public void In ()
        {
            ConstantForce ConstantForceVarValue = ConstantForceIn.Value as ConstantForce;
            if ( ConstantForceVarValue == null )
            {
                errorMessage.Value = "ConstantForce is NULL";                
                this.ActivateTrigger( "Error" );
                return;
            }

            // As with rigidbody above, a null result is forwarded as a normal value instead of
            // being reported through Error.
            rigidbody2dOut.Value = ConstantForceVarValue.rigidbody2D;
            base.ActivateTrigger();
        }
    }
    #endregion
    #region camera
    /// <summary>
    /// Returns the inherited camera property of the component's GameObject through cameraOut.
    /// </summary>
    [Obsolete]
    [VisualLogicBlock( "camera", "UnityEngine/ConstantForce", ParentName = "[Inherited] ConstantForce Get" )]
    [VisualLogicBlockDescription( "Return camera (Camera) property of ConstantForce" )]
    public class ConstantForcecameraGet: LogicBlock
    {
        public Variable ConstantForceIn;
        public Variable cameraOut;
        [Parameter( VariableType.Out, typeof( String ), Name = "Error Message" )] public Variable errorMessage;
        public override void OnInitializeDefaultData ()
        {
            base.RegisterOutputTrigger( "Exit" );
            base.RegisterOutputTrigger( "Error" );
        }

        [EntryTrigger]
        public void In ()
        {
            ConstantForce ConstantForceVarValue = ConstantForceIn.Value as ConstantForce;
            if ( ConstantForceVarValue == null )
            {
                errorMessage.Value = "ConstantForce is NULL";                
                this.ActivateTrigger( "Error" );
                return;
            }

            // Only the component is null-checked here, not the Camera value copied to the output.
            cameraOut.Value = ConstantForceVarValue.camera;
            base.ActivateTrigger();
        }
    }
    #endregion
    #region light
    /// <summary>
    /// Returns the inherited light property through a Light-typed output.
    /// </summary>
    [Obsolete]
    [VisualLogicBlock( "light", "UnityEngine/ConstantForce", ParentName = "[Inherited] ConstantForce Get" )]
    [VisualLogicBlockDescription( "Return light (Light) property of ConstantForce" )]
    public class ConstantForcelightGet: LogicBlock
    {
        public Variable ConstantForceIn;
        [Parameter( VariableType.Out, typeof( Light ), Name = "light" )] public Variable lightOut;
        [Parameter( VariableType.Out, typeof( String ), Name = "Error Message" )] public Variable errorMessage;
        public override void OnInitializeDefaultData ()
        {
            base.RegisterOutputTrigger( "Exit" );
            base.RegisterOutputTrigger( "Error" );
        }

        [EntryTrigger]
        public void In ()
        {
            ConstantForce ConstantForceVarValue = ConstantForceIn.Value as ConstantForce;
            if ( ConstantForceVarValue == null )
            {
                errorMessage.Value = "ConstantForce is NULL";                
                this.ActivateTrigger( "Error" );
                return;
            }

            // Forwards the result as is; the null check in this method applies only to the input
            // component.
            lightOut.Value = ConstantForceVarValue.light;
            base.ActivateTrigger();
        }
    }
    #endregion
    #region animation
    /// <summary>
    /// Returns the inherited animation property through an Animation-typed output.
    /// </summary>
    [Obsolete]
    [VisualLogicBlock( "animation", "UnityEngine/ConstantForce", ParentName = "[Inherited] ConstantForce Get" )]
    [VisualLogicBlockDescription( "Return animation (Animation) property of ConstantForce" )]
    public class ConstantForceanimationGet: LogicBlock
    {
        public Variable ConstantForceIn;
        [Parameter( VariableType.Out, typeof( Animation ), Name = "animation" )] public Variable animationOut;
        [Parameter( VariableType.Out, typeof( String ), Name = "Error Message" )] public Variable errorMessage;
        public override void OnInitializeDefaultData ()
        {
            base.RegisterOutputTrigger( "Exit" );
            base.RegisterOutputTrigger( "Error" );
        }

        [EntryTrigger]
        public void In ()
        {
            ConstantForce ConstantForceVarValue = ConstantForceIn.Value as ConstantForce;
            if ( ConstantForceVarValue == null )
            {
                errorMessage.Value = "ConstantForce is NULL";                
                this.ActivateTrigger( "Error" );
                return;
            }

            // The value is copied out and the success trigger fires, whatever the property
            // returned.
            animationOut.Value = ConstantForceVarValue.animation;
            base.ActivateTrigger();
        }
    }
    #endregion
    #region constantForce
    /// <summary>
    /// Returns the inherited constantForce property, declared with a ConstantForce-typed output.
    /// </summary>
    [Obsolete]
    [VisualLogicBlock( "constantForce", "UnityEngine/ConstantForce", ParentName = "[Inherited] ConstantForce Get" )]
    [VisualLogicBlockDescription( "Return constantForce (ConstantForce) property of ConstantForce" )]
    public class ConstantForceconstantForceGet: LogicBlock
    {
        public Variable ConstantForceIn;
        [Parameter( VariableType.Out, typeof( ConstantForce ), Name = "constantForce" )] public Variable constantforceOut;
        [Parameter( VariableType.Out, typeof( String ), Name = "Error Message" )] public Variable errorMessage;
        public override void OnInitializeDefaultData ()
        {
            base.RegisterOutputTrigger( "Exit" );
            base.RegisterOutputTrigger( "Error" );
        }

        [EntryTrigger]
        public void In ()
        {
            ConstantForce ConstantForceVarValue = ConstantForceIn.Value as ConstantForce;
            if ( ConstantForceVarValue == null )
            {
                errorMessage.Value = "ConstantForce is NULL";                
                this.ActivateTrigger( "Error" );
                return;
            }

            // The result has the same type as the input, so this output can feed the
            // ConstantForceIn of any other block here.
            constantforceOut.Value = ConstantForceVarValue.constantForce;
            base.ActivateTrigger();
        }
    }
    #endregion
    #region renderer
    /// <summary>
    /// Returns the inherited renderer property through a Renderer-typed output.
    /// </summary>
    [Obsolete]
    [VisualLogicBlock( "renderer", "UnityEngine/ConstantForce", ParentName = "[Inherited] ConstantForce Get" )]
    [VisualLogicBlockDescription( "Return renderer (Renderer) property of ConstantForce" )]
    public class ConstantForcerendererGet: LogicBlock
    {
        public Variable ConstantForceIn;
        [Parameter( VariableType.Out, typeof( Renderer ), Name = "renderer" )] public Variable rendererOut;
        [Parameter( VariableType.Out, typeof( String ), Name = "Error Message" )] public Variable errorMessage;
        public override void OnInitializeDefaultData ()
        {
            base.RegisterOutputTrigger( "Exit" );
            base.RegisterOutputTrigger( "Error" );
        }

        [EntryTrigger]
        public void In ()
        {
            ConstantForce ConstantForceVarValue = ConstantForceIn.Value as ConstantForce;
            if ( ConstantForceVarValue == null )
            {
                errorMessage.Value = "ConstantForce is NULL";                
                this.ActivateTrigger( "Error" );
                return;
            }

            // As in the other inherited getters, only the input component is validated before the
            // success trigger.
            rendererOut.Value = ConstantForceVarValue.renderer;
            base.ActivateTrigger();
        }
    }
    #endregion
    #region audio
    /// <summary>
    /// Returns the inherited audio property, declared as an AudioSource output.
    /// </summary>
    [Obsolete]
    [VisualLogicBlock( "audio", "UnityEngine/ConstantForce", ParentName = "[Inherited] ConstantForce Get" )]
    [VisualLogicBlockDescription( "Return audio (AudioSource) property of ConstantForce" )]
    public class ConstantForceaudioGet: LogicBlock
    {
        public Variable ConstantForceIn;
        [Parameter( VariableType.Out, typeof( AudioSource ), Name = "audio" )] public Variable audioOut;
        [Parameter( VariableType.Out, typeof( String ), Name = "Error Message" )] public Variable errorMessage;
        public override void OnInitializeDefaultData ()
        {
            base.RegisterOutputTrigger( "Exit" );
            base.RegisterOutputTrigger( "Error" );
        }

        [EntryTrigger]
        public void In ()
        {
            ConstantForce ConstantForceVarValue = ConstantForceIn.Value as ConstantForce;
            if ( ConstantForceVarValue == null )
            {
                errorMessage.Value = "ConstantForce is NULL";                
                this.ActivateTrigger( "Error" );
                return;
            }

            // Passes the property's result through unchanged, null included.
            audioOut.Value = ConstantForceVarValue.audio;
            base.ActivateTrigger();
        }
    }
    #endregion
    #region guiText
    /// <summary>
    /// Returns the inherited guiText property through a GUIText-typed output.
    /// </summary>
    [Obsolete]
    [VisualLogicBlock( "guiText", "UnityEngine/ConstantForce", ParentName = "[Inherited] ConstantForce Get" )]
    [VisualLogicBlockDescription( "Return guiText (GUIText) property of ConstantForce" )]
    public class ConstantForceguiTextGet: LogicBlock
    {
        public Variable ConstantForceIn;
        [Parameter( VariableType.Out, typeof( GUIText ), Name = "guiText" )] public Variable guitextOut;
        [Parameter( VariableType.Out, typeof( String ), Name = "Error Message" )] public Variable errorMessage;
        public override void OnInitializeDefaultData ()
        {
            base.RegisterOutputTrigger( "Exit" );
            base.RegisterOutputTrigger( "Error" );
        }

        [EntryTrigger]
        public void In ()
        {
            ConstantForce ConstantForceVarValue = ConstantForceIn.Value as ConstantForce;
            if ( ConstantForceVarValue == null )
            {
                errorMessage.Value = "ConstantForce is NULL";                
                this.ActivateTrigger( "Error" );
                return;
            }

            // Reached only after the component passed the guard; the result itself is not
            // examined.
            guitextOut.Value = ConstantForceVarValue.guiText;
            base.ActivateTrigger();
        }
    }
    #endregion
    #region networkView
    /// <summary>
    /// Returns the inherited networkView property through a NetworkView-typed output.
    /// </summary>
    [Obsolete]
    [VisualLogicBlock( "networkView", "UnityEngine/ConstantForce", ParentName = "[Inherited] ConstantForce Get" )]
    [VisualLogicBlockDescription( "Return networkView (NetworkView) property of ConstantForce" )]
    public class ConstantForcenetworkViewGet: LogicBlock
    {
        public Variable ConstantForceIn;
        [Parameter( VariableType.Out, typeof( NetworkView ), Name = "networkView" )] public Variable networkviewOut;
        [Parameter( VariableType.Out, typeof( String ), Name = "Error Message" )] public Variable errorMessage;
        public override void OnInitializeDefaultData ()
        {
            base.RegisterOutputTrigger( "Exit" );
            base.RegisterOutputTrigger( "Error" );
        }

        [EntryTrigger]
        public void In ()
        {
            ConstantForce ConstantForceVarValue = ConstantForceIn.Value as ConstantForce;
            if ( ConstantForceVarValue == null )
            {
                errorMessage.Value = "ConstantForce is NULL";                
                this.ActivateTrigger( "Error" );
                return;
            }

            // Same read-and-forward step as the other getters: the value goes to the output, then
            // the parameterless success trigger fires.
            networkviewOut.Value = ConstantForceVarValue.networkView;
            base.ActivateTrigger();
        }
    }
    #endregion
    #endregion
}
