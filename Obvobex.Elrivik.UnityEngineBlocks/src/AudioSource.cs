/*
 * Exposes UnityEngine.AudioSource properties and methods as visual logic blocks, each a LogicBlock
 * whose public Variable fields carry its inputs and outputs. Each block registers its output
 * trigger names in OnInitializeDefaultData, and its [EntryTrigger] In method does the work when
 * the block is entered. Instance blocks read an AudioSource from AudioSourceIn and fire "Error"
 * with a message when there is none. Otherwise they call the property or method, copy inputs to
 * outputs and fire the parameterless trigger. The two PlayClipAtPoint blocks call the static
 * method, so they have no instance check or Error trigger, and they also fire custom triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /* Deprecated */
    [System.ObsoleteAttribute]
    [VisualLogicBlock("tag", "UnityEngine/AudioSource", ParentName = "[Inherited] AudioSource Get")]
    [VisualLogicBlockDescription("Return tag (String) property of AudioSource")]
    public class AudioSourcetagGet : LogicBlock
    {
        /// <summary>
        /// Holds the object to read. A null value, or one that is not an AudioSource, sends In down
        /// the Error path instead of throwing.
        /// </summary>
        public Variable AudioSourceIn;

        /// <summary>
        /// Receives the tag string on success. On the Error path it is not written, so it keeps
        /// whatever value it held before.
        /// </summary>
        [Parameter(VariableType.Out, typeof (System.String), Name = "tag")]
        public Variable tagOut;

        /// <summary>
        /// Written only on the Error path, with a fixed message.
        /// </summary>
        [Parameter(VariableType.Out, typeof (System.String), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            // Both names are registered here so In can fire either one. "Error" must match the
            // string passed to ActivateTrigger in In exactly.
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // The as cast yields null both for a missing value and for a value of another type, so
            // one null check covers both cases.
            UnityEngine.AudioSource input = AudioSourceIn.Value as UnityEngine.AudioSource;
            // This comparison uses Unity's overloaded operator for Object-derived types, so a
            // destroyed AudioSource also counts as null here.
            bool isNotNull = input != null;
            if (isNotNull == false)
            {
                // The message is set before the trigger fires, so it is already in place when
                // Error runs. The return that follows keeps the block from reading tag on a null
                // object.
                errorMessage.Value = "AudioSource is NULL";
                ActivateTrigger("Error");
                return;
            }

            if (!isNotNull) return;

            // Component.tag reads the tag of the GameObject the AudioSource sits on.
            tagOut.Value = input.tag;

            // Fires after tagOut is set, so the output already holds this call's value when the
            // trigger runs.
            ActivateTrigger();
        }
    }

    /* Deprecated */
    [System.ObsoleteAttribute]
    [VisualLogicBlock("tag", "UnityEngine/AudioSource", ParentName = "[Inherited] AudioSource Set")]
    [VisualLogicBlockDescription("Sets tag (String) property of AudioSource")]
    public class AudioSourcetagSet : LogicBlock
    {
        /// <summary>
        /// Target whose tag is changed. Null and wrong-type input are handled the same way as in
        /// the getter.
        /// </summary>
        public Variable AudioSourceIn;

        [Parameter(VariableType.In, typeof (System.String), Name = "tag")]
        public Variable tagIn;

        /// <summary>
        /// Receives the same AudioSource instance, not a copy, so chained setter blocks all modify
        /// one object.
        /// </summary>
        public Variable AudioSourceOut;

        [Parameter(VariableType.Out, typeof (System.String), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            UnityEngine.AudioSource input = AudioSourceIn.Value as UnityEngine.AudioSource;
            bool isNotNull = input != null;
            if (isNotNull == false)
            {
                errorMessage.Value = "AudioSource is NULL";
                ActivateTrigger("Error");
                return;
            }

            if (!isNotNull) return;

            // The reference cast lets a null tag through. A non-string value throws
            // InvalidCastException, which leaves In without firing either trigger.
            input.tag = (System.String) tagIn.Value;

            // Assigned only after the tag assignment has returned, so the output is never set when
            // the assignment throws.
            AudioSourceOut.Value = input;

            ActivateTrigger();
        }
    }

    /* Deprecated */
    [System.ObsoleteAttribute]
    [VisualLogicBlock("name", "UnityEngine/AudioSource", ParentName = "[Inherited] AudioSource Get")]
    [VisualLogicBlockDescription("Return name (String) property of AudioSource")]
    public class AudioSourcenameGet : LogicBlock
    {
        /// <summary>
        /// Object whose name is read. It follows the same null and wrong-type rules as the tag
        /// blocks.
        /// </summary>
        public Variable AudioSourceIn;

        [Parameter(VariableType.Out, typeof (System.String), Name = "name")]
        public Variable nameOut;

        [Parameter(VariableType.Out, typeof (System.String), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            UnityEngine.AudioSource input = AudioSourceIn.Value as UnityEngine.AudioSource;
            bool isNotNull = input != null;
            if (isNotNull == false)
            {
                errorMessage.Value = "AudioSource is NULL";
                ActivateTrigger("Error");
                return;
            }

            if (!isNotNull) return;

            // Component.name returns the name of the owning GameObject.
            nameOut.Value = input.name;

            ActivateTrigger();
        }
    }
    /* Deprecated */
    [System.ObsoleteAttribute]
    [VisualLogicBlock("name", "UnityEngine/AudioSource", ParentName = "[Inherited] AudioSource Set")]
    [VisualLogicBlockDescription("Sets name (String) property of AudioSource")]
    public class AudioSourcenameSet : LogicBlock
    {
        public Variable AudioSourceIn;

        [Parameter(VariableType.In, typeof (System.String), Name = "name")]
        public Variable nameIn;

        /// <summary>
        /// Passes the renamed instance on unchanged as a reference.
        /// </summary>
        public Variable AudioSourceOut;

        [Parameter(VariableType.Out, typeof (System.String), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            UnityEngine.AudioSource input = AudioSourceIn.Value as UnityEngine.AudioSource;
            bool isNotNull = input != null;
            if (isNotNull == false)
            {
                errorMessage.Value = "AudioSource is NULL";
                ActivateTrigger("Error");
                return;
            }

            if (!isNotNull) return;

            // Renaming a component renames its GameObject, so every other component on that
            // GameObject reports the new name too.
            input.name = (System.String) nameIn.Value;

            // Written after the rename, so a following block reads the updated name.
            AudioSourceOut.Value = input;

            ActivateTrigger();
        }
    }

    /* Deprecated */
    [System.ObsoleteAttribute]
    [VisualLogicBlock("hideFlags", "UnityEngine/AudioSource", ParentName = "[Inherited] AudioSource Get")]
    [VisualLogicBlockDescription("Return hideFlags (HideFlags) property of AudioSource")]
    public class AudioSourcehideFlagsGet : LogicBlock
    {
        public Variable AudioSourceIn;

        /// <summary>
        /// Carries the HideFlags enum value boxed as an object.
        /// </summary>
        [Parameter(VariableType.Out, typeof (UnityEngine.HideFlags), Name = "hideFlags")]
        public Variable hideflagsOut;

        [Parameter(VariableType.Out, typeof (System.String), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            UnityEngine.AudioSource input = AudioSourceIn.Value as UnityEngine.AudioSource;
            bool isNotNull = input != null;
            if (isNotNull == false)
            {
                errorMessage.Value = "AudioSource is NULL";
                ActivateTrigger("Error");
                return;
            }

            if (!isNotNull) return;

            // The enum is boxed when it is stored in the Variable, so a consumer must unbox it as
            // HideFlags.
            hideflagsOut.Value = input.hideFlags;

            ActivateTrigger();
        }
    }

    /* Deprecated */
    [System.ObsoleteAttribute]
    [VisualLogicBlock("hideFlags", "UnityEngine/AudioSource", ParentName = "[Inherited] AudioSource Set")]
    [VisualLogicBlockDescription("Sets hideFlags (HideFlags) property of AudioSource")]
    public class AudioSourcehideFlagsSet : LogicBlock
    {
        public Variable AudioSourceIn;

        /// <summary>
        /// Must hold a boxed HideFlags for the unboxing cast in In to succeed.
        /// </summary>
        [Parameter(VariableType.In, typeof (UnityEngine.HideFlags), Name = "hideFlags")]
        public Variable hideFlagsIn;

        public Variable AudioSourceOut;

        [Parameter(VariableType.Out, typeof (System.String), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            UnityEngine.AudioSource input = AudioSourceIn.Value as UnityEngine.AudioSource;
            bool isNotNull = input != null;
            if (isNotNull == false)
            {
                errorMessage.Value = "AudioSource is NULL";
                ActivateTrigger("Error");
                return;
            }

            if (!isNotNull) return;

            // This is an unboxing cast, so a null hideFlagsIn.Value throws NullReferenceException
            // before anything is changed.
            input.hideFlags = (UnityEngine.HideFlags) hideFlagsIn.Value;

            // Set only once the flags have been applied.
            AudioSourceOut.Value = input;

            ActivateTrigger();
        }
    }


    /// <summary>
    /// Wraps the static AudioSource.PlayClipAtPoint, which needs no existing AudioSource, so this
    /// block has no instance input and no null check.
    /// </summary>
    [VisualLogicBlock("PlayClipAtPoint", "UnityEngine/AudioSource", ParentName = "AudioSource Do")]
    [VisualLogicBlockDescription(@"AudioSource.PlayClipAtPoint()

Input parameters:
 - clip (AudioClip)
 - position (Vector3)

Output parameters:
 - clip (AudioClip)
 - position (Vector3)
")]
    public class AudioSourcePlayClipAtPointDo : LogicBlock
    {
        /// <summary>
        /// Passed straight to the call. A null clip reaches PlayClipAtPoint unchanged.
        /// </summary>
        public Variable clipIn;

        public Variable clipOut;

        /// <summary>
        /// Must hold a boxed Vector3.
        /// </summary>
        [Parameter(VariableType.In, typeof (UnityEngine.Vector3), Name = "position")]
        public Variable positionIn;

        [Parameter(VariableType.Out, typeof (UnityEngine.Vector3), Name = "position")]
        public Variable positionOut;

        public override void OnInitializeDefaultData()
        {
            // Only Exit is registered, because nothing in In fires Error.
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            // The clip cast lets null through. The Vector3 unboxing throws NullReferenceException
            // on null and InvalidCastException on any other boxed type, and either exception
            // leaves In before the outputs or triggers.
            UnityEngine.AudioSource.PlayClipAtPoint((UnityEngine.AudioClip) clipIn.Value,
                (UnityEngine.Vector3) positionIn.Value);

            // Inputs are echoed to the outputs only after the call returns, so a throwing call
            // leaves the outputs as they were.
            clipOut.Value = clipIn.Value;

            positionOut.Value = positionIn.Value;

            // The standard trigger fires first.
            ActivateTrigger();

            // Custom triggers fire second, on each successful pass through In.
            ActivateCustomTriggers();
        }

        /// <summary>
        /// Returning true opts this block into custom triggers, which In fires through
        /// ActivateCustomTriggers. The instance blocks in this file do not override this method.
        /// </summary>
        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }

    /// <summary>
    /// An overload of the previous block that adds a volume input and passes it to the
    /// three-argument PlayClipAtPoint.
    /// </summary>
    [VisualLogicBlock("PlayClipAtPoint", "UnityEngine/AudioSource", ParentName = "AudioSource Do")]
    [VisualLogicBlockDescription(@"AudioSource.PlayClipAtPoint()

Input parameters:
 - clip (AudioClip)
 - position (Vector3)
 - volume (Single)

Output parameters:
 - clip (AudioClip)
 - position (Vector3)
 - volume (Single)
")]
    public class AudioSourcePlayClipAtPointDo1 : LogicBlock
    {
        public Variable clipIn;

        public Variable clipOut;

        [Parameter(VariableType.In, typeof (UnityEngine.Vector3), Name = "position")]
        public Variable positionIn;

        [Parameter(VariableType.Out, typeof (UnityEngine.Vector3), Name = "position")]
        public Variable positionOut;

        /// <summary>
        /// Must hold a boxed float. (System.Single) is an unboxing cast, so a boxed double such as
        /// 0.5 throws InvalidCastException rather than converting.
        /// </summary>
        public Variable volumeIn;

        /// <summary>
        /// Echoes volumeIn unchanged after the call.
        /// </summary>
        public Variable volumeOut;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            // All three casts run before the call, so any bad input throws before a sound is
            // started.
            UnityEngine.AudioSource.PlayClipAtPoint((UnityEngine.AudioClip) clipIn.Value,
                (UnityEngine.Vector3) positionIn.Value, (System.Single) volumeIn.Value);

            clipOut.Value = clipIn.Value;

            positionOut.Value = positionIn.Value;

            volumeOut.Value = volumeIn.Value;

            ActivateTrigger();

            // Runs after the parameterless trigger, in the same order as the two-argument block.
            ActivateCustomTriggers();
        }

        /// <summary>
        /// Same opt-in as the two-argument block, so both PlayClipAtPoint blocks fire custom
        /// triggers.
        /// </summary>
        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }

    [VisualLogicBlock("Play", "UnityEngine/AudioSource", ParentName = "AudioSource Do")]
    [VisualLogicBlockDescription(@"AudioSource.Play()

Input parameters:
 - AudioSource Instance (AudioSource)
 - delay (UInt64)

Output parameters:
 - delay (UInt64)
")]
    public class AudioSourcePlayDo : LogicBlock
    {
        /// <summary>
        /// Instance to play. A value that is not an AudioSource fires Error with a message that
        /// names the AudioSource Instance input.
        /// </summary>
        public Variable AudioSourceIn;

        [Parameter(VariableType.Out, typeof (System.String), Name = "Error Message")]
        public Variable errorMessage;

        /// <summary>
        /// Must hold a boxed ulong. A boxed int such as 44100 fails the unboxing cast in In with
        /// InvalidCastException, even though the number would fit.
        /// </summary>
        public Variable delayIn;

        public Variable delayOut;

        /// <summary>
        /// Set to the AudioSource after the call, so later blocks can go on using the same
        /// instance.
        /// </summary>
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            // Error is registered alongside Exit because In fires it when the instance is missing.
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            UnityEngine.AudioSource thisInputParameterVariable =
                AudioSourceIn.Value as UnityEngine.AudioSource;

            // The comparison uses Unity's null semantics, so a destroyed AudioSource takes this
            // branch as well.
            if (thisInputParameterVariable == null)
            {
                errorMessage.Value = "AudioSource Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // The delay is unboxed before Play runs, so a badly typed delay throws without
            // starting playback or writing any output.
            thisInputParameterVariable.Play((System.UInt64) delayIn.Value);

            // Echoed only after Play returns.
            delayOut.Value = delayIn.Value;

            // Written last, just before the trigger fires.
            result.Value = thisInputParameterVariable;

            ActivateTrigger();
        }
    }

    [VisualLogicBlock("Play", "UnityEngine/AudioSource", ParentName = "AudioSource Do")]
    [VisualLogicBlockDescription(@"AudioSource.Play()

Input parameters:
 - AudioSource Instance (AudioSource)

")]
    public class AudioSourcePlayDo1 : LogicBlock
    {
        /// <summary>
        /// Only input of this overload, because Play is called with no arguments.
        /// </summary>
        public Variable AudioSourceIn;

        [Parameter(VariableType.Out, typeof (System.String), Name = "Error Message")]
        public Variable errorMessage;

        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            UnityEngine.AudioSource thisInputParameterVariable =
                AudioSourceIn.Value as UnityEngine.AudioSource;

            if (thisInputParameterVariable == null)
            {
                errorMessage.Value = "AudioSource Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // With no arguments to echo, result is the only output this block writes.
            thisInputParameterVariable.Play();

            result.Value = thisInputParameterVariable;

            ActivateTrigger();
        }
    }

    [VisualLogicBlock("PlayDelayed", "UnityEngine/AudioSource", ParentName = "AudioSource Do")]
    [VisualLogicBlockDescription(@"AudioSource.PlayDelayed()

Input parameters:
 - AudioSource Instance (AudioSource)
 - delay (Single)

Output parameters:
 - delay (Single)
")]
    public class AudioSourcePlayDelayedDo : LogicBlock
    {
        /// <summary>
        /// Instance to play after a delay.
        /// </summary>
        public Variable AudioSourceIn;

        [Parameter(VariableType.Out, typeof (System.String), Name = "Error Message")]
        public Variable errorMessage;

        /// <summary>
        /// Must hold a boxed float giving the delay in seconds. A boxed double or int fails the
        /// unboxing cast.
        /// </summary>
        public Variable delayIn;

        public Variable delayOut;

        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            UnityEngine.AudioSource thisInputParameterVariable =
                AudioSourceIn.Value as UnityEngine.AudioSource;

            if (thisInputParameterVariable == null)
            {
                errorMessage.Value = "AudioSource Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // The cast runs before PlayDelayed, so a wrong type throws and leaves delayOut and
            // result unchanged.
            thisInputParameterVariable.PlayDelayed((System.Single) delayIn.Value);

            // Echoes the delay only after a successful call.
            delayOut.Value = delayIn.Value;

            result.Value = thisInputParameterVariable;

            ActivateTrigger();
        }
    }

    [VisualLogicBlock("PlayScheduled", "UnityEngine/AudioSource", ParentName = "AudioSource Do")]
    [VisualLogicBlockDescription(@"AudioSource.PlayScheduled()

Input parameters:
 - AudioSource Instance (AudioSource)
 - time (Double)

Output parameters:
 - time (Double)
")]
    public class AudioSourcePlayScheduledDo : LogicBlock
    {
        /// <summary>
        /// Instance to schedule.
        /// </summary>
        public Variable AudioSourceIn;

        [Parameter(VariableType.Out, typeof (System.String), Name = "Error Message")]
        public Variable errorMessage;

        /// <summary>
        /// Must hold a boxed double giving an absolute time on the AudioSettings.dspTime clock, not
        /// an offset from now.
        /// </summary>
        public Variable timeIn;

        public Variable timeOut;

        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            UnityEngine.AudioSource thisInputParameterVariable =
                AudioSourceIn.Value as UnityEngine.AudioSource;

            if (thisInputParameterVariable == null)
            {
                errorMessage.Value = "AudioSource Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // An unboxing cast, so a float stored in timeIn throws here instead of being widened
            // to double.
            thisInputParameterVariable.PlayScheduled((System.Double) timeIn.Value);

            // Echoed so a following block can reuse the scheduled time.
            timeOut.Value = timeIn.Value;

            result.Value = thisInputParameterVariable;

            ActivateTrigger();
        }
    }

    [VisualLogicBlock("SetScheduledStartTime", "UnityEngine/AudioSource", ParentName = "AudioSource Do")]
    [VisualLogicBlockDescription(@"AudioSource.SetScheduledStartTime()

Input parameters:
 - AudioSource Instance (AudioSource)
 - time (Double)

Output parameters:
 - time (Double)
")]
    public class AudioSourceSetScheduledStartTimeDo : LogicBlock
    {
        public Variable AudioSourceIn;

        [Parameter(VariableType.Out, typeof (System.String), Name = "Error Message")]
        public Variable errorMessage;

        /// <summary>
        /// Must hold a boxed double on the same dspTime clock as PlayScheduled.
        /// </summary>
        public Variable timeIn;

        public Variable timeOut;

        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            UnityEngine.AudioSource thisInputParameterVariable =
                AudioSourceIn.Value as UnityEngine.AudioSource;

            if (thisInputParameterVariable == null)
            {
                errorMessage.Value = "AudioSource Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // Moves the start of a sound that has already been scheduled.
            thisInputParameterVariable.SetScheduledStartTime((System.Double) timeIn.Value);

            // Echoes the time after the call.
            timeOut.Value = timeIn.Value;

            result.Value = thisInputParameterVariable;

            ActivateTrigger();
        }
    }

    [VisualLogicBlock("SetScheduledEndTime", "UnityEngine/AudioSource", ParentName = "AudioSource Do")]
    [VisualLogicBlockDescription(@"AudioSource.SetScheduledEndTime()

Input parameters:
 - AudioSource Instance (AudioSource)
 - time (Double)

Output parameters:
 - time (Double)
")]
    public class AudioSourceSetScheduledEndTimeDo : LogicBlock
    {
        public Variable AudioSourceIn;

        [Parameter(VariableType.Out, typeof (System.String), Name = "Error Message")]
        public Variable errorMessage;

        /// <summary>
        /// Must hold a boxed double on the same dspTime clock.
        /// </summary>
        public Variable timeIn;

        public Variable timeOut;

        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            UnityEngine.AudioSource thisInputParameterVariable =
                AudioSourceIn.Value as UnityEngine.AudioSource;

            if (thisInputParameterVariable == null)
            {
                errorMessage.Value = "AudioSource Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // Sets when a scheduled sound ends. The cast rules match those of the start-time
            // block.
            thisInputParameterVariable.SetScheduledEndTime((System.Double) timeIn.Value);

            // Echoed after the call, like the other scheduling blocks.
            timeOut.Value = timeIn.Value;

            result.Value = thisInputParameterVariable;

            ActivateTrigger();
        }
    }

    [VisualLogicBlock("Stop", "UnityEngine/AudioSource", ParentName = "AudioSource Do")]
    [VisualLogicBlockDescription(@"AudioSource.Stop()

Input parameters:
 - AudioSource Instance (AudioSource)

")]
    public class AudioSourceStopDo : LogicBlock
    {
        /// <summary>
        /// Instance to stop.
        /// </summary>
        public Variable AudioSourceIn;

        [Parameter(VariableType.Out, typeof (System.String), Name = "Error Message")]
        public Variable errorMessage;

        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            UnityEngine.AudioSource thisInputParameterVariable =
                AudioSourceIn.Value as UnityEngine.AudioSource;

            if (thisInputParameterVariable == null)
            {
                errorMessage.Value = "AudioSource Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // Stop takes no arguments, so result is the only output written afterwards.
            thisInputParameterVariable.Stop();

            result.Value = thisInputParameterVariable;

            ActivateTrigger();
        }
    }

    [VisualLogicBlock("Pause", "UnityEngine/AudioSource", ParentName = "AudioSource Do")]
    [VisualLogicBlockDescription(@"AudioSource.Pause()

Input parameters:
 - AudioSource Instance (AudioSource)

")]
    public class AudioSourcePauseDo : LogicBlock
    {
        /// <summary>
        /// Instance to pause.
        /// </summary>
        public Variable AudioSourceIn;

        [Parameter(VariableType.Out, typeof (System.String), Name = "Error Message")]
        public Variable errorMessage;

        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            UnityEngine.AudioSource thisInputParameterVariable =
                AudioSourceIn.Value as UnityEngine.AudioSource;

            if (thisInputParameterVariable == null)
            {
                errorMessage.Value = "AudioSource Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // Pause takes no arguments, so result is the only output written afterwards.
            thisInputParameterVariable.Pause();

            result.Value = thisInputParameterVariable;

            ActivateTrigger();
        }
    }

    [VisualLogicBlock("PlayOneShot", "UnityEngine/AudioSource", ParentName = "AudioSource Do")]
    [VisualLogicBlockDescription(@"AudioSource.PlayOneShot()

Input parameters:
 - AudioSource Instance (AudioSource)
 - clip (AudioClip)
 - volumeScale (Single)

Output parameters:
 - clip (AudioClip)
 - volumeScale (Single)
")]
    public class AudioSourcePlayOneShotDo : LogicBlock
    {
        /// <summary>
        /// Instance that plays the one-shot sound.
        /// </summary>
        public Variable AudioSourceIn;

        [Parameter(VariableType.Out, typeof (System.String), Name = "Error Message")]
        public Variable errorMessage;

        /// <summary>
        /// Clip to play. It is passed to PlayOneShot as a reference and may be null.
        /// </summary>
        public Variable clipIn;

        public Variable clipOut;

        /// <summary>
        /// Must hold a boxed float. A boxed double such as 1.0 throws InvalidCastException before
        /// anything plays.
        /// </summary>
        public Variable volumeScaleIn;

        public Variable volumeScaleOut;

        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            UnityEngine.AudioSource thisInputParameterVariable =
                AudioSourceIn.Value as UnityEngine.AudioSource;

            if (thisInputParameterVariable == null)
            {
                errorMessage.Value = "AudioSource Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // Both arguments are converted before the call, so a cast failure throws before
            // PlayOneShot runs and before any output is written.
            thisInputParameterVariable.PlayOneShot((UnityEngine.AudioClip) clipIn.Value,
                (System.Single) volumeScaleIn.Value);

            // Outputs are echoed only after PlayOneShot returns.
            clipOut.Value = clipIn.Value;

            volumeScaleOut.Value = volumeScaleIn.Value;

            // Written after the echoed inputs and just before the trigger fires.
            result.Value = thisInputParameterVariable;

            ActivateTrigger();
        }
    }
}
