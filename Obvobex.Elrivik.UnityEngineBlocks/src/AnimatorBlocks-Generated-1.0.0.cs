/*
 * Exposes single properties of UnityEngine.Animator as visual logic blocks, with one class per
 * property read or write. Every block's In entry trigger first checks that AnimatorIn holds a live
 * Animator. If it does not, In writes a fixed text into errorMessage and fires "Error". Otherwise
 * it copies the property into the block's output variable, or assigns it from the block's input
 * variable, and then calls ActivateTrigger with no name. Setter blocks also pass the same Animator
 * on through AnimatorOut. Each block keeps its state in its own instance fields, and no state is
 * shared between blocks.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Reads hasRootMotion. This class shows the Get pattern that every other Get block below
    /// repeats, changing only the property and the output field. Unity treats hasRootMotion as
    /// read-only, so this class has no Set block to pair with.
    /// </summary>
    [VisualLogicBlockDescriptionAttribute("Return hasRootMotion (Boolean) property of Animator")]
    [VisualLogicBlockAttribute("hasRootMotion", "UnityEngine/Animator", ParentName = "Animator Get")]
    public class AnimatorhasRootMotionGet : LogicBlock
    {
        /// <summary>
        /// Wired input that may carry any object. Anything that is not an Animator, and any
        /// destroyed Animator, is sent down the Error route by In.
        /// </summary>
        public Variable AnimatorIn;
        /// <summary>
        /// Written only on the success path. After an Error run it keeps whatever value it held
        /// before.
        /// </summary>
        public Variable hasrootmotionOut;
        /// <summary>
        /// Exposed as a string parameter. In writes "Animator is NULL" here before firing Error and
        /// never clears it on success, so an old message can remain after a later good run.
        /// </summary>
        [Parameter(VariableType.String, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        /// <summary>
        /// Declares the two routes out of the block. In fires "Error" by name and uses the
        /// no-argument ActivateTrigger for the normal route.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }
        [EntryTrigger]
        public void In()
        {
            // The as-cast turns a value of any other type into null. Comparing that Animator-typed
            // result with == uses UnityEngine.Object equality, so a destroyed Animator also counts
            // as null. For example, a Transform wired into AnimatorIn becomes null here and goes
            // to Error.
            if ((this.AnimatorIn.Value as Animator) == null)
            {
                // The message is stored before the trigger fires, so blocks on the Error route can
                // already read it.
                this.errorMessage.Value = "Animator is NULL";
                base.ActivateTrigger("Error");
                // Returning here skips the read and the normal trigger, so exactly one route fires
                // per call.
                return;
            }
            // The direct cast cannot fail because the check above proved the type. The property is
            // read once, when In runs, so the output is a snapshot and later Animator changes do
            // not reach it.
            hasrootmotionOut.Value = ((Animator)this.AnimatorIn.Value).hasRootMotion;
            // Fires only after the output is written, so downstream blocks read the new value.
            base.ActivateTrigger();
            return;
        }
    }
    /// <summary>
    /// Reads humanScale, a float that Unity exposes as read-only. The null check and trigger order
    /// are the same as in the hasRootMotion block.
    /// </summary>
    [VisualLogicBlockAttribute("humanScale", "UnityEngine/Animator", ParentName = "Animator Get")]
    [VisualLogicBlockDescriptionAttribute("Return humanScale (Single) property of Animator")]
    public class AnimatorhumanScaleGet : LogicBlock
    {
        public Variable AnimatorIn;
        /// <summary>
        /// Holds the float read in In. If Error fired, it keeps its earlier value.
        /// </summary>
        public Variable humanscaleOut;
        [Parameter(VariableType.String, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }
        [EntryTrigger]
        public void In()
        {
            if ((this.AnimatorIn.Value as Animator) == null)
            {
                this.errorMessage.Value = "Animator is NULL";
                base.ActivateTrigger("Error");
                return;
            }
            // Copies the scale at the moment In runs. Calling In again later re-reads it.
            humanscaleOut.Value = ((Animator)this.AnimatorIn.Value).humanScale;
            base.ActivateTrigger();
            return;
        }
    }
    /// <summary>
    /// Reads deltaPosition, a Vector3 that Unity exposes as read-only. No setter block is paired
    /// with it here.
    /// </summary>
    [VisualLogicBlockDescriptionAttribute("Return deltaPosition (Vector3) property of Animator")]
    [VisualLogicBlockAttribute("deltaPosition", "UnityEngine/Animator", ParentName = "Animator Get")]
    public class AnimatordeltaPositionGet : LogicBlock
    {
        public Variable AnimatorIn;
        /// <summary>
        /// Receives a Vector3 copy, because the struct is copied out of the property.
        /// </summary>
        public Variable deltapositionOut;
        [Parameter(VariableType.String, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }
        [EntryTrigger]
        public void In()
        {
            if ((this.AnimatorIn.Value as Animator) == null)
            {
                this.errorMessage.Value = "Animator is NULL";
                base.ActivateTrigger("Error");
                return;
            }
            // The value depends on when In is called relative to the Animator's update, because
            // the property reflects the Animator's most recent evaluation.
            deltapositionOut.Value = ((Animator)this.AnimatorIn.Value).deltaPosition;
            base.ActivateTrigger();
            return;
        }
    }
    /// <summary>
    /// Reads deltaRotation, a read-only Quaternion. It follows the same check-then-read-then-fire
    /// sequence.
    /// </summary>
    [VisualLogicBlockDescriptionAttribute("Return deltaRotation (Quaternion) property of Animator")]
    [VisualLogicBlockAttribute("deltaRotation", "UnityEngine/Animator", ParentName = "Animator Get")]
    public class AnimatordeltaRotationGet : LogicBlock
    {
        public Variable AnimatorIn;
        public Variable deltarotationOut;
        [Parameter(VariableType.String, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }
        [EntryTrigger]
        public void In()
        {
            if ((this.AnimatorIn.Value as Animator) == null)
            {
                this.errorMessage.Value = "Animator is NULL";
                base.ActivateTrigger("Error");
                return;
            }
            // The Quaternion struct is copied into the output, so changing the output afterward
            // does not affect the Animator.
            deltarotationOut.Value = ((Animator)this.AnimatorIn.Value).deltaRotation;
            base.ActivateTrigger();
            return;
        }
    }
    /// <summary>
    /// Reads rootPosition. It pairs with the Set block that follows, which shares the display name
    /// "rootPosition" under ParentName "Animator Set".
    /// </summary>
    [VisualLogicBlockDescriptionAttribute("Return rootPosition (Vector3) property of Animator")]
    [VisualLogicBlockAttribute("rootPosition", "UnityEngine/Animator", ParentName = "Animator Get")]
    public class AnimatorrootPositionGet : LogicBlock
    {
        public Variable AnimatorIn;
        public Variable rootpositionOut;
        [Parameter(VariableType.String, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }
        [EntryTrigger]
        public void In()
        {
            if ((this.AnimatorIn.Value as Animator) == null)
            {
                this.errorMessage.Value = "Animator is NULL";
                base.ActivateTrigger("Error");
                return;
            }
            // Copies the current root position. When the Set block runs first on the same
            // Animator, this read happens after that assignment.
            rootpositionOut.Value = ((Animator)this.AnimatorIn.Value).rootPosition;
            base.ActivateTrigger();
            return;
        }
    }
    /// <summary>
    /// Writes rootPosition from rootPositionIn. This class shows the Set pattern: null check,
    /// assignment, AnimatorOut pass-through, and then the normal trigger. All setters below follow
    /// it.
    /// </summary>
    [VisualLogicBlockAttribute("rootPosition", "UnityEngine/Animator", ParentName = "Animator Set")]
    [VisualLogicBlockDescriptionAttribute("Sets rootPosition (Vector3) property of Animator")]
    public class AnimatorrootPositionSet : LogicBlock
    {
        /// <summary>
        /// Only this input is checked before the assignment. A missing Animator fires Error and
        /// leaves the property untouched.
        /// </summary>
        public Variable AnimatorIn;
        /// <summary>
        /// Must hold a Vector3. The cast in In is not guarded, so a null or differently typed value
        /// throws instead of taking the Error route. In that case no trigger fires and AnimatorOut
        /// is left as it was.
        /// </summary>
        public Variable rootPositionIn;
        /// <summary>
        /// Receives the same Animator object that came in, since Animator is a class. This lets the
        /// next block act on it without a separate wire back to the source.
        /// </summary>
        public Variable AnimatorOut;
        [Parameter(VariableType.String, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }
        [EntryTrigger]
        public void In()
        {
            if ((this.AnimatorIn.Value as Animator) == null)
            {
                this.errorMessage.Value = "Animator is NULL";
                base.ActivateTrigger("Error");
                return;
            }
            ((Animator)this.AnimatorIn.Value).rootPosition = (Vector3)(this.rootPositionIn.Value);
            // Set only after the assignment has run, so anything reading AnimatorOut sees the
            // updated rootPosition.
            AnimatorOut.Value = ((Animator)this.AnimatorIn.Value);
            // The normal route fires last, after both the property and AnimatorOut are in place.
            base.ActivateTrigger();
            return;
        }
    }
    /// <summary>
    /// Reads rootRotation as a Quaternion. It is the Get half of the pair whose Set block follows.
    /// </summary>
    [VisualLogicBlockDescriptionAttribute("Return rootRotation (Quaternion) property of Animator")]
    [VisualLogicBlockAttribute("rootRotation", "UnityEngine/Animator", ParentName = "Animator Get")]
    public class AnimatorrootRotationGet : LogicBlock
    {
        public Variable AnimatorIn;
        public Variable rootrotationOut;
        [Parameter(VariableType.String, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }
        [EntryTrigger]
        public void In()
        {
            if ((this.AnimatorIn.Value as Animator) == null)
            {
                this.errorMessage.Value = "Animator is NULL";
                base.ActivateTrigger("Error");
                return;
            }
            // Copies the rotation struct at call time.
            rootrotationOut.Value = ((Animator)this.AnimatorIn.Value).rootRotation;
            base.ActivateTrigger();
            return;
        }
    }
    /// <summary>
    /// Writes rootRotation from rootRotationIn and passes the Animator on.
    /// </summary>
    [VisualLogicBlockAttribute("rootRotation", "UnityEngine/Animator", ParentName = "Animator Set")]
    [VisualLogicBlockDescriptionAttribute("Sets rootRotation (Quaternion) property of Animator")]
    public class AnimatorrootRotationSet : LogicBlock
    {
        public Variable AnimatorIn;
        /// <summary>
        /// Must hold a Quaternion. As in the other setters, a wrong or null value makes the
        /// unguarded cast throw rather than fire Error.
        /// </summary>
        public Variable rootRotationIn;
        public Variable AnimatorOut;
        [Parameter(VariableType.String, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }
        [EntryTrigger]
        public void In()
        {
            if ((this.AnimatorIn.Value as Animator) == null)
            {
                this.errorMessage.Value = "Animator is NULL";
                base.ActivateTrigger("Error");
                return;
            }
            ((Animator)this.AnimatorIn.Value).rootRotation = (Quaternion)(this.rootRotationIn.Value);
            // The reference is forwarded after the rotation is applied, so chained blocks work on
            // the already rotated Animator.
            AnimatorOut.Value = ((Animator)this.AnimatorIn.Value);
            base.ActivateTrigger();
            return;
        }
    }
    /// <summary>
    /// Reads the applyRootMotion flag. It is the Get half of a Get/Set pair.
    /// </summary>
    [VisualLogicBlockAttribute("applyRootMotion", "UnityEngine/Animator", ParentName = "Animator Get")]
    [VisualLogicBlockDescriptionAttribute("Return applyRootMotion (Boolean) property of Animator")]
    public class AnimatorapplyRootMotionGet : LogicBlock
    {
        public Variable AnimatorIn;
        public Variable applyrootmotionOut;
        [Parameter(VariableType.String, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }
        [EntryTrigger]
        public void In()
        {
            if ((this.AnimatorIn.Value as Animator) == null)
            {
                this.errorMessage.Value = "Animator is NULL";
                base.ActivateTrigger("Error");
                return;
            }
            // A bool is copied out. Toggling the flag later does not update this output until In
            // runs again.
            applyrootmotionOut.Value = ((Animator)this.AnimatorIn.Value).applyRootMotion;
            base.ActivateTrigger();
            return;
        }
    }
    /// <summary>
    /// Writes the applyRootMotion flag from applyRootMotionIn and passes the Animator on.
    /// </summary>
    [VisualLogicBlockDescriptionAttribute("Sets applyRootMotion (Boolean) property of Animator")]
    [VisualLogicBlockAttribute("applyRootMotion", "UnityEngine/Animator", ParentName = "Animator Set")]
    public class AnimatorapplyRootMotionSet : LogicBlock
    {
        public Variable AnimatorIn;
        /// <summary>
        /// Must hold a bool. A null here makes the cast to bool throw, because a non-nullable value
        /// type cannot be null, so neither trigger fires.
        /// </summary>
        public Variable applyRootMotionIn;
        public Variable AnimatorOut;
        [Parameter(VariableType.String, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }
        [EntryTrigger]
        public void In()
        {
            if ((this.AnimatorIn.Value as Animator) == null)
            {
                this.errorMessage.Value = "Animator is NULL";
                base.ActivateTrigger("Error");
                return;
            }
            ((Animator)this.AnimatorIn.Value).applyRootMotion = (bool)(this.applyRootMotionIn.Value);
            // Forwarded after the flag is written, keeping the same order as the other setters.
            AnimatorOut.Value = ((Animator)this.AnimatorIn.Value);
            base.ActivateTrigger();
            return;
        }
    }
    /// <summary>
    /// Reads updateMode as an AnimatorUpdateMode enum value. It is paired with the Set block below.
    /// </summary>
    [VisualLogicBlockDescriptionAttribute("Return updateMode (AnimatorUpdateMode) property of Animator")]
    [VisualLogicBlockAttribute("updateMode", "UnityEngine/Animator", ParentName = "Animator Get")]
    public class AnimatorupdateModeGet : LogicBlock
    {
        public Variable AnimatorIn;
        public Variable updatemodeOut;
        [Parameter(VariableType.String, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }
        [EntryTrigger]
        public void In()
        {
            if ((this.AnimatorIn.Value as Animator) == null)
            {
                this.errorMessage.Value = "Animator is NULL";
                base.ActivateTrigger("Error");
                return;
            }
            // The enum value is copied into the output unchanged, with no conversion to a number
            // or a name.
            updatemodeOut.Value = ((Animator)this.AnimatorIn.Value).updateMode;
            base.ActivateTrigger();
            return;
        }
    }
    /// <summary>
    /// Writes updateMode from updateModeIn and passes the Animator on.
    /// </summary>
    [VisualLogicBlockAttribute("updateMode", "UnityEngine/Animator", ParentName = "Animator Set")]
    [VisualLogicBlockDescriptionAttribute("Sets updateMode (AnimatorUpdateMode) property of Animator")]
    public class AnimatorupdateModeSet : LogicBlock
    {
        public Variable AnimatorIn;
        /// <summary>
        /// Must hold a value the code can cast to AnimatorUpdateMode. The cast is not guarded by
        /// the Animator check.
        /// </summary>
        public Variable updateModeIn;
        public Variable AnimatorOut;
        [Parameter(VariableType.String, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }
        [EntryTrigger]
        public void In()
        {
            if ((this.AnimatorIn.Value as Animator) == null)
            {
                this.errorMessage.Value = "Animator is NULL";
                base.ActivateTrigger("Error");
                return;
            }
            ((Animator)this.AnimatorIn.Value).updateMode = (AnimatorUpdateMode)(this.updateModeIn.Value);
            // The Animator is forwarded only after its update mode has been changed.
            AnimatorOut.Value = ((Animator)this.AnimatorIn.Value);
            base.ActivateTrigger();
            return;
        }
    }
    /// <summary>
    /// Reads hasTransformHierarchy, a read-only bool. It uses the same failure handling as the
    /// other getters.
    /// </summary>
    [VisualLogicBlockDescriptionAttribute("Return hasTransformHierarchy (Boolean) property of Animator")]
    [VisualLogicBlockAttribute("hasTransformHierarchy", "UnityEngine/Animator", ParentName = "Animator Get")]
    public class AnimatorhasTransformHierarchyGet : LogicBlock
    {
        public Variable AnimatorIn;
        public Variable hastransformhierarchyOut;
        [Parameter(VariableType.String, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }
        [EntryTrigger]
        public void In()
        {
            if ((this.AnimatorIn.Value as Animator) == null)
            {
                this.errorMessage.Value = "Animator is NULL";
                base.ActivateTrigger("Error");
                return;
            }
            // Copied once per In call. A null or destroyed Animator never reaches this read.
            hastransformhierarchyOut.Value = ((Animator)this.AnimatorIn.Value).hasTransformHierarchy;
            base.ActivateTrigger();
            return;
        }
    }
    /// <summary>
    /// Reads gravityWeight, a read-only float.
    /// </summary>
    [VisualLogicBlockDescriptionAttribute("Return gravityWeight (Single) property of Animator")]
    [VisualLogicBlockAttribute("gravityWeight", "UnityEngine/Animator", ParentName = "Animator Get")]
    public class AnimatorgravityWeightGet : LogicBlock
    {
        public Variable AnimatorIn;
        public Variable gravityweightOut;
        [Parameter(VariableType.String, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }
        [EntryTrigger]
        public void In()
        {
            if ((this.AnimatorIn.Value as Animator) == null)
            {
                this.errorMessage.Value = "Animator is NULL";
                base.ActivateTrigger("Error");
                return;
            }
            // The float is copied out. The output keeps its old value whenever Error fired
            // instead.
            gravityweightOut.Value = ((Animator)this.AnimatorIn.Value).gravityWeight;
            base.ActivateTrigger();
            return;
        }
    }
    /// <summary>
    /// Reads bodyPosition as a Vector3. It is the Get half of a Get/Set pair.
    /// </summary>
    [VisualLogicBlockDescriptionAttribute("Return bodyPosition (Vector3) property of Animator")]
    [VisualLogicBlockAttribute("bodyPosition", "UnityEngine/Animator", ParentName = "Animator Get")]
    public class AnimatorbodyPositionGet : LogicBlock
    {
        public Variable AnimatorIn;
        public Variable bodypositionOut;
        [Parameter(VariableType.String, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }
        [EntryTrigger]
        public void In()
        {
            if ((this.AnimatorIn.Value as Animator) == null)
            {
                this.errorMessage.Value = "Animator is NULL";
                base.ActivateTrigger("Error");
                return;
            }
            // Copies the struct at call time, so the output does not follow later movement.
            bodypositionOut.Value = ((Animator)this.AnimatorIn.Value).bodyPosition;
            base.ActivateTrigger();
            return;
        }
    }
    /// <summary>
    /// Writes bodyPosition from bodyPositionIn and passes the Animator on.
    /// </summary>
    [VisualLogicBlockAttribute("bodyPosition", "UnityEngine/Animator", ParentName = "Animator Set")]
    [VisualLogicBlockDescriptionAttribute("Sets bodyPosition (Vector3) property of Animator")]
    public class AnimatorbodyPositionSet : LogicBlock
    {
        public Variable AnimatorIn;
        /// <summary>
        /// Must hold a Vector3. The unguarded cast throws on null or on any other type.
        /// </summary>
        public Variable bodyPositionIn;
        public Variable AnimatorOut;
        [Parameter(VariableType.String, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }
        [EntryTrigger]
        public void In()
        {
            if ((this.AnimatorIn.Value as Animator) == null)
            {
                this.errorMessage.Value = "Animator is NULL";
                base.ActivateTrigger("Error");
                return;
            }
            ((Animator)this.AnimatorIn.Value).bodyPosition = (Vector3)(this.bodyPositionIn.Value);
            // Forwarded after the body position has been assigned.
            AnimatorOut.Value = ((Animator)this.AnimatorIn.Value);
            base.ActivateTrigger();
            return;
        }
    }
    /// <summary>
    /// Reads bodyRotation as a Quaternion. It is paired with the Set block below.
    /// </summary>
    [VisualLogicBlockAttribute("bodyRotation", "UnityEngine/Animator", ParentName = "Animator Get")]
    [VisualLogicBlockDescriptionAttribute("Return bodyRotation (Quaternion) property of Animator")]
    public class AnimatorbodyRotationGet : LogicBlock
    {
        public Variable AnimatorIn;
        public Variable bodyrotationOut;
        [Parameter(VariableType.String, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }
        [EntryTrigger]
        public void In()
        {
            if ((this.AnimatorIn.Value as Animator) == null)
            {
                this.errorMessage.Value = "Animator is NULL";
                base.ActivateTrigger("Error");
                return;
            }
            // Struct copy taken when In runs.
            bodyrotationOut.Value = ((Animator)this.AnimatorIn.Value).bodyRotation;
            base.ActivateTrigger();
            return;
        }
    }
    /// <summary>
    /// Writes bodyRotation from bodyRotationIn and passes the Animator on.
    /// </summary>
    [VisualLogicBlockAttribute("bodyRotation", "UnityEngine/Animator", ParentName = "Animator Set")]
    [VisualLogicBlockDescriptionAttribute("Sets bodyRotation (Quaternion) property of Animator")]
    public class AnimatorbodyRotationSet : LogicBlock
    {
        public Variable AnimatorIn;
        /// <summary>
        /// Must hold a Quaternion. The cast is outside the Animator check.
        /// </summary>
        public Variable bodyRotationIn;
        public Variable AnimatorOut;
        [Parameter(VariableType.String, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }
        [EntryTrigger]
        public void In()
        {
            if ((this.AnimatorIn.Value as Animator) == null)
            {
                this.errorMessage.Value = "Animator is NULL";
                base.ActivateTrigger("Error");
                return;
            }
            ((Animator)this.AnimatorIn.Value).bodyRotation = (Quaternion)(this.bodyRotationIn.Value);
            // Forwarded after the rotation is set, so chained blocks see the new value.
            AnimatorOut.Value = ((Animator)this.AnimatorIn.Value);
            base.ActivateTrigger();
            return;
        }
    }
    /// <summary>
    /// Reads the stabilizeFeet flag. It is the Get half of the last Get/Set pair.
    /// </summary>
    [VisualLogicBlockAttribute("stabilizeFeet", "UnityEngine/Animator", ParentName = "Animator Get")]
    [VisualLogicBlockDescriptionAttribute("Return stabilizeFeet (Boolean) property of Animator")]
    public class AnimatorstabilizeFeetGet : LogicBlock
    {
        public Variable AnimatorIn;
        public Variable stabilizefeetOut;
        [Parameter(VariableType.String, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }
        [EntryTrigger]
        public void In()
        {
            if ((this.AnimatorIn.Value as Animator) == null)
            {
                this.errorMessage.Value = "Animator is NULL";
                base.ActivateTrigger("Error");
                return;
            }
            // A bool is copied out once per call.
            stabilizefeetOut.Value = ((Animator)this.AnimatorIn.Value).stabilizeFeet;
            base.ActivateTrigger();
            return;
        }
    }
    /// <summary>
    /// Writes the stabilizeFeet flag from stabilizeFeetIn and passes the Animator on.
    /// </summary>
    [VisualLogicBlockDescriptionAttribute("Sets stabilizeFeet (Boolean) property of Animator")]
    [VisualLogicBlockAttribute("stabilizeFeet", "UnityEngine/Animator", ParentName = "Animator Set")]
    public class AnimatorstabilizeFeetSet : LogicBlock
    {
        public Variable AnimatorIn;
        /// <summary>
        /// Must hold a bool. A null or non-bool value makes the cast throw, so no trigger fires and
        /// AnimatorOut stays unchanged.
        /// </summary>
        public Variable stabilizeFeetIn;
        public Variable AnimatorOut;
        [Parameter(VariableType.String, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }
        [EntryTrigger]
        public void In()
        {
            if ((this.AnimatorIn.Value as Animator) == null)
            {
                this.errorMessage.Value = "Animator is NULL";
                base.ActivateTrigger("Error");
                return;
            }
            ((Animator)this.AnimatorIn.Value).stabilizeFeet = (bool)(this.stabilizeFeetIn.Value);
            // Forwarded after the flag is written, which is the same order every setter here
            // keeps.
            AnimatorOut.Value = ((Animator)this.AnimatorIn.Value);
            // The normal route fires only when both the Animator check and the cast succeeded.
            base.ActivateTrigger();
            return;
        }
    }
}
