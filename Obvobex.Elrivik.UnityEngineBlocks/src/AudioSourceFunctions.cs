/*
 * Exposes the AudioSource calls PlayOneShot, GetOutputData and GetSpectrumData as visual logic
 * blocks under "AudioSource Do". Each block registers Exit and Error and rejects a missing or
 * non-AudioSource instance with an error message. Otherwise it calls Unity with its cast inputs,
 * echoes those inputs to out ports, stores the AudioSource in result and fires the success
 * trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Plays the given clip on the AudioSource without replacing the source's assigned clip. The
    /// call returns nothing, so result carries the source itself.
    /// </summary>
    [VisualLogicBlock("PlayOneShot", "UnityEngine/AudioSource", ParentName = "AudioSource Do")]
    [VisualLogicBlockDescription(@"AudioSource.PlayOneShot()

Input parameters:
 - AudioSource Instance (AudioSource)
 - clip (AudioClip)

Output parameters:
 - clip (AudioClip)
")]
    public class AudioSourcePlayOneShotDo1 : LogicBlock
    {
        public Variable AudioSourceIn;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        /// <summary>
        /// These ports carry no Parameter attribute; errorMessage is the only field here declared
        /// with one.
        /// </summary>
        public Variable clipIn;
        public Variable clipOut;
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            var audioSource = AudioSourceIn.Value as UnityEngine.AudioSource;
            if (audioSource == null)
            {
                this.errorMessage.Value = "AudioSource Instance is NULL";
                this.ActivateTrigger("Error");
                return;
            }
            // A null clip casts to a null reference and goes straight to PlayOneShot. A
            // non-AudioClip object throws InvalidCastException before clipOut is written.
            audioSource.PlayOneShot((UnityEngine.AudioClip)clipIn.Value);
            clipOut.Value = clipIn.Value;
            result.Value = audioSource;
            this.ActivateTrigger();
        }
    }

    /// <summary>
    /// Copies the source's current output samples for one channel into the samples array supplied
    /// by the graph. The array is filled in place, so samplesOut forwards the input value after the
    /// call.
    /// </summary>
    [VisualLogicBlock("GetOutputData", "UnityEngine/AudioSource", ParentName = "AudioSource Do")]
    [VisualLogicBlockDescription(@"AudioSource.GetOutputData()

Input parameters:
 - AudioSource Instance (AudioSource)
 - samples (Single[])
 - channel (Int32)

Output parameters:
 - samples (Single[])
 - channel (Int32)
")]
    public class AudioSourceGetOutputDataDo : LogicBlock
    {
        public Variable AudioSourceIn;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        public Variable samplesIn;
        public Variable samplesOut;
        public Variable channelIn;
        public Variable channelOut;
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            var audioSource = AudioSourceIn.Value as UnityEngine.AudioSource;
            if (audioSource == null)
            {
                this.errorMessage.Value = "AudioSource Instance is NULL";
                this.ActivateTrigger("Error");
                return;
            }
            // channelIn is unboxed to int, so it must hold a boxed Int32. Null throws
            // NullReferenceException, and a boxed long 0, for example, throws
            // InvalidCastException.
            audioSource.GetOutputData((System.Single[])samplesIn.Value, (System.Int32)channelIn.Value);
            samplesOut.Value = samplesIn.Value;
            channelOut.Value = channelIn.Value;
            result.Value = audioSource;
            this.ActivateTrigger();
        }
    }

    /// <summary>
    /// Spectrum counterpart of GetOutputData. Unity writes frequency spectrum data for the channel
    /// into samples using the chosen FFTWindow, and the block then echoes all three inputs.
    /// </summary>
    [VisualLogicBlock("GetSpectrumData", "UnityEngine/AudioSource", ParentName = "AudioSource Do")]
    [VisualLogicBlockDescription(@"AudioSource.GetSpectrumData()

Input parameters:
 - AudioSource Instance (AudioSource)
 - samples (Single[])
 - channel (Int32)
 - window (FFTWindow)

Output parameters:
 - samples (Single[])
 - channel (Int32)
 - window (FFTWindow)
")]
    public class AudioSourceGetSpectrumDataDo : LogicBlock
    {
        public Variable AudioSourceIn;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        public Variable samplesIn;
        public Variable samplesOut;
        public Variable channelIn;
        public Variable channelOut;
        public Variable windowIn;
        public Variable windowOut;
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            var audioSource = AudioSourceIn.Value as UnityEngine.AudioSource;
            if (audioSource == null)
            {
                this.errorMessage.Value = "AudioSource Instance is NULL";
                this.ActivateTrigger("Error");
                return;
            }
            // All three casts are evaluated before the call, so a wrong samples, channel or window
            // value throws before any out port or result is written.
            audioSource.GetSpectrumData((System.Single[])samplesIn.Value, (System.Int32)channelIn.Value, (UnityEngine.FFTWindow)windowIn.Value);
            samplesOut.Value = samplesIn.Value;
            channelOut.Value = channelIn.Value;
            windowOut.Value = windowIn.Value;
            result.Value = audioSource;
            this.ActivateTrigger();
        }
    }
}
