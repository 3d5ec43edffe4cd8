/*
 * Wraps single properties of a Unity AudioLowPassFilter as visual logic blocks, one class per
 * property: sixteen blocks read a value and one writes enabled. Each block registers the Exit and
 * Error output triggers in OnInitializeDefaultData, and its In entry trigger does all the work. In
 * takes the filter from AudioLowPassFilterIn, writes the result into an output variable and fires
 * the parameterless trigger. When no filter arrives, In writes a fixed message into errorMessage
 * and fires Error instead. No state is shared between blocks; each keeps only its own Variable
 * fields, and all but the rigidbody2D and collider2D blocks carry the Obsolete attribute.
 */
using System;
using Obvobex.Elrivik.Runtime;
using Obvobex.Elrivik.UnityEngineBlocks;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Outputs the Behaviour enabled flag of the incoming filter; the two block attributes file it
    /// under the UnityEngine/AudioLowPassFilter category with the inherited-getter parent name.
    /// </summary>
    [Obsolete]
    [VisualLogicBlockDescription("Return enabled (Boolean) property of AudioLowPassFilter")]
    [VisualLogicBlock("enabled", "UnityEngine/AudioLowPassFilter", ParentName = "[Inherited] AudioLowPassFilter Get")]
    public class AudioLowPassFilterenabledGet : LogicBlock
    {
        /// <summary>
        /// Input slot for the filter; In treats any value that is not an AudioLowPassFilter, null
        /// included, as missing.
        /// </summary>
        public Variable AudioLowPassFilterIn;
        /// <summary>
        /// Receives the enabled flag only on success; on the Error path it is left untouched and
        /// may still hold a value from an earlier run.
        /// </summary>
        [Parameter(VariableType.Out, typeof(System.Boolean), Name = "enabled")]
        public Variable enabledOut;
        /// <summary>
        /// Written only on the Error path and never cleared on success, so after a failed run
        /// followed by a good one it still holds the old message.
        /// </summary>
        [Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
        public Variable errorMessage;
    
        /// <summary>
        /// Declares the two named output triggers; In fires Error by name and uses the
        /// parameterless ActivateTrigger on the success path.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        /// <summary>
        /// Runs the whole block: resolve the filter, then either report an error or produce the
        /// output, firing exactly one trigger per call.
        /// </summary>
        [EntryTrigger]
        public void In()
        {
            // The as cast gives null both for an empty input and for a value of another type, so
            // both take the Error path; Unity's overloaded equality also makes a destroyed filter
            // compare equal to null here.
            var audioLowPassFilter = AudioLowPassFilterIn.Value as UnityEngine.AudioLowPassFilter;
            if (audioLowPassFilter == null)
            {
                // The message is stored before Error fires so it is already in place when the
                // Error trigger fires.
                errorMessage.Value = "AudioLowPassFilter is NULL";
                ActivateTrigger("Error");
                return ;
            }
            // Only a live filter gets here, because the null case returned above.
            if(audioLowPassFilter != null)
            {
                // Example: a filter switched off in the Inspector yields false here; the value is
                // written before the trigger fires.
                enabledOut.Value = audioLowPassFilter.enabled;
                ActivateTrigger();
                return;
            }

        }
    }
}
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Assigns the enabled flag of the incoming filter and hands the same filter on, so a chain of
    /// blocks can keep working on one component.
    /// </summary>
    [VisualLogicBlockDescription("Sets enabled (Boolean) property of AudioLowPassFilter")]
    [VisualLogicBlock("enabled", "UnityEngine/AudioLowPassFilter", ParentName = "[Inherited] AudioLowPassFilter Set")]
    [Obsolete]
    public class AudioLowPassFilterenabledSet : LogicBlock
    {
        /// <summary>
        /// Filter to change; a missing or wrongly typed value ends the call on the Error path
        /// without touching enabledIn.
        /// </summary>
        public Variable AudioLowPassFilterIn;
        /// <summary>
        /// Boolean to assign; In casts it straight to bool, so it must hold a Boolean by the time
        /// the block runs.
        /// </summary>
        [Parameter(VariableType.In, typeof(System.Boolean), Name = "enabled")]
        public Variable enabledIn;
        /// <summary>
        /// Receives the very instance that came in, and only after the assignment has happened.
        /// </summary>
        public Variable AudioLowPassFilterOut;
        /// <summary>
        /// Set only when no filter arrives; it keeps any earlier message after a later success.
        /// </summary>
        [Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
        public Variable errorMessage;
    
        /// <summary>
        /// Same trigger pair as the getters, so Set blocks wire up the same way.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        /// <summary>
        /// Either writes the flag and passes the filter on, or reports the missing filter; one
        /// trigger fires per call.
        /// </summary>
        [EntryTrigger]
        public void In()
        {
            // Wrong-typed, empty or destroyed inputs all come out as null here and are handled
            // alike.
            var audioLowPassFilter = AudioLowPassFilterIn.Value as UnityEngine.AudioLowPassFilter;
            if(audioLowPassFilter == null)
            {
                // Filled in before Error fires so it is ready when the trigger fires.
                errorMessage.Value = "AudioLowPassFilter is NULL";
                ActivateTrigger("Error");
                return ;
            }
            // Reached only with a live filter.
            if(audioLowPassFilter != null)
            {
                // The cast expects enabledIn to hold a bool; if it holds something else the cast
                // fails before the filter or AudioLowPassFilterOut change. Example: true switches
                // the filter on so it processes audio again, false switches it off.
                audioLowPassFilter.enabled = (bool)enabledIn.Value;
                // Set after the assignment so anything reading it sees the filter in its new
                // state.
                AudioLowPassFilterOut.Value = audioLowPassFilter;
                ActivateTrigger();
                return;
            }
        }
    }
}
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Outputs the Transform of the GameObject the filter is attached to.
    /// </summary>
    [VisualLogicBlockDescription("Return transform (Transform) property of AudioLowPassFilter")]
    [Obsolete]
    [VisualLogicBlock("transform", "UnityEngine/AudioLowPassFilter", ParentName = "[Inherited] AudioLowPassFilter Get")]
    public class AudioLowPassFiltertransformGet : LogicBlock
    {
        /// <summary>
        /// Filter whose transform is read; anything else sends the call to Error.
        /// </summary>
        public Variable AudioLowPassFilterIn;
        [Parameter(VariableType.Out, typeof(UnityEngine.Transform), Name = "transform")]
        public Variable transformOut;
        [Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
        public Variable errorMessage;
    
        /// <summary>
        /// Registers Exit and Error for the editor to connect.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In()
        {
            // An empty, wrongly typed or destroyed filter comes out as null and is reported below.
            var audioLowPassFilter = AudioLowPassFilterIn.Value as UnityEngine.AudioLowPassFilter;
            if(audioLowPassFilter == null)
            {
                errorMessage.Value = "AudioLowPassFilter is NULL";
                ActivateTrigger("Error");
                return ;
            }
            if(audioLowPassFilter != null)
            {
                // Every GameObject has a Transform, so with a live filter this output is not null.
                transformOut.Value = audioLowPassFilter.transform;
                ActivateTrigger();
                return;
            }
        }
    }
}
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Outputs whatever the filter's rigidbody accessor returns.
    /// </summary>
    [VisualLogicBlockDescription("Return rigidbody (Rigidbody) property of AudioLowPassFilter")]
    [VisualLogicBlock("rigidbody", "UnityEngine/AudioLowPassFilter", ParentName = "[Inherited] AudioLowPassFilter Get")]
    [Obsolete]
    public class AudioLowPassFilterrigidbodyGet : LogicBlock
    {
        /// <summary>
        /// Input filter; checked in In before the accessor is read.
        /// </summary>
        public Variable AudioLowPassFilterIn;
        [Parameter(VariableType.Out, typeof(UnityEngine.Rigidbody), Name = "rigidbody")]
        public Variable rigidbodyOut;
        [Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
        public Variable errorMessage;
    
        /// <summary>
        /// Same Exit and Error pair as every block here.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In()
        {
            // Null here covers empty, wrongly typed and destroyed inputs alike.
            var audioLowPassFilter = AudioLowPassFilterIn.Value as UnityEngine.AudioLowPassFilter;
            if(audioLowPassFilter == null)
            {
                errorMessage.Value = "AudioLowPassFilter is NULL";
                ActivateTrigger("Error");
                return ;
            }
            if(audioLowPassFilter != null)
            {
                // Only the filter is checked, not the result, so a null from the accessor is
                // passed on and still takes the success path.
                rigidbodyOut.Value = audioLowPassFilter.rigidbody;
                ActivateTrigger();
                return;
            }
        }
    }
}
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Outputs the rigidbody2D accessor's value; unlike most blocks here it carries no Obsolete
    /// attribute.
    /// </summary>
    [VisualLogicBlock("rigidbody2D", "UnityEngine/AudioLowPassFilter", ParentName = "[Inherited] AudioLowPassFilter Get")]
    [VisualLogicBlockDescription("Return rigidbody2D (Rigidbody2D) property of AudioLowPassFilter")]
    public class AudioLowPassFilterrigidbody2DGet : LogicBlock
    {
        /// <summary>
        /// Input filter; resolved with an as cast in In.
        /// </summary>
        public Variable AudioLowPassFilterIn;
        [Parameter(VariableType.Out, typeof(UnityEngine.Rigidbody2D), Name = "rigidbody2D")]
        public Variable rigidbody2dOut;
        [Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
        public Variable errorMessage;
    
        /// <summary>
        /// Registers the triggers that In fires.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In()
        {
            // Any input that is not a live AudioLowPassFilter ends on the Error path.
            var audioLowPassFilter = AudioLowPassFilterIn.Value as UnityEngine.AudioLowPassFilter;
            if(audioLowPassFilter == null)
            {
                errorMessage.Value = "AudioLowPassFilter is NULL";
                ActivateTrigger("Error");
                return ;
            }
            if(audioLowPassFilter != null)
            {
                // A null result is passed through unchanged and still counts as success.
                rigidbody2dOut.Value = audioLowPassFilter.rigidbody2D;
                ActivateTrigger();
                return;
            }
        }
    }
}
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Outputs the camera accessor's value for the filter's GameObject.
    /// </summary>
    [VisualLogicBlock("camera", "UnityEngine/AudioLowPassFilter", ParentName = "[Inherited] AudioLowPassFilter Get")]
    [Obsolete]
    [VisualLogicBlockDescription("Return camera (Camera) property of AudioLowPassFilter")]
    public class AudioLowPassFiltercameraGet : LogicBlock
    {
        /// <summary>
        /// Input filter; resolved in In.
        /// </summary>
        public Variable AudioLowPassFilterIn;
        /// <summary>
        /// Receives the camera value on success and is left untouched on error.
        /// </summary>
        public Variable cameraOut;
        [Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
        public Variable errorMessage;
    
        /// <summary>
        /// Same two triggers as the other blocks.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In()
        {
            // Null here covers empty, wrongly typed and destroyed inputs.
            var audioLowPassFilter = AudioLowPassFilterIn.Value as UnityEngine.AudioLowPassFilter;
            if(audioLowPassFilter == null)
            {
                errorMessage.Value = "AudioLowPassFilter is NULL";
                ActivateTrigger("Error");
                return ;
            }
            if(audioLowPassFilter != null)
            {
                // Only the filter was checked, so a null camera still fires the success trigger.
                cameraOut.Value = audioLowPassFilter.camera;
                ActivateTrigger();
                return;
            }
        }
    }
}
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Outputs the light accessor's value for the filter's GameObject.
    /// </summary>
    [VisualLogicBlock("light", "UnityEngine/AudioLowPassFilter", ParentName = "[Inherited] AudioLowPassFilter Get")]
    [Obsolete]
    [VisualLogicBlockDescription("Return light (Light) property of AudioLowPassFilter")]
    public class AudioLowPassFilterlightGet : LogicBlock
    {
        /// <summary>
        /// Input filter; resolved in In.
        /// </summary>
        public Variable AudioLowPassFilterIn;
        [Parameter(VariableType.Out, typeof(UnityEngine.Light), Name = "light")]
        public Variable lightOut;
        [Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
        public Variable errorMessage;
    
        /// <summary>
        /// Registers Exit and Error.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In()
        {
            // Non-filter and destroyed inputs both resolve to null here.
            var audioLowPassFilter = AudioLowPassFilterIn.Value as UnityEngine.AudioLowPassFilter;
            if(audioLowPassFilter == null)
            {
                errorMessage.Value = "AudioLowPassFilter is NULL";
                ActivateTrigger("Error");
                return ;
            }
            if(audioLowPassFilter != null)
            {
                // The value is copied out as returned, null included, before the trigger fires.
                lightOut.Value = audioLowPassFilter.light;
                ActivateTrigger();
                return;
            }
        }
    }
}
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Outputs the animation accessor's value.
    /// </summary>
    [VisualLogicBlock("animation", "UnityEngine/AudioLowPassFilter", ParentName = "[Inherited] AudioLowPassFilter Get")]
    [Obsolete]
    [VisualLogicBlockDescription("Return animation (Animation) property of AudioLowPassFilter")]
    public class AudioLowPassFilteranimationGet : LogicBlock
    {
        /// <summary>
        /// Input filter; resolved in In.
        /// </summary>
        public Variable AudioLowPassFilterIn;
        [Parameter(VariableType.Out, typeof(UnityEngine.Animation), Name = "animation")]
        public Variable animationOut;
        [Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
        public Variable errorMessage;
    
        /// <summary>
        /// Registers Exit and Error.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In()
        {
            // Any value that is not a live filter resolves to null.
            var audioLowPassFilter = AudioLowPassFilterIn.Value as UnityEngine.AudioLowPassFilter;
            if(audioLowPassFilter == null)
            {
                errorMessage.Value = "AudioLowPassFilter is NULL";
                ActivateTrigger("Error");
                return ;
            }
            if(audioLowPassFilter != null)
            {
                // Success is signalled whether or not the accessor found a component.
                animationOut.Value = audioLowPassFilter.animation;
                ActivateTrigger();
                return;
            }
        }
    }
}
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Outputs the constantForce accessor's value.
    /// </summary>
    [VisualLogicBlock("constantForce", "UnityEngine/AudioLowPassFilter", ParentName = "[Inherited] AudioLowPassFilter Get")]
    [VisualLogicBlockDescription("Return constantForce (ConstantForce) property of AudioLowPassFilter")]
    [Obsolete]
    public class AudioLowPassFilterconstantForceGet : LogicBlock
    {
        /// <summary>
        /// Input filter; resolved in In.
        /// </summary>
        public Variable AudioLowPassFilterIn;
        [Parameter(VariableType.Out, typeof(UnityEngine.ConstantForce), Name = "constantForce")]
        public Variable constantforceOut;
        [Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
        public Variable errorMessage;
    
        /// <summary>
        /// Registers Exit and Error.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In()
        {
            // Empty, wrongly typed and destroyed inputs all take the Error path below.
            var audioLowPassFilter = AudioLowPassFilterIn.Value as UnityEngine.AudioLowPassFilter;
            if(audioLowPassFilter == null)
            {
                errorMessage.Value = "AudioLowPassFilter is NULL";
                ActivateTrigger("Error");
                return ;
            }
            if(audioLowPassFilter != null)
            {
                // A null result still counts as success, as only the filter itself was checked.
                constantforceOut.Value = audioLowPassFilter.constantForce;
                ActivateTrigger();
                return;
            }
        }
    }
}
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Outputs the renderer accessor's value.
    /// </summary>
    [VisualLogicBlockDescription("Return renderer (Renderer) property of AudioLowPassFilter")]
    [Obsolete]
    [VisualLogicBlock("renderer", "UnityEngine/AudioLowPassFilter", ParentName = "[Inherited] AudioLowPassFilter Get")]
    public class AudioLowPassFilterrendererGet : LogicBlock
    {
        /// <summary>
        /// Input filter; resolved in In.
        /// </summary>
        public Variable AudioLowPassFilterIn;
        [Parameter(VariableType.Out, typeof(UnityEngine.Renderer), Name = "renderer")]
        public Variable rendererOut;
        [Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
        public Variable errorMessage;
    
        /// <summary>
        /// Registers Exit and Error.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In()
        {
            // Null here means no usable filter, whatever the input held.
            var audioLowPassFilter = AudioLowPassFilterIn.Value as UnityEngine.AudioLowPassFilter;
            if(audioLowPassFilter == null)
            {
                errorMessage.Value = "AudioLowPassFilter is NULL";
                ActivateTrigger("Error");
                return ;
            }
            if(audioLowPassFilter != null)
            {
                // The output is written before the trigger so the next block can read it.
                rendererOut.Value = audioLowPassFilter.renderer;
                ActivateTrigger();
                return;
            }
        }
    }
}
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Outputs the audio accessor's value, typed as AudioSource.
    /// </summary>
    [VisualLogicBlock("audio", "UnityEngine/AudioLowPassFilter", ParentName = "[Inherited] AudioLowPassFilter Get")]
    [VisualLogicBlockDescription("Return audio (AudioSource) property of AudioLowPassFilter")]
    [Obsolete]
    public class AudioLowPassFilteraudioGet : LogicBlock
    {
        /// <summary>
        /// Input filter; resolved in In.
        /// </summary>
        public Variable AudioLowPassFilterIn;
        [Parameter(VariableType.Out, typeof(UnityEngine.AudioSource), Name = "audio")]
        public Variable audioOut;
        [Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
        public Variable errorMessage;
    
        /// <summary>
        /// Registers Exit and Error.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In()
        {
            // Wrong types and destroyed filters end up on the Error path with empty input.
            var audioLowPassFilter = AudioLowPassFilterIn.Value as UnityEngine.AudioLowPassFilter;
            if(audioLowPassFilter == null)
            {
                errorMessage.Value = "AudioLowPassFilter is NULL";
                ActivateTrigger("Error");
                return ;
            }
            if(audioLowPassFilter != null)
            {
                // The source is not checked; a null is passed on with the success trigger.
                audioOut.Value = audioLowPassFilter.audio;
                ActivateTrigger();
                return;
            }
        }
    }
}
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Outputs the guiText accessor's value.
    /// </summary>
    [VisualLogicBlockDescription("Return guiText (GUIText) property of AudioLowPassFilter")]
    [VisualLogicBlock("guiText", "UnityEngine/AudioLowPassFilter", ParentName = "[Inherited] AudioLowPassFilter Get")]
    [Obsolete]
    public class AudioLowPassFilterguiTextGet : LogicBlock
    {
        /// <summary>
        /// Input filter; resolved in In.
        /// </summary>
        public Variable AudioLowPassFilterIn;
        [Parameter(VariableType.Out, typeof(UnityEngine.GUIText), Name = "guiText")]
        public Variable guitextOut;
        [Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
        public Variable errorMessage;
    
        /// <summary>
        /// Registers Exit and Error.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In()
        {
            // Null here covers every input that is not a live filter.
            var audioLowPassFilter = AudioLowPassFilterIn.Value as UnityEngine.AudioLowPassFilter;
            if(audioLowPassFilter == null)
            {
                errorMessage.Value = "AudioLowPassFilter is NULL";
                ActivateTrigger("Error");
                return ;
            }
            if(audioLowPassFilter != null)
            {
                // Written as returned, null included, before the trigger fires.
                guitextOut.Value = audioLowPassFilter.guiText;
                ActivateTrigger();
                return;
            }
        }
    }
}
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Outputs the networkView accessor's value.
    /// </summary>
    [VisualLogicBlockDescription("Return networkView (NetworkView) property of AudioLowPassFilter")]
    [Obsolete]
    [VisualLogicBlock("networkView", "UnityEngine/AudioLowPassFilter", ParentName = "[Inherited] AudioLowPassFilter Get")]
    public class AudioLowPassFilternetworkViewGet : LogicBlock
    {
        /// <summary>
        /// Input filter; resolved in In.
        /// </summary>
        public Variable AudioLowPassFilterIn;
        [Parameter(VariableType.Out, typeof(UnityEngine.NetworkView), Name = "networkView")]
        public Variable networkviewOut;
        [Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
        public Variable errorMessage;
    
        /// <summary>
        /// Registers Exit and Error.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In()
        {
            // Non-filter values and destroyed filters both become null here.
            var audioLowPassFilter = AudioLowPassFilterIn.Value as UnityEngine.AudioLowPassFilter;
            if(audioLowPassFilter == null)
            {
                errorMessage.Value = "AudioLowPassFilter is NULL";
                ActivateTrigger("Error");
                return ;
            }
            if(audioLowPassFilter != null)
            {
                // Only the filter was checked, so a null result still fires the success trigger.
                networkviewOut.Value = audioLowPassFilter.networkView;
                ActivateTrigger();
                return;
            }
        }
    }
}
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Outputs the guiTexture accessor's value.
    /// </summary>
    [VisualLogicBlock("guiTexture", "UnityEngine/AudioLowPassFilter", ParentName = "[Inherited] AudioLowPassFilter Get")]
    [VisualLogicBlockDescription("Return guiTexture (GUITexture) property of AudioLowPassFilter")]
    [Obsolete]
    public class AudioLowPassFilterguiTextureGet : LogicBlock
    {
        /// <summary>
        /// Input filter; resolved in In.
        /// </summary>
        public Variable AudioLowPassFilterIn;
        [Parameter(VariableType.Out, typeof(UnityEngine.GUITexture), Name = "guiTexture")]
        public Variable guitextureOut;
        [Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
        public Variable errorMessage;
    
        /// <summary>
        /// Registers Exit and Error.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In()
        {
            // Anything but a live filter takes the Error path.
            var audioLowPassFilter = AudioLowPassFilterIn.Value as UnityEngine.AudioLowPassFilter;
            if(audioLowPassFilter == null)
            {
                errorMessage.Value = "AudioLowPassFilter is NULL";
                ActivateTrigger("Error");
                return ;
            }
            if(audioLowPassFilter != null)
            {
                // The result is copied out unchecked before the trigger fires.
                guitextureOut.Value = audioLowPassFilter.guiTexture;
                ActivateTrigger();
                return;
            }
        }
    }
}
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Outputs the collider accessor's value.
    /// </summary>
    [Obsolete]
    [VisualLogicBlockDescription("Return collider (Collider) property of AudioLowPassFilter")]
    [VisualLogicBlock("collider", "UnityEngine/AudioLowPassFilter", ParentName = "[Inherited] AudioLowPassFilter Get")]
    public class AudioLowPassFiltercolliderGet : LogicBlock
    {
        /// <summary>
        /// Input filter; resolved in In.
        /// </summary>
        public Variable AudioLowPassFilterIn;
        [Parameter(VariableType.Out, typeof(UnityEngine.Collider), Name = "collider")]
        public Variable colliderOut;
        [Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
        public Variable errorMessage;
    
        /// <summary>
        /// Registers Exit and Error.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In()
        {
            // Empty, wrongly typed and destroyed inputs resolve to null alike.
            var audioLowPassFilter = AudioLowPassFilterIn.Value as UnityEngine.AudioLowPassFilter;
            if(audioLowPassFilter == null)
            {
                errorMessage.Value = "AudioLowPassFilter is NULL";
                ActivateTrigger("Error");
                return ;
            }
            if(audioLowPassFilter != null)
            {
                // A null collider is passed on with the success trigger.
                colliderOut.Value = audioLowPassFilter.collider;
                ActivateTrigger();
                return;
            }
        }
    }
}
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Outputs the collider2D accessor's value; like the rigidbody2D block it carries no Obsolete
    /// attribute.
    /// </summary>
    [VisualLogicBlock("collider2D", "UnityEngine/AudioLowPassFilter", ParentName = "[Inherited] AudioLowPassFilter Get")]
    [VisualLogicBlockDescription("Return collider2D (Collider2D) property of AudioLowPassFilter")]
    public class AudioLowPassFiltercollider2DGet : LogicBlock
    {
        /// <summary>
        /// Input filter; resolved in In.
        /// </summary>
        public Variable AudioLowPassFilterIn;
        [Parameter(VariableType.Out, typeof(UnityEngine.Collider2D), Name = "collider2D")]
        public Variable collider2dOut;
        [Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
        public Variable errorMessage;
    
        /// <summary>
        /// Registers Exit and Error.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In()
        {
            // Any input that is not a live filter ends on the Error path.
            var audioLowPassFilter = AudioLowPassFilterIn.Value as UnityEngine.AudioLowPassFilter;
            if(audioLowPassFilter == null)
            {
                errorMessage.Value = "AudioLowPassFilter is NULL";
                ActivateTrigger("Error");
                return ;
            }
            if(audioLowPassFilter != null)
            {
                // The output is written before the trigger, and a null result is still treated as
                // success.
                collider2dOut.Value = audioLowPassFilter.collider2D;
                ActivateTrigger();
                return;
            }
        }
    }
}
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Outputs the hingeJoint accessor's value.
    /// </summary>
    [VisualLogicBlockDescription("Return hingeJoint (HingeJoint) property of AudioLowPassFilter")]
    [Obsolete]
    [VisualLogicBlock("hingeJoint", "UnityEngine/AudioLowPassFilter", ParentName = "[Inherited] AudioLowPassFilter Get")]
    public class AudioLowPassFilterhingeJointGet : LogicBlock
    {
        /// <summary>
        /// Input filter; resolved in In.
        /// </summary>
        public Variable AudioLowPassFilterIn;
        [Parameter(VariableType.Out, typeof(UnityEngine.HingeJoint), Name = "hingeJoint")]
        public Variable hingejointOut;
        [Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
        public Variable errorMessage;
    
        /// <summary>
        /// Registers Exit and Error.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In()
        {
            // Null here covers empty, wrongly typed and destroyed inputs.
            var audioLowPassFilter = AudioLowPassFilterIn.Value as UnityEngine.AudioLowPassFilter;
            if(audioLowPassFilter == null)
            {
                errorMessage.Value = "AudioLowPassFilter is NULL";
                ActivateTrigger("Error");
                return ;
            }
            if(audioLowPassFilter != null)
            {
                // Only the filter was checked, so a null joint is passed on with the success
                // trigger.
                hingejointOut.Value = audioLowPassFilter.hingeJoint;
                ActivateTrigger();
                return;
            }
        }
    }
}
