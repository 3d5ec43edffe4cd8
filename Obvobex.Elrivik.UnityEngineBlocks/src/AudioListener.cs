/*
 * Wraps members of Unity's AudioListener as visual logic blocks, one class per block, each driven
 * through its In entry trigger. Get blocks type-test their input as an AudioListener, then either
 * write a fixed message to errorMessage and fire "Error", or copy one property into their output
 * variable and fire the parameterless trigger. Set blocks follow the same check, write an input
 * value into one property, and forward the same listener so that further blocks can be chained
 * after them. The two Do blocks call static AudioListener methods, need no listener, have no error
 * path, and pass every input straight through to its matching output. Each instance keeps its own
 * Variable fields, so no state is shared between blocks.
 */
using System;
using System.Runtime.CompilerServices;

using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{  
    #region Get property blocks
    /// <summary>
    /// Outputs the listener's audio shortcut property typed as an AudioSource. Every Get block
    /// below repeats this null-check-then-read shape and differs only in the property read and the
    /// output variable it fills.
    /// </summary>
    [VisualLogicBlock("audio", "UnityEngine/AudioListener", ParentName="[Inherited] AudioListener Get")]
    [VisualLogicBlockDescription("Return audio (AudioSource) property of AudioListener")]
    [ObsoleteAttribute()]
    public class AudioListeneraudioGet : LogicBlock
    {

        /// <summary>
        /// Holds the listener to read from. Its value is type-tested with as, so a value of any
        /// other type is handled exactly like null.
        /// </summary>
        public Variable AudioListenerIn;
        [Parameter(VariableType.Out, typeof(AudioSource), Name = "audio")]
        public Variable audioOut;

        /// <summary>
        /// Written only on the failure path. A successful run leaves whatever message an earlier
        /// failed run stored here.
        /// </summary>
        [Parameter(VariableType.Out, typeof(String), Name = "Error Message")]

        public Variable errorMessage;

        /// <summary>
        /// Registers the two outlets. In fires "Error" by name and otherwise makes the
        /// parameterless ActivateTrigger call.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // as yields null both for a null value and for an object of another type. A GameObject
            // or another component wired in by mistake therefore takes the Error branch instead of
            // throwing.
            AudioListener objectResourceToGet = AudioListenerIn.Value as AudioListener;
            // UnityEngine.Object overloads !=, so a listener whose native object has already been
            // destroyed also compares equal to null and goes to Error.
            bool checkReference = objectResourceToGet != null;
            if (!checkReference)
            {
                // The message is set before the trigger fires, so blocks reached through Error can
                // already read it.
                errorMessage.Value = "AudioListener is NULL";
                ActivateTrigger("Error");
            }
            else if (checkReference == true)
            {
                // The result is not checked. A null property value is stored as it is and still
                // takes the success trigger.
                audioOut.Value = objectResourceToGet.audio;
                ActivateTrigger();
            }
        }
    }

    /// <summary>
    /// Same pattern as the audio block, reading guiText into a GUIText-typed output.
    /// </summary>
    [VisualLogicBlock("guiText", "UnityEngine/AudioListener", ParentName="[Inherited] AudioListener Get")]
    [VisualLogicBlockDescription("Return guiText (GUIText) property of AudioListener")]
    [ObsoleteAttribute()]
    public class AudioListenerguiTextGet : LogicBlock
    {

        public Variable AudioListenerIn;
        [Parameter(VariableType.Out, typeof(GUIText), Name = "guiText")]
        public Variable guitextOut;

        [Parameter(VariableType.Out, typeof(String), Name = "Error Message")]

        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // A null or wrong-typed input leaves guitextOut untouched and only sets the error
            // message.
            AudioListener objectResourceToGet = AudioListenerIn.Value as AudioListener;
            bool checkReference = objectResourceToGet != null;
            if (!checkReference)
            {
                errorMessage.Value = "AudioListener is NULL";
                ActivateTrigger("Error");
            }
            else if (checkReference == true)
            {
                guitextOut.Value = objectResourceToGet.guiText;
                ActivateTrigger();
            }
        }
    }

    /// <summary>
    /// Same pattern, reading networkView into a NetworkView-typed output.
    /// </summary>
    [VisualLogicBlock("networkView", "UnityEngine/AudioListener", ParentName="[Inherited] AudioListener Get")]
    [VisualLogicBlockDescription("Return networkView (NetworkView) property of AudioListener")]
    [ObsoleteAttribute()]
    public class AudioListenernetworkViewGet : LogicBlock
    {

        public Variable AudioListenerIn;
        [Parameter(VariableType.Out, typeof(NetworkView), Name = "networkView")]
        public Variable networkviewOut;

        [Parameter(VariableType.Out, typeof(String), Name = "Error Message")]

        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            AudioListener objectResourceToGet = AudioListenerIn.Value as AudioListener;
            bool checkReference = objectResourceToGet != null;
            if (!checkReference)
            {
                errorMessage.Value = "AudioListener is NULL";
                ActivateTrigger("Error");
            }
            else if (checkReference == true)
            {
                // The output is assigned before the trigger fires, so downstream blocks see this
                // run's value rather than the previous one.
                networkviewOut.Value = objectResourceToGet.networkView;
                ActivateTrigger();
            }
        }
    }

    /// <summary>
    /// Same pattern, reading guiTexture into a GUITexture-typed output.
    /// </summary>
    [VisualLogicBlock("guiTexture", "UnityEngine/AudioListener", ParentName="[Inherited] AudioListener Get")]
    [VisualLogicBlockDescription("Return guiTexture (GUITexture) property of AudioListener")]
    [ObsoleteAttribute()]
    public class AudioListenerguiTextureGet : LogicBlock
    {

        public Variable AudioListenerIn;
        [Parameter(VariableType.Out, typeof(GUITexture), Name = "guiTexture")]
        public Variable guitextureOut;

        [Parameter(VariableType.Out, typeof(String), Name = "Error Message")]

        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            AudioListener objectResourceToGet = AudioListenerIn.Value as AudioListener;
            bool checkReference = objectResourceToGet != null;
            if (!checkReference)
            {
                errorMessage.Value = "AudioListener is NULL";
                ActivateTrigger("Error");
            }
            else if (checkReference == true)
            {
                guitextureOut.Value = objectResourceToGet.guiTexture;
                ActivateTrigger();
            }
        }
    }

    /// <summary>
    /// Same pattern, reading collider into a Collider-typed output.
    /// </summary>
    [VisualLogicBlock("collider", "UnityEngine/AudioListener", ParentName="[Inherited] AudioListener Get")]
    [VisualLogicBlockDescription("Return collider (Collider) property of AudioListener")]
    [ObsoleteAttribute()]
    public class AudioListenercolliderGet : LogicBlock
    {

        public Variable AudioListenerIn;
        [Parameter(VariableType.Out, typeof(Collider), Name = "collider")]
        public Variable colliderOut;

        [Parameter(VariableType.Out, typeof(String), Name = "Error Message")]

        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            AudioListener objectResourceToGet = AudioListenerIn.Value as AudioListener;
            bool checkReference = objectResourceToGet != null;
            if (!checkReference)
            {
                errorMessage.Value = "AudioListener is NULL";
                ActivateTrigger("Error");
            }
            else if (checkReference == true)
            {
                // Whatever the property returns, null included, goes to colliderOut and the
                // success trigger.
                colliderOut.Value = objectResourceToGet.collider;
                ActivateTrigger();
            }
        }
    }

    /// <summary>
    /// Same pattern, reading collider2D. Unlike its neighbours, this class carries no Obsolete
    /// attribute.
    /// </summary>
    [VisualLogicBlock("collider2D", "UnityEngine/AudioListener", ParentName="[Inherited] AudioListener Get")]
    [VisualLogicBlockDescription("Return collider2D (Collider2D) property of AudioListener")]
    public class AudioListenercollider2DGet : LogicBlock
    {

        public Variable AudioListenerIn;
        [Parameter(VariableType.Out, typeof(Collider2D), Name = "collider2D")]
        public Variable collider2dOut;

        [Parameter(VariableType.Out, typeof(String), Name = "Error Message")]

        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            AudioListener objectResourceToGet = AudioListenerIn.Value as AudioListener;
            bool checkReference = objectResourceToGet != null;
            if (!checkReference)
            {
                errorMessage.Value = "AudioListener is NULL";
                ActivateTrigger("Error");
            }
            else if (checkReference == true)
            {
                collider2dOut.Value = objectResourceToGet.collider2D;
                ActivateTrigger();
            }
        }
    }

    /// <summary>
    /// Same pattern, reading hingeJoint into a HingeJoint-typed output.
    /// </summary>
    [VisualLogicBlock("hingeJoint", "UnityEngine/AudioListener", ParentName="[Inherited] AudioListener Get")]
    [VisualLogicBlockDescription("Return hingeJoint (HingeJoint) property of AudioListener")]
    [ObsoleteAttribute()]
    public class AudioListenerhingeJointGet : LogicBlock
    {

        public Variable AudioListenerIn;
        [Parameter(VariableType.Out, typeof(HingeJoint), Name = "hingeJoint")]
        public Variable hingejointOut;

        [Parameter(VariableType.Out, typeof(String), Name = "Error Message")]

        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            AudioListener objectResourceToGet = AudioListenerIn.Value as AudioListener;
            bool checkReference = objectResourceToGet != null;
            if (!checkReference)
            {
                errorMessage.Value = "AudioListener is NULL";
                ActivateTrigger("Error");
            }
            else if (checkReference == true)
            {
                hingejointOut.Value = objectResourceToGet.hingeJoint;
                ActivateTrigger();
            }
        }
    }

    /// <summary>
    /// Same pattern, reading particleEmitter into a ParticleEmitter-typed output.
    /// </summary>
    [VisualLogicBlock("particleEmitter", "UnityEngine/AudioListener", ParentName="[Inherited] AudioListener Get")]
    [VisualLogicBlockDescription("Return particleEmitter (ParticleEmitter) property of AudioListener")]
    [ObsoleteAttribute()]
    public class AudioListenerparticleEmitterGet : LogicBlock
    {

        public Variable AudioListenerIn;
        [Parameter(VariableType.Out, typeof(ParticleEmitter), Name = "particleEmitter")]
        public Variable particleemitterOut;

        [Parameter(VariableType.Out, typeof(String), Name = "Error Message")]

        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            AudioListener objectResourceToGet = AudioListenerIn.Value as AudioListener;
            bool checkReference = objectResourceToGet != null;
            if (!checkReference)
            {
                errorMessage.Value = "AudioListener is NULL";
                ActivateTrigger("Error");
            }
            else if (checkReference == true)
            {
                particleemitterOut.Value = objectResourceToGet.particleEmitter;
                ActivateTrigger();
            }
        }
    }

    /// <summary>
    /// Same pattern, reading particleSystem. Like the collider2D block, it has no Obsolete
    /// attribute.
    /// </summary>
    [VisualLogicBlock("particleSystem", "UnityEngine/AudioListener", ParentName="[Inherited] AudioListener Get")]
    [VisualLogicBlockDescription("Return particleSystem (ParticleSystem) property of AudioListener")]
    public class AudioListenerparticleSystemGet : LogicBlock
    {

        public Variable AudioListenerIn;
        [Parameter(VariableType.Out, typeof(ParticleSystem), Name = "particleSystem")]
        public Variable particlesystemOut;

        [Parameter(VariableType.Out, typeof(String), Name = "Error Message")]

        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            AudioListener objectResourceToGet = AudioListenerIn.Value as AudioListener;
            bool checkReference = objectResourceToGet != null;
            if (!checkReference)
            {
                errorMessage.Value = "AudioListener is NULL";
                ActivateTrigger("Error");
            }
            else if (checkReference == true)
            {
                particlesystemOut.Value = objectResourceToGet.particleSystem;
                ActivateTrigger();
            }
        }
    }

    /// <summary>
    /// Same pattern, reading the GameObject the listener is attached to.
    /// </summary>
    [VisualLogicBlock("gameObject", "UnityEngine/AudioListener", ParentName="[Inherited] AudioListener Get")]
    [VisualLogicBlockDescription("Return gameObject (GameObject) property of AudioListener")]
    [ObsoleteAttribute()]
    public class AudioListenergameObjectGet : LogicBlock
    {

        public Variable AudioListenerIn;
        [Parameter(VariableType.Out, typeof(GameObject), Name = "gameObject")]
        public Variable gameobjectOut;

        [Parameter(VariableType.Out, typeof(String), Name = "Error Message")]

        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            AudioListener objectResourceToGet = AudioListenerIn.Value as AudioListener;
            bool checkReference = objectResourceToGet != null;
            if (!checkReference)
            {
                errorMessage.Value = "AudioListener is NULL";
                ActivateTrigger("Error");
            }
            else if (checkReference == true)
            {
                // Outputs the owning GameObject, so later blocks can reach the listener's other
                // components through it.
                gameobjectOut.Value = objectResourceToGet.gameObject;
                ActivateTrigger();
            }
        }
    }

    /// <summary>
    /// Same pattern, reading tag into a String-typed output.
    /// </summary>
    [VisualLogicBlock("tag", "UnityEngine/AudioListener", ParentName="[Inherited] AudioListener Get")]
    [VisualLogicBlockDescription("Return tag (String) property of AudioListener")]
    [ObsoleteAttribute()]
    public class AudioListenertagGet : LogicBlock
    {

        public Variable AudioListenerIn;
        [Parameter(VariableType.Out, typeof(String), Name = "tag")]
        public Variable tagOut;

        [Parameter(VariableType.Out, typeof(String), Name = "Error Message")]

        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            AudioListener objectResourceToGet = AudioListenerIn.Value as AudioListener;
            bool checkReference = objectResourceToGet != null;
            if (!checkReference)
            {
                errorMessage.Value = "AudioListener is NULL";
                ActivateTrigger("Error");
            }
            else if (checkReference == true)
            {
                tagOut.Value = objectResourceToGet.tag;
                ActivateTrigger();
            }
        }
    }

    /// <summary>
    /// Same pattern, reading name into a String-typed output.
    /// </summary>
    [VisualLogicBlock("name", "UnityEngine/AudioListener", ParentName="[Inherited] AudioListener Get")]
    [VisualLogicBlockDescription("Return name (String) property of AudioListener")]
    [ObsoleteAttribute()]
    public class AudioListenernameGet : LogicBlock
    {

        public Variable AudioListenerIn;
        [Parameter(VariableType.Out, typeof(String), Name = "name")]
        public Variable nameOut;

        [Parameter(VariableType.Out, typeof(String), Name = "Error Message")]

        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            AudioListener objectResourceToGet = AudioListenerIn.Value as AudioListener;
            bool checkReference = objectResourceToGet != null;
            if (!checkReference)
            {
                errorMessage.Value = "AudioListener is NULL";
                ActivateTrigger("Error");
            }
            else if (checkReference == true)
            {
                nameOut.Value = objectResourceToGet.name;
                ActivateTrigger();
            }
        }
    }

    /// <summary>
    /// Same pattern, reading hideFlags. The enum value is stored as it is, and the matching Set
    /// block below reads it back with an unboxing cast.
    /// </summary>
    [VisualLogicBlock("hideFlags", "UnityEngine/AudioListener", ParentName="[Inherited] AudioListener Get")]
    [VisualLogicBlockDescription("Return hideFlags (HideFlags) property of AudioListener")]
    [ObsoleteAttribute()]
    public class AudioListenerhideFlagsGet : LogicBlock
    {

        public Variable AudioListenerIn;
        [Parameter(VariableType.Out, typeof(HideFlags), Name = "hideFlags")]
        public Variable hideflagsOut;

        [Parameter(VariableType.Out, typeof(String), Name = "Error Message")]

        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            AudioListener objectResourceToGet = AudioListenerIn.Value as AudioListener;
            bool checkReference = objectResourceToGet != null;
            if (!checkReference)
            {
                errorMessage.Value = "AudioListener is NULL";
                ActivateTrigger("Error");
            }
            else if (checkReference == true)
            {
                hideflagsOut.Value = objectResourceToGet.hideFlags;
                ActivateTrigger();
            }
        }
    }
    #endregion

    #region Set property blocks
    /// <summary>
    /// Writes tagIn into the listener's tag, then forwards the listener. Every Set block follows
    /// this shape.
    /// </summary>
    [VisualLogicBlock("tag", "UnityEngine/AudioListener", ParentName="[Inherited] AudioListener Set")]
    [VisualLogicBlockDescription("Sets tag (String) property of AudioListener")]
    [ObsoleteAttribute()]
    public class AudioListenertagSet : LogicBlock
    {

        /// <summary>
        /// Checked exactly like the Get blocks' input. A null or wrong-typed value sends the block
        /// to Error and changes nothing.
        /// </summary>
        public Variable AudioListenerIn;
        [Parameter(VariableType.In, typeof(String), Name = "tag")]
        public Variable tagIn;
        /// <summary>
        /// Receives the same listener instance that was modified, so a chain of Set blocks can act
        /// on one object in sequence.
        /// </summary>
        public Variable AudioListenerOut;

        [Parameter(VariableType.Out, typeof(String), Name = "Error Message")]

        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            AudioListener objectResourceWhereToSet = AudioListenerIn.Value as AudioListener;
            bool checkReference = objectResourceWhereToSet != null;
            if (!checkReference)
            {
                errorMessage.Value = "AudioListener is NULL";
                ActivateTrigger("Error");
            }
            else if (checkReference == true)
            {
                // The cast throws InvalidCastException when tagIn holds a non-string. That
                // exception is not caught, so neither the output nor any trigger follows. A null
                // value casts cleanly and reaches the setter as null.
                objectResourceWhereToSet.tag = (String)tagIn.Value;
                // Forwards the reference rather than a copy. A block reading AudioListenerOut sees
                // the tag just written.
                AudioListenerOut.Value = objectResourceWhereToSet;
                ActivateTrigger();
            }
        }
    }

    /// <summary>
    /// Writes nameIn into the listener's name and forwards the listener, with the same null
    /// handling as the tag block.
    /// </summary>
    [VisualLogicBlock("name", "UnityEngine/AudioListener", ParentName="[Inherited] AudioListener Set")]
    [VisualLogicBlockDescription("Sets name (String) property of AudioListener")]
    [ObsoleteAttribute()]
    public class AudioListenernameSet : LogicBlock
    {

        public Variable AudioListenerIn;
        [Parameter(VariableType.In, typeof(String), Name = "name")]
        public Variable nameIn;
        public Variable AudioListenerOut;

        [Parameter(VariableType.Out, typeof(String), Name = "Error Message")]

        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            AudioListener objectResourceWhereToSet = AudioListenerIn.Value as AudioListener;
            bool checkReference = objectResourceWhereToSet != null;
            if (!checkReference)
            {
                errorMessage.Value = "AudioListener is NULL";
                ActivateTrigger("Error");
            }
            else if (checkReference == true)
            {
                // The same cast rule as the tag block applies. A non-string input throws before
                // the output is set, and a null input is passed to the setter unchanged.
                objectResourceWhereToSet.name = (String)nameIn.Value;
                AudioListenerOut.Value = objectResourceWhereToSet;
                ActivateTrigger();
            }
        }
    }

    /// <summary>
    /// Writes hideFlagsIn into the listener's hideFlags and forwards the listener.
    /// </summary>
    [VisualLogicBlock("hideFlags", "UnityEngine/AudioListener", ParentName="[Inherited] AudioListener Set")]
    [VisualLogicBlockDescription("Sets hideFlags (HideFlags) property of AudioListener")]
    [ObsoleteAttribute()]
    public class AudioListenerhideFlagsSet : LogicBlock
    {

        public Variable AudioListenerIn;
        [Parameter(VariableType.In, typeof(HideFlags), Name = "hideFlags")]
        public Variable hideFlagsIn;
        public Variable AudioListenerOut;

        [Parameter(VariableType.Out, typeof(String), Name = "Error Message")]

        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            AudioListener objectResourceWhereToSet = AudioListenerIn.Value as AudioListener;
            bool checkReference = objectResourceWhereToSet != null;
            if (!checkReference)
            {
                errorMessage.Value = "AudioListener is NULL";
                ActivateTrigger("Error");
            }
            else if (checkReference == true)
            {
                // This is an unboxing cast. A null Value throws NullReferenceException, and a
                // value of an unrelated type throws InvalidCastException. Both escape In rather
                // than firing Error.
                objectResourceWhereToSet.hideFlags = (HideFlags)hideFlagsIn.Value;
                // The output is only set after the property write succeeds, so a throw above
                // leaves AudioListenerOut holding its previous value.
                AudioListenerOut.Value = objectResourceWhereToSet;
                ActivateTrigger();
            }
        }
    }
    #endregion








    #region Do method blocks
    /// <summary>
    /// Calls the static AudioListener.GetOutputData, so no listener input is needed. Only "Exit" is
    /// registered and no error outlet exists.
    /// </summary>
    [VisualLogicBlock("GetOutputData", "UnityEngine/AudioListener", ParentName="AudioListener Do")]
    [VisualLogicBlockDescription(@"AudioListener.GetOutputData()

Input parameters:
 - samples (Single[])
 - channel (Int32)

Output parameters:
 - samples (Single[])
 - channel (Int32)
")]
    public class AudioListenerGetOutputDataDo : LogicBlock
    {

        /// <summary>
        /// Must hold a Single[] supplied by the graph. The call fills this array, and its length
        /// sets how many samples come back.
        /// </summary>
        public Variable samplesIn;
        /// <summary>
        /// Receives the very array passed to the call, not a copy. That is how the filled samples
        /// reach later blocks.
        /// </summary>
        public Variable samplesOut;
        /// <summary>
        /// Selects which output channel is sampled. It is unboxed as Int32 at call time.
        /// </summary>
        public Variable channelIn;
        public Variable channelOut;

        public override void OnInitializeDefaultData()
        {
            // A single outlet is registered. Failures inside the call throw rather than routing
            // anywhere.
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            // The casts run before the call. A null channelIn throws on unboxing, and a samplesIn
            // holding another type throws InvalidCastException, so nothing after this line runs
            // and no trigger fires.
            AudioListener.GetOutputData( (Single[]) samplesIn.Value, (Int32) channelIn.Value );
            // Arrays are references, so this hands downstream blocks the array the call just
            // filled. The other inputs are echoed so a chain can reuse them without rewiring.
            samplesOut.Value = samplesIn.Value;
            channelOut.Value = channelIn.Value;
            // The default trigger fires first and the custom triggers second, and these two calls
            // always run in this order.
            ActivateTrigger();
            ActivateCustomTriggers();
        }

        /// <summary>
        /// Returning true opts this block into custom triggers, which In fires through
        /// ActivateCustomTriggers after the default one.
        /// </summary>
        public override bool GetUseCustomTriggers() { return true; }
    }

    /// <summary>
    /// Calls the static AudioListener.GetSpectrumData, with window selecting the FFT windowing
    /// applied before the spectrum is computed. Like GetOutputData, it has no listener input and no
    /// error outlet.
    /// </summary>
    [VisualLogicBlock("GetSpectrumData", "UnityEngine/AudioListener", ParentName="AudioListener Do")]
    [VisualLogicBlockDescription(@"AudioListener.GetSpectrumData()

Input parameters:
 - samples (Single[])
 - channel (Int32)
 - window (FFTWindow)

Output parameters:
 - samples (Single[])
 - channel (Int32)
 - window (FFTWindow)
")]
    public class AudioListenerGetSpectrumDataDo : LogicBlock
    {

        /// <summary>
        /// The array to fill with spectrum values, passed in place. Its length sets how many values
        /// are produced.
        /// </summary>
        public Variable samplesIn;
        public Variable samplesOut;
        public Variable channelIn;
        public Variable channelOut;
        public Variable windowIn;
        /// <summary>
        /// Echoes the window that was used, so later blocks can report or reuse it.
        /// </summary>
        public Variable windowOut;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            // All three casts happen before the call. For example, with channelIn holding null,
            // the Int32 unboxing throws at once, no outputs are written, and neither trigger
            // fires.
            AudioListener.GetSpectrumData( (Single[]) samplesIn.Value, (Int32) channelIn.Value, (FFTWindow) windowIn.Value );
            // Forwards the same array reference the call filled, so downstream blocks read the
            // spectrum from samplesOut directly.
            samplesOut.Value = samplesIn.Value;
            channelOut.Value = channelIn.Value;
            windowOut.Value = windowIn.Value;
            // As in GetOutputData, the default trigger fires before the custom triggers.
            ActivateTrigger();
            ActivateCustomTriggers();
        }

        /// <summary>
        /// Enables the custom triggers that In fires after the default one.
        /// </summary>
        public override bool GetUseCustomTriggers() { return true; }
    }

    #endregion

}
