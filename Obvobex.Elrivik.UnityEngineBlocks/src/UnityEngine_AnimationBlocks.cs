/*
 * Exposes calls on a UnityEngine.Animation component as visual logic blocks, with one class per
 * overload of Blend, CrossFadeQueued, PlayQueued, AddClip and RemoveClip. Each block registers an
 * Exit and an Error output trigger when its default data is set up, and does its work when the In
 * entry trigger fires. In reads the Animation from AnimationIn and unboxes the other inputs from
 * their Variable fields. It then makes the Unity call, copies each input onto its matching output,
 * and stores in result either the returned AnimationState or the Animation itself. A missing or
 * wrongly typed Animation skips the call, writes errorMessage and fires Error instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {
    /// <summary>
    /// Animation.Blend()
    ///
    /// Input parameters:
    ///  - Animation Instance (Animation)
    ///  - animation (String)
    ///  - targetWeight (Single)
    ///  - fadeLength (Single)
    ///
    /// Output parameters:
    ///  - animation (String)
    ///  - targetWeight (Single)
    ///  - fadeLength (Single)
    /// </summary>
    [VisualLogicBlock ("Blend", "UnityEngine/Animation", ParentName="Animation Do")]
    [VisualLogicBlockDescription ("Animation.Blend()\r\n\r\nInput parameters:\r\n - Animation Instance (Animation)\r\n - animation (String)\r\n - targetWeight (Single)\r\n - fadeLength (Single)\r\n\r\nOutput parameters:\r\n - animation (String)\r\n - targetWeight (Single)\r\n - fadeLength (Single)\r\n")]
    public class AnimationBlendDo : LogicBlock {
        /// <summary>
        /// Holds the component the call runs on. In reads it with an as-cast, so any object that is
        /// not an Animation is treated the same as null.
        /// </summary>
        public Variable AnimationIn;
        /// <summary>
        /// Only this field carries a Parameter attribute, which declares it a string variable
        /// labelled Error Message. It is written only on the null-instance path, so a successful
        /// run leaves whatever value it held before.
        /// </summary>
        [Parameter (VariableType.String, typeof(string), Name="Error Message")] public Variable errorMessage;
        /// <summary>
        /// The clip name is cast to string, so a null Value reaches Blend as a null string rather
        /// than throwing here.
        /// </summary>
        public Variable animationIn;
        public Variable animationOut;
        /// <summary>
        /// Must hold a boxed float exactly. Unboxing a boxed double or int to float throws
        /// InvalidCastException, and a null Value throws NullReferenceException, both before Blend
        /// runs.
        /// </summary>
        public Variable targetWeightIn;
        public Variable targetWeightOut;
        /// <summary>
        /// Follows the same unboxing rule as targetWeightIn. For example, 0.25f is handed to Blend
        /// unchanged and later echoed to fadeLengthOut.
        /// </summary>
        public Variable fadeLengthIn;
        public Variable fadeLengthOut;
        /// <summary>
        /// Blend returns nothing, so this receives the Animation instance itself, and downstream
        /// blocks can read the same component from it.
        /// </summary>
        public Variable result;

        
        /// <summary>
        /// Registers the two named outputs. In activates "Error" by name, so that registration must
        /// stay in step with the string used there.
        /// </summary>
        public override void OnInitializeDefaultData() {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        /// <summary>
        /// Runs the wrapped call when the entry trigger fires. A run that returns normally makes
        /// exactly one ActivateTrigger call, either the named Error one or the parameterless one at
        /// the end.
        /// </summary>
        [EntryTrigger]
        public void In () {
            // Because the static type is Animation, the null test below uses UnityEngine.Object
            // equality, so a destroyed component is also treated as null.
            Animation animation = this.AnimationIn.Value as UnityEngine.Animation;
            if (animation == null) {
                // The message is stored before Error fires, so blocks wired to Error can already
                // read it.
                errorMessage.Value = "Animation Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // Called before any output is written, so if a cast or Blend itself throws, the
            // outputs keep their earlier values and no trigger fires. With "Walk", 0.5f and 0.25f,
            // the Walk state is blended toward weight 0.5 over 0.25 seconds.
            animation.Blend((string)animationIn.Value, (float)targetWeightIn.Value, (float)fadeLengthIn.Value);
            // Each output receives the input Value as it was read, not the cast result, so the
            // graph can keep using these values downstream of this block.
            animationOut.Value = animationIn.Value;
            targetWeightOut.Value = targetWeightIn.Value;
            fadeLengthOut.Value = fadeLengthIn.Value;
            result.Value = animation;
            // Fired last, after every output is filled, so whatever it starts sees the finished
            // values.
            ActivateTrigger();
        }
    }

    /// <summary>
    /// Animation.Blend()
    ///
    /// Input parameters:
    ///  - Animation Instance (Animation)
    ///  - animation (String)
    ///  - targetWeight (Single)
    ///
    /// Output parameters:
    ///  - animation (String)
    ///  - targetWeight (Single)
    /// </summary>
    [VisualLogicBlock ("Blend", "UnityEngine/Animation", ParentName="Animation Do")]
    [VisualLogicBlockDescription ("Animation.Blend()\r\n\r\nInput parameters:\r\n - Animation Instance (Animation)\r\n - animation (String)\r\n - targetWeight (Single)\r\n\r\nOutput parameters:\r\n - animation (String)\r\n - targetWeight (Single)\r\n")]
    public class AnimationBlendDo1 : LogicBlock {
        /// <summary>
        /// This block has the same instance input as the three-argument Blend block but no fade
        /// length input, so Blend runs with Unity's default for that argument.
        /// </summary>
        public Variable AnimationIn;
        [Parameter (VariableType.String, typeof(string), Name="Error Message")] public Variable errorMessage;
        public Variable animationIn;
        public Variable animationOut;
        /// <summary>
        /// Unboxed as float with no conversion. A 1 stored as a boxed int throws
        /// InvalidCastException at the call instead of becoming 1.0f.
        /// </summary>
        public Variable targetWeightIn;
        public Variable targetWeightOut;
        public Variable result;

        
        public override void OnInitializeDefaultData() {
            // Registers the same two output names as the other blocks in this group, and In relies
            // on "Error" among them.
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In () {
            Animation animation = this.AnimationIn.Value as UnityEngine.Animation;
            if (animation == null) {
                errorMessage.Value = "Animation Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // Uses the two-argument overload. For "Run" and 1f, the Run state is blended toward
            // full weight over the default fade time.
            animation.Blend((string)animationIn.Value, (float)targetWeightIn.Value);
            animationOut.Value = animationIn.Value;
            targetWeightOut.Value = targetWeightIn.Value;
            // Blend returns void, so result again gets the component rather than a state.
            result.Value = animation;
            ActivateTrigger();
        }
    }

    /// <summary>
    /// Animation.Blend()
    ///
    /// Input parameters:
    ///  - Animation Instance (Animation)
    ///  - animation (String)
    ///
    /// Output parameters:
    ///  - animation (String)
    /// </summary>
    [VisualLogicBlock ("Blend", "UnityEngine/Animation", ParentName="Animation Do")]
    [VisualLogicBlockDescription ("Animation.Blend()\r\n\r\nInput parameters:\r\n - Animation Instance (Animation)\r\n - animation (String)\r\n\r\nOutput parameters:\r\n - animation (String)\r\n")]
    public class AnimationBlendDo2 : LogicBlock {
        /// <summary>
        /// This is the smallest Blend variant. Only the clip name is read, and both target weight
        /// and fade length fall back to Unity's defaults.
        /// </summary>
        public Variable AnimationIn;
        [Parameter (VariableType.String, typeof(string), Name="Error Message")] public Variable errorMessage;
        public Variable animationIn;
        public Variable animationOut;
        public Variable result;

        
        public override void OnInitializeDefaultData() {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In () {
            // An as-cast never throws. A Variable holding, say, a GameObject instead of its
            // Animation component therefore ends on the Error path with the same NULL message.
            Animation animation = this.AnimationIn.Value as UnityEngine.Animation;
            if (animation == null) {
                errorMessage.Value = "Animation Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // A null name still reaches Blend, because the string cast accepts null. The check
            // above covers only the instance.
            animation.Blend((string)animationIn.Value);
            animationOut.Value = animationIn.Value;
            result.Value = animation;
            ActivateTrigger();
        }
    }

    /// <summary>
    /// Animation.CrossFadeQueued()
    ///
    /// Input parameters:
    ///  - Animation Instance (Animation)
    ///  - animation (String)
    ///  - fadeLength (Single)
    ///  - queue (QueueMode)
    ///  - mode (PlayMode)
    ///
    /// Output parameters:
    ///  - animation (String)
    ///  - fadeLength (Single)
    ///  - queue (QueueMode)
    ///  - mode (PlayMode)
    ///  - result (AnimationState)
    /// </summary>
    [VisualLogicBlock ("CrossFadeQueued", "UnityEngine/Animation", ParentName="Animation Do")]
    [VisualLogicBlockDescription ("Animation.CrossFadeQueued()\r\n\r\nInput parameters:\r\n - Animation Instance (Animation)\r\n - animation (String)\r\n - fadeLength (Single)\r\n - queue (QueueMode)\r\n - mode (PlayMode)\r\n\r\nOutput parameters:\r\n - animation (String)\r\n - fadeLength (Single)\r\n - queue (QueueMode)\r\n - mode (PlayMode)\r\n - result (AnimationState)\r\n")]
    public class AnimationCrossFadeQueuedDo : LogicBlock {
        /// <summary>
        /// Block for the four-argument CrossFadeQueued. Unlike the Blend blocks, result here
        /// receives the AnimationState that the call returns.
        /// </summary>
        public Variable AnimationIn;
        [Parameter (VariableType.String, typeof(string), Name="Error Message")] public Variable errorMessage;
        public Variable animationIn;
        public Variable animationOut;
        public Variable fadeLengthIn;
        public Variable fadeLengthOut;
        /// <summary>
        /// Unboxed straight to QueueMode, so the Variable must hold a boxed QueueMode value.
        /// </summary>
        public Variable queueIn;
        public Variable queueOut;
        /// <summary>
        /// Likewise unboxed to PlayMode. A boxed string holding a mode name throws
        /// InvalidCastException rather than being parsed.
        /// </summary>
        public Variable modeIn;
        public Variable modeOut;
        public Variable result;

        
        public override void OnInitializeDefaultData() {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In () {
            // Everything after the null check assumes a live component. No other input is
            // validated before the casts in the call below.
            Animation animation = this.AnimationIn.Value as UnityEngine.Animation;
            if (animation == null) {
                errorMessage.Value = "Animation Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // The returned state goes straight into result. With "Jump", 0.2f, CompleteOthers and
            // StopSameLayer, a 0.2-second cross-fade to Jump is queued behind the animations
            // already playing.
            result.Value = animation.CrossFadeQueued((string)animationIn.Value, (float)fadeLengthIn.Value, (QueueMode)queueIn.Value, (PlayMode)modeIn.Value);
            animationOut.Value = animationIn.Value;
            fadeLengthOut.Value = fadeLengthIn.Value;
            // The enum outputs receive the input Values as read, not the QueueMode and PlayMode
            // cast results.
            queueOut.Value = queueIn.Value;
            modeOut.Value = modeIn.Value;
            ActivateTrigger();
        }
    }

    /// <summary>
    /// Animation.CrossFadeQueued()
    ///
    /// Input parameters:
    ///  - Animation Instance (Animation)
    ///  - animation (String)
    ///  - fadeLength (Single)
    ///  - queue (QueueMode)
    ///
    /// Output parameters:
    ///  - animation (String)
    ///  - fadeLength (Single)
    ///  - queue (QueueMode)
    ///  - result (AnimationState)
    /// </summary>
    [VisualLogicBlock ("CrossFadeQueued", "UnityEngine/Animation", ParentName="Animation Do")]
    [VisualLogicBlockDescription ("Animation.CrossFadeQueued()\r\n\r\nInput parameters:\r\n - Animation Instance (Animation)\r\n - animation (String)\r\n - fadeLength (Single)\r\n - queue (QueueMode)\r\n\r\nOutput parameters:\r\n - animation (String)\r\n - fadeLength (Single)\r\n - queue (QueueMode)\r\n - result (AnimationState)\r\n")]
    public class AnimationCrossFadeQueuedDo1 : LogicBlock {
        /// <summary>
        /// Three-argument CrossFadeQueued. The play mode is left to Unity's default, so only the
        /// fade length and queue mode are read alongside the name.
        /// </summary>
        public Variable AnimationIn;
        [Parameter (VariableType.String, typeof(string), Name="Error Message")] public Variable errorMessage;
        public Variable animationIn;
        public Variable animationOut;
        public Variable fadeLengthIn;
        public Variable fadeLengthOut;
        public Variable queueIn;
        public Variable queueOut;
        public Variable result;

        
        public override void OnInitializeDefaultData() {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In () {
            // Same as-cast and null test as the other blocks, so a missing component leaves result
            // and every echo output untouched.
            Animation animation = this.AnimationIn.Value as UnityEngine.Animation;
            if (animation == null) {
                errorMessage.Value = "Animation Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // With PlayNow in queueIn, the cross-fade starts at once. With CompleteOthers, it
            // waits until the other animations have finished.
            result.Value = animation.CrossFadeQueued((string)animationIn.Value, (float)fadeLengthIn.Value, (QueueMode)queueIn.Value);
            animationOut.Value = animationIn.Value;
            fadeLengthOut.Value = fadeLengthIn.Value;
            // The queue mode is echoed as read even though the call has already consumed it, so
            // downstream blocks see the same boxed value.
            queueOut.Value = queueIn.Value;
            ActivateTrigger();
        }
    }

    /// <summary>
    /// Animation.CrossFadeQueued()
    ///
    /// Input parameters:
    ///  - Animation Instance (Animation)
    ///  - animation (String)
    ///  - fadeLength (Single)
    ///
    /// Output parameters:
    ///  - animation (String)
    ///  - fadeLength (Single)
    ///  - result (AnimationState)
    /// </summary>
    [VisualLogicBlock ("CrossFadeQueued", "UnityEngine/Animation", ParentName="Animation Do")]
    [VisualLogicBlockDescription ("Animation.CrossFadeQueued()\r\n\r\nInput parameters:\r\n - Animation Instance (Animation)\r\n - animation (String)\r\n - fadeLength (Single)\r\n\r\nOutput parameters:\r\n - animation (String)\r\n - fadeLength (Single)\r\n - result (AnimationState)\r\n")]
    public class AnimationCrossFadeQueuedDo2 : LogicBlock {
        /// <summary>
        /// Two-argument CrossFadeQueued. Both the queue mode and the play mode take Unity's
        /// defaults.
        /// </summary>
        public Variable AnimationIn;
        [Parameter (VariableType.String, typeof(string), Name="Error Message")] public Variable errorMessage;
        public Variable animationIn;
        public Variable animationOut;
        public Variable fadeLengthIn;
        public Variable fadeLengthOut;
        public Variable result;

        
        public override void OnInitializeDefaultData() {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In () {
            // A wrongly typed instance fails here rather than at the call, because the as-cast
            // turns it into null.
            Animation animation = this.AnimationIn.Value as UnityEngine.Animation;
            if (animation == null) {
                errorMessage.Value = "Animation Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // For "Idle" and 0.3f, a 0.3-second cross-fade to Idle is queued with the default
            // queue mode, and its state is written to result.
            result.Value = animation.CrossFadeQueued((string)animationIn.Value, (float)fadeLengthIn.Value);
            animationOut.Value = animationIn.Value;
            fadeLengthOut.Value = fadeLengthIn.Value;
            ActivateTrigger();
        }
    }

    /// <summary>
    /// Animation.CrossFadeQueued()
    ///
    /// Input parameters:
    ///  - Animation Instance (Animation)
    ///  - animation (String)
    ///
    /// Output parameters:
    ///  - animation (String)
    ///  - result (AnimationState)
    /// </summary>
    [VisualLogicBlock ("CrossFadeQueued", "UnityEngine/Animation", ParentName="Animation Do")]
    [VisualLogicBlockDescription ("Animation.CrossFadeQueued()\r\n\r\nInput parameters:\r\n - Animation Instance (Animation)\r\n - animation (String)\r\n\r\nOutput parameters:\r\n - animation (String)\r\n - result (AnimationState)\r\n")]
    public class AnimationCrossFadeQueuedDo3 : LogicBlock {
        /// <summary>
        /// Name-only CrossFadeQueued. The fade length, queue mode and play mode all come from
        /// Unity's defaults.
        /// </summary>
        public Variable AnimationIn;
        [Parameter (VariableType.String, typeof(string), Name="Error Message")] public Variable errorMessage;
        public Variable animationIn;
        public Variable animationOut;
        public Variable result;

        
        public override void OnInitializeDefaultData() {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In () {
            Animation animation = this.AnimationIn.Value as UnityEngine.Animation;
            if (animation == null) {
                errorMessage.Value = "Animation Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // The AnimationState is the only new value this block produces. animationOut merely
            // repeats the name that was passed in.
            result.Value = animation.CrossFadeQueued((string)animationIn.Value);
            animationOut.Value = animationIn.Value;
            ActivateTrigger();
        }
    }

    /// <summary>
    /// Animation.PlayQueued()
    ///
    /// Input parameters:
    ///  - Animation Instance (Animation)
    ///  - animation (String)
    ///  - queue (QueueMode)
    ///  - mode (PlayMode)
    ///
    /// Output parameters:
    ///  - animation (String)
    ///  - queue (QueueMode)
    ///  - mode (PlayMode)
    ///  - result (AnimationState)
    /// </summary>
    [VisualLogicBlock ("PlayQueued", "UnityEngine/Animation", ParentName="Animation Do")]
    [VisualLogicBlockDescription ("Animation.PlayQueued()\r\n\r\nInput parameters:\r\n - Animation Instance (Animation)\r\n - animation (String)\r\n - queue (QueueMode)\r\n - mode (PlayMode)\r\n\r\nOutput parameters:\r\n - animation (String)\r\n - queue (QueueMode)\r\n - mode (PlayMode)\r\n - result (AnimationState)\r\n")]
    public class AnimationPlayQueuedDo : LogicBlock {
        /// <summary>
        /// Block for the three-argument PlayQueued. Like the CrossFadeQueued blocks it outputs the
        /// returned AnimationState, but no fade length is involved.
        /// </summary>
        public Variable AnimationIn;
        [Parameter (VariableType.String, typeof(string), Name="Error Message")] public Variable errorMessage;
        public Variable animationIn;
        public Variable animationOut;
        public Variable queueIn;
        public Variable queueOut;
        /// <summary>
        /// Needs a boxed PlayMode, under the same exact-type unboxing rule as queueIn.
        /// </summary>
        public Variable modeIn;
        public Variable modeOut;
        public Variable result;

        
        public override void OnInitializeDefaultData() {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In () {
            // The instance check comes before any input is unboxed, so a null component reports
            // Error even when the other inputs are also invalid.
            Animation animation = this.AnimationIn.Value as UnityEngine.Animation;
            if (animation == null) {
                errorMessage.Value = "Animation Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // With "Attack", CompleteOthers and StopSameLayer, Attack is queued to play once the
            // others finish, and the state Unity returns for it lands in result.
            result.Value = animation.PlayQueued((string)animationIn.Value, (QueueMode)queueIn.Value, (PlayMode)modeIn.Value);
            animationOut.Value = animationIn.Value;
            queueOut.Value = queueIn.Value;
            modeOut.Value = modeIn.Value;
            ActivateTrigger();
        }
    }

    /// <summary>
    /// Animation.PlayQueued()
    ///
    /// Input parameters:
    ///  - Animation Instance (Animation)
    ///  - animation (String)
    ///  - queue (QueueMode)
    ///
    /// Output parameters:
    ///  - animation (String)
    ///  - queue (QueueMode)
    ///  - result (AnimationState)
    /// </summary>
    [VisualLogicBlock ("PlayQueued", "UnityEngine/Animation", ParentName="Animation Do")]
    [VisualLogicBlockDescription ("Animation.PlayQueued()\r\n\r\nInput parameters:\r\n - Animation Instance (Animation)\r\n - animation (String)\r\n - queue (QueueMode)\r\n\r\nOutput parameters:\r\n - animation (String)\r\n - queue (QueueMode)\r\n - result (AnimationState)\r\n")]
    public class AnimationPlayQueuedDo1 : LogicBlock {
        /// <summary>
        /// Two-argument PlayQueued. The play mode takes Unity's default, so only the name and queue
        /// mode are read.
        /// </summary>
        public Variable AnimationIn;
        [Parameter (VariableType.String, typeof(string), Name="Error Message")] public Variable errorMessage;
        public Variable animationIn;
        public Variable animationOut;
        public Variable queueIn;
        public Variable queueOut;
        public Variable result;

        
        public override void OnInitializeDefaultData() {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In () {
            Animation animation = this.AnimationIn.Value as UnityEngine.Animation;
            if (animation == null) {
                errorMessage.Value = "Animation Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // For "Reload" and PlayNow, Reload starts immediately instead of waiting, and the
            // returned state becomes result.
            result.Value = animation.PlayQueued((string)animationIn.Value, (QueueMode)queueIn.Value);
            animationOut.Value = animationIn.Value;
            queueOut.Value = queueIn.Value;
            ActivateTrigger();
        }
    }

    /// <summary>
    /// Animation.PlayQueued()
    ///
    /// Input parameters:
    ///  - Animation Instance (Animation)
    ///  - animation (String)
    ///
    /// Output parameters:
    ///  - animation (String)
    ///  - result (AnimationState)
    /// </summary>
    [VisualLogicBlock ("PlayQueued", "UnityEngine/Animation", ParentName="Animation Do")]
    [VisualLogicBlockDescription ("Animation.PlayQueued()\r\n\r\nInput parameters:\r\n - Animation Instance (Animation)\r\n - animation (String)\r\n\r\nOutput parameters:\r\n - animation (String)\r\n - result (AnimationState)\r\n")]
    public class AnimationPlayQueuedDo2 : LogicBlock {
        /// <summary>
        /// Name-only PlayQueued. Both the queue mode and the play mode fall back to Unity's
        /// defaults.
        /// </summary>
        public Variable AnimationIn;
        [Parameter (VariableType.String, typeof(string), Name="Error Message")] public Variable errorMessage;
        public Variable animationIn;
        public Variable animationOut;
        public Variable result;

        
        public override void OnInitializeDefaultData() {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In () {
            Animation animation = this.AnimationIn.Value as UnityEngine.Animation;
            if (animation == null) {
                errorMessage.Value = "Animation Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // If the name cast yields null, the call still runs, because only the instance is
            // checked above.
            result.Value = animation.PlayQueued((string)animationIn.Value);
            animationOut.Value = animationIn.Value;
            ActivateTrigger();
        }
    }

    /// <summary>
    /// Animation.AddClip()
    ///
    /// Input parameters:
    ///  - Animation Instance (Animation)
    ///  - clip (AnimationClip)
    ///  - newName (String)
    ///
    /// Output parameters:
    ///  - clip (AnimationClip)
    ///  - newName (String)
    /// </summary>
    [VisualLogicBlock ("AddClip", "UnityEngine/Animation", ParentName="Animation Do")]
    [VisualLogicBlockDescription ("Animation.AddClip()\r\n\r\nInput parameters:\r\n - Animation Instance (Animation)\r\n - clip (AnimationClip)\r\n - newName (String)\r\n\r\nOutput parameters:\r\n - clip (AnimationClip)\r\n - newName (String)\r\n")]
    public class AnimationAddClipDo : LogicBlock {
        /// <summary>
        /// Block for the two-argument AddClip, which registers a clip on the component under a new
        /// name. result gets the component, because AddClip returns void.
        /// </summary>
        public Variable AnimationIn;
        [Parameter (VariableType.String, typeof(string), Name="Error Message")] public Variable errorMessage;
        /// <summary>
        /// Read with a direct reference cast, not with as. A Value holding another object type
        /// throws InvalidCastException, while null passes through to AddClip.
        /// </summary>
        public Variable clipIn;
        public Variable clipOut;
        public Variable newNameIn;
        public Variable newNameOut;
        public Variable result;

        
        public override void OnInitializeDefaultData() {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In () {
            // Only this instance test can send the block down the Error path. A bad clip or name
            // surfaces as an exception from the casts or the call instead.
            Animation animation = this.AnimationIn.Value as UnityEngine.Animation;
            if (animation == null) {
                errorMessage.Value = "Animation Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // Adding clip C under "Wave" makes it playable on this component by that name. The
            // component's clip set changes before any output is written.
            animation.AddClip((AnimationClip)clipIn.Value, (string)newNameIn.Value);
            clipOut.Value = clipIn.Value;
            newNameOut.Value = newNameIn.Value;
            result.Value = animation;
            ActivateTrigger();
        }
    }

    /// <summary>
    /// Animation.AddClip()
    ///
    /// Input parameters:
    ///  - Animation Instance (Animation)
    ///  - clip (AnimationClip)
    ///  - newName (String)
    ///  - firstFrame (Int32)
    ///  - lastFrame (Int32)
    ///  - addLoopFrame (Boolean)
    ///
    /// Output parameters:
    ///  - clip (AnimationClip)
    ///  - newName (String)
    ///  - firstFrame (Int32)
    ///  - lastFrame (Int32)
    ///  - addLoopFrame (Boolean)
    /// </summary>
    [VisualLogicBlock ("AddClip", "UnityEngine/Animation", ParentName="Animation Do")]
    [VisualLogicBlockDescription ("Animation.AddClip()\r\n\r\nInput parameters:\r\n - Animation Instance (Animation)\r\n - clip (AnimationClip)\r\n - newName (String)\r\n - firstFrame (Int32)\r\n - lastFrame (Int32)\r\n - addLoopFrame (Boolean)\r\n\r\nOutput parameters:\r\n - clip (AnimationClip)\r\n - newName (String)\r\n - firstFrame (Int32)\r\n - lastFrame (Int32)\r\n - addLoopFrame (Boolean)\r\n")]
    public class AnimationAddClipDo1 : LogicBlock {
        /// <summary>
        /// Five-argument AddClip. It adds only a frame range of the clip under the new name and can
        /// also add a loop frame.
        /// </summary>
        public Variable AnimationIn;
        [Parameter (VariableType.String, typeof(string), Name="Error Message")] public Variable errorMessage;
        public Variable clipIn;
        public Variable clipOut;
        public Variable newNameIn;
        public Variable newNameOut;
        /// <summary>
        /// A boxed int. For firstFrame 10 and lastFrame 40, frames 10 through 40 of the clip are
        /// added under newName.
        /// </summary>
        public Variable firstFrameIn;
        public Variable firstFrameOut;
        public Variable lastFrameIn;
        public Variable lastFrameOut;
        /// <summary>
        /// Must be a boxed bool. When it is true, an extra frame matching the first is appended, so
        /// the added range can loop.
        /// </summary>
        public Variable addLoopFrameIn;
        public Variable addLoopFrameOut;
        public Variable result;

        
        public override void OnInitializeDefaultData() {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In () {
            Animation animation = this.AnimationIn.Value as UnityEngine.Animation;
            if (animation == null) {
                errorMessage.Value = "Animation Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // All five inputs are unboxed in argument order inside one call expression, so
            // whichever cast throws first stops the call and leaves every output unwritten.
            animation.AddClip((AnimationClip)clipIn.Value, (string)newNameIn.Value, (int)firstFrameIn.Value, (int)lastFrameIn.Value, (bool)addLoopFrameIn.Value);
            clipOut.Value = clipIn.Value;
            newNameOut.Value = newNameIn.Value;
            firstFrameOut.Value = firstFrameIn.Value;
            lastFrameOut.Value = lastFrameIn.Value;
            // The loop flag is echoed as read, just like the frame bounds above it.
            addLoopFrameOut.Value = addLoopFrameIn.Value;
            result.Value = animation;
            ActivateTrigger();
        }
    }

    /// <summary>
    /// Animation.AddClip()
    ///
    /// Input parameters:
    ///  - Animation Instance (Animation)
    ///  - clip (AnimationClip)
    ///  - newName (String)
    ///  - firstFrame (Int32)
    ///  - lastFrame (Int32)
    ///
    /// Output parameters:
    ///  - clip (AnimationClip)
    ///  - newName (String)
    ///  - firstFrame (Int32)
    ///  - lastFrame (Int32)
    /// </summary>
    [VisualLogicBlock ("AddClip", "UnityEngine/Animation", ParentName="Animation Do")]
    [VisualLogicBlockDescription ("Animation.AddClip()\r\n\r\nInput parameters:\r\n - Animation Instance (Animation)\r\n - clip (AnimationClip)\r\n - newName (String)\r\n - firstFrame (Int32)\r\n - lastFrame (Int32)\r\n\r\nOutput parameters:\r\n - clip (AnimationClip)\r\n - newName (String)\r\n - firstFrame (Int32)\r\n - lastFrame (Int32)\r\n")]
    public class AnimationAddClipDo2 : LogicBlock {
        /// <summary>
        /// Four-argument AddClip, the same as the five-argument block but without addLoopFrame,
        /// which takes Unity's default.
        /// </summary>
        public Variable AnimationIn;
        [Parameter (VariableType.String, typeof(string), Name="Error Message")] public Variable errorMessage;
        public Variable clipIn;
        public Variable clipOut;
        public Variable newNameIn;
        public Variable newNameOut;
        public Variable firstFrameIn;
        public Variable firstFrameOut;
        public Variable lastFrameIn;
        public Variable lastFrameOut;
        public Variable result;

        
        public override void OnInitializeDefaultData() {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In () {
            Animation animation = this.AnimationIn.Value as UnityEngine.Animation;
            if (animation == null) {
                errorMessage.Value = "Animation Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // For clip C, "Slice", 0 and 15, frames 0 through 15 of C are added under Slice.
            animation.AddClip((AnimationClip)clipIn.Value, (string)newNameIn.Value, (int)firstFrameIn.Value, (int)lastFrameIn.Value);
            clipOut.Value = clipIn.Value;
            newNameOut.Value = newNameIn.Value;
            firstFrameOut.Value = firstFrameIn.Value;
            lastFrameOut.Value = lastFrameIn.Value;
            // result holds the component that now carries the new clip, just as it does in the
            // other AddClip blocks.
            result.Value = animation;
            ActivateTrigger();
        }
    }

    /// <summary>
    /// Animation.RemoveClip()
    ///
    /// Input parameters:
    ///  - Animation Instance (Animation)
    ///  - clip (AnimationClip)
    ///
    /// Output parameters:
    ///  - clip (AnimationClip)
    /// </summary>
    [VisualLogicBlock ("RemoveClip", "UnityEngine/Animation", ParentName="Animation Do")]
    [VisualLogicBlockDescription ("Animation.RemoveClip()\r\n\r\nInput parameters:\r\n - Animation Instance (Animation)\r\n - clip (AnimationClip)\r\n\r\nOutput parameters:\r\n - clip (AnimationClip)\r\n")]
    public class AnimationRemoveClipDo : LogicBlock {
        /// <summary>
        /// Block for RemoveClip, which takes a clip off the component. result gets the component,
        /// because RemoveClip returns void.
        /// </summary>
        public Variable AnimationIn;
        [Parameter (VariableType.String, typeof(string), Name="Error Message")] public Variable errorMessage;
        public Variable clipIn;
        public Variable clipOut;
        public Variable result;

        
        public override void OnInitializeDefaultData() {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In () {
            // As in every block here, a destroyed or absent component takes the Error path before
            // the clip is cast.
            Animation animation = this.AnimationIn.Value as UnityEngine.Animation;
            if (animation == null) {
                errorMessage.Value = "Animation Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // Removes the given clip from the component. clipOut still echoes it afterwards, so
            // later blocks receive the same clip object.
            animation.RemoveClip((AnimationClip)clipIn.Value);
            clipOut.Value = clipIn.Value;
            result.Value = animation;
            // Fired only after clipOut and result are set, matching the order in every other block
            // here.
            ActivateTrigger();
        }
    }
}
