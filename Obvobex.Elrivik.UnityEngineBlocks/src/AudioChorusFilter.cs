/*
 * Exposes single property reads of a UnityEngine AudioChorusFilter component as visual logic
 * blocks, one LogicBlock subclass per property, all grouped under one parent name in the block
 * menu. Every class has the same shape: an input Variable expected to hold the filter, one output
 * Variable for the property value, and an Error Message output. OnInitializeDefaultData registers
 * the Exit and Error triggers. The In entry trigger then casts the input and either writes the
 * message and fires Error, or copies the property into the output and fires the parameterless
 * ActivateTrigger. The blocks share no state, and each one reads its input again on every entry.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {

/// <summary>
/// Reads Component.transform of the filter. The class carries [Obsolete], so a C# reference to this
/// type outside other obsolete code draws a compiler warning, while the block attributes still
/// describe it to the editor.
/// </summary>
[VisualLogicBlockDescription("Return transform (Transform) property of AudioChorusFilter")]
[VisualLogicBlock("transform", "UnityEngine/AudioChorusFilter", ParentName = "[Inherited] AudioChorusFilter Get")]
[Obsolete]
public class AudioChorusFiltertransformGet : LogicBlock
{
    /// <summary>
    /// In expects this slot to hold an AudioChorusFilter itself; any other value, including a
    /// GameObject that carries the filter, fails the cast in In and is reported the same way as an
    /// empty input.
    /// </summary>
    public Variable AudioChorusFilterIn;

    /// <summary>
    /// This output is not touched when the Error path is taken, so after a failed run it still
    /// holds whatever an earlier successful run wrote.
    /// </summary>
    [Parameter(VariableType.Out, typeof (Transform), Name = "transform")]
    public Variable transformOut;

    [Parameter(VariableType.Out, typeof (string), Name = "Error Message")]
    public Variable errorMessage;

    /// <summary>
    /// The two names are the link to In, which fires "Error" by that exact string, so renaming it
    /// on only one side breaks the failure path.
    /// </summary>
    public override void OnInitializeDefaultData()
    {
        RegisterOutputTrigger("Exit");
        RegisterOutputTrigger("Error");
    }

    [EntryTrigger]
    public void In()
    {
        // The as cast yields null both for an empty input and for a value of another type, so both
        // cases fall into the single Error branch below.
        var entity = AudioChorusFilterIn.Value as AudioChorusFilter;
        // UnityEngine.Object overloads !=, so a filter whose component has been destroyed also
        // compares equal to null here and is sent to Error.
        var isnotnull = entity != null;
        if (!isnotnull)
        {
            // The message is written before the trigger fires, so it is already in place for
            // whatever the Error trigger leads to. The text says NULL even when the input was only
            // the wrong type.
            errorMessage.Value = "AudioChorusFilter is NULL";
            ActivateTrigger("Error");
            return;
        }
        if (!isnotnull) return;
        // Only the filter is checked; whatever transform returns is copied without a check of its
        // own, and the success trigger follows.
        transformOut.Value = entity.transform;
        // This parameterless call is distinct from the named Error trigger and runs only after the
        // output has been written.
        ActivateTrigger();
    }
}

/// <summary>
/// Same cast, check and copy as the transform block, reading the rigidbody shortcut property; the
/// class is also marked [Obsolete].
/// </summary>
[VisualLogicBlockDescription("Return rigidbody (Rigidbody) property of AudioChorusFilter")]
[VisualLogicBlock("rigidbody", "UnityEngine/AudioChorusFilter", ParentName = "[Inherited] AudioChorusFilter Get")]
[Obsolete]
public class AudioChorusFilterrigidbodyGet : LogicBlock
{
    public Variable AudioChorusFilterIn;

    [Parameter(VariableType.Out, typeof (Rigidbody), Name = "rigidbody")]
    public Variable rigidbodyOut;

    [Parameter(VariableType.Out, typeof (string), Name = "Error Message")]
    public Variable errorMessage;

    public override void OnInitializeDefaultData()
    {
        RegisterOutputTrigger("Exit");
        RegisterOutputTrigger("Error");
    }

    [EntryTrigger]
    public void In()
    {
        var entity = AudioChorusFilterIn.Value as AudioChorusFilter;
        var isnotnull = entity != null;
        if (!isnotnull)
        {
            errorMessage.Value = "AudioChorusFilter is NULL";
            ActivateTrigger("Error");
            return;
        }
        if (!isnotnull) return;
        // The returned value is not tested, so a null result is stored in rigidbodyOut and the
        // success trigger still fires; blocks further down must test the output themselves.
        rigidbodyOut.Value = entity.rigidbody;
        ActivateTrigger();
    }
}

/// <summary>
/// This block reads rigidbody2D and, unlike most of its neighbours, has no [Obsolete] attribute, so
/// referencing it from C# raises no warning.
/// </summary>
[VisualLogicBlockDescription("Return rigidbody2D (Rigidbody2D) property of AudioChorusFilter")]
[VisualLogicBlock("rigidbody2D", "UnityEngine/AudioChorusFilter", ParentName = "[Inherited] AudioChorusFilter Get")]
public class AudioChorusFilterrigidbody2DGet : LogicBlock
{
    public Variable AudioChorusFilterIn;

    [Parameter(VariableType.Out, typeof (Rigidbody2D), Name = "rigidbody2D")]
    public Variable rigidbody2dOut;

    [Parameter(VariableType.Out, typeof (string), Name = "Error Message")]
    public Variable errorMessage;

    public override void OnInitializeDefaultData()
    {
        RegisterOutputTrigger("Exit");
        RegisterOutputTrigger("Error");
    }

    [EntryTrigger]
    public void In()
    {
        // The input is read again on each entry, so a different filter placed in the slot between
        // runs is used without reinitialising the block.
        var entity = AudioChorusFilterIn.Value as AudioChorusFilter;
        var isnotnull = entity != null;
        if (!isnotnull)
        {
            errorMessage.Value = "AudioChorusFilter is NULL";
            ActivateTrigger("Error");
            return;
        }
        if (!isnotnull) return;
        rigidbody2dOut.Value = entity.rigidbody2D;
        ActivateTrigger();
    }
}

/// <summary>
/// Reads the camera shortcut property into cameraOut; the class is marked [Obsolete].
/// </summary>
[VisualLogicBlockDescription("Return camera (Camera) property of AudioChorusFilter")]
[VisualLogicBlock("camera", "UnityEngine/AudioChorusFilter", ParentName = "[Inherited] AudioChorusFilter Get")]
[Obsolete]
public class AudioChorusFiltercameraGet : LogicBlock
{
    public Variable AudioChorusFilterIn;

    public Variable cameraOut;

    [Parameter(VariableType.Out, typeof (string), Name = "Error Message")]
    public Variable errorMessage;

    public override void OnInitializeDefaultData()
    {
        RegisterOutputTrigger("Exit");
        RegisterOutputTrigger("Error");
    }

    [EntryTrigger]
    public void In()
    {
        var entity = AudioChorusFilterIn.Value as AudioChorusFilter;
        var isnotnull = entity != null;
        if (!isnotnull)
        {
            errorMessage.Value = "AudioChorusFilter is NULL";
            ActivateTrigger("Error");
            return;
        }
        if (!isnotnull) return;
        // This line is reached only with a live filter, because the branch above returns first.
        cameraOut.Value = entity.camera;
        ActivateTrigger();
    }
}

/// <summary>
/// Reads the light shortcut property into lightOut; the class is marked [Obsolete].
/// </summary>
[VisualLogicBlockDescription("Return light (Light) property of AudioChorusFilter")]
[VisualLogicBlock("light", "UnityEngine/AudioChorusFilter", ParentName = "[Inherited] AudioChorusFilter Get")]
[Obsolete]
public class AudioChorusFilterlightGet : LogicBlock
{
    public Variable AudioChorusFilterIn;

    [Parameter(VariableType.Out, typeof (Light), Name = "light")]
    public Variable lightOut;

    [Parameter(VariableType.Out, typeof (string), Name = "Error Message")]
    public Variable errorMessage;

    public override void OnInitializeDefaultData()
    {
        RegisterOutputTrigger("Exit");
        RegisterOutputTrigger("Error");
    }

    [EntryTrigger]
    public void In()
    {
        var entity = AudioChorusFilterIn.Value as AudioChorusFilter;
        var isnotnull = entity != null;
        if (!isnotnull)
        {
            // Every block in this file uses the same text, so the message alone does not show
            // which property block failed.
            errorMessage.Value = "AudioChorusFilter is NULL";
            ActivateTrigger("Error");
            return;
        }
        if (!isnotnull) return;
        lightOut.Value = entity.light;
        ActivateTrigger();
    }
}

/// <summary>
/// Here the attributes come in a different order from the neighbouring classes, which has no
/// meaning in C#. The block reads the animation shortcut property.
/// </summary>
[VisualLogicBlock("animation", "UnityEngine/AudioChorusFilter", ParentName = "[Inherited] AudioChorusFilter Get")]
[VisualLogicBlockDescription("Return animation (Animation) property of AudioChorusFilter")]
[Obsolete]
public class AudioChorusFilteranimationGet : LogicBlock
{
    public Variable AudioChorusFilterIn;

    [Parameter(VariableType.Out, typeof (Animation), Name = "animation")]
    public Variable animationOut;

    [Parameter(VariableType.Out, typeof (string), Name = "Error Message")]
    public Variable errorMessage;

    public override void OnInitializeDefaultData()
    {
        RegisterOutputTrigger("Exit");
        RegisterOutputTrigger("Error");
    }

    [EntryTrigger]
    public void In()
    {
        var entity = AudioChorusFilterIn.Value as AudioChorusFilter;
        var isnotnull = entity != null;
        if (!isnotnull)
        {
            errorMessage.Value = "AudioChorusFilter is NULL";
            ActivateTrigger("Error");
            return;
        }
        if (!isnotnull) return;
        animationOut.Value = entity.animation;
        ActivateTrigger();
    }
}

/// <summary>
/// Reads constantForce into constantforceOut; the class is marked [Obsolete], and its flow matches
/// the transform block.
/// </summary>
[VisualLogicBlockDescription("Return constantForce (ConstantForce) property of AudioChorusFilter")]
[VisualLogicBlock("constantForce", "UnityEngine/AudioChorusFilter", ParentName = "[Inherited] AudioChorusFilter Get")]
[Obsolete]
public class AudioChorusFilterconstantForceGet : LogicBlock
{
    public Variable AudioChorusFilterIn;

    [Parameter(VariableType.Out, typeof (ConstantForce), Name = "constantForce")]
    public Variable constantforceOut;

    [Parameter(VariableType.Out, typeof (string), Name = "Error Message")]
    public Variable errorMessage;

    public override void OnInitializeDefaultData()
    {
        RegisterOutputTrigger("Exit");
        RegisterOutputTrigger("Error");
    }

    [EntryTrigger]
    public void In()
    {
        var entity = AudioChorusFilterIn.Value as AudioChorusFilter;
        var isnotnull = entity != null;
        if (!isnotnull)
        {
            errorMessage.Value = "AudioChorusFilter is NULL";
            ActivateTrigger("Error");
            return;
        }
        if (!isnotnull) return;
        constantforceOut.Value = entity.constantForce;
        ActivateTrigger();
    }
}

/// <summary>
/// Reads the renderer shortcut property and stores whatever Renderer instance it returns; the class
/// is marked [Obsolete].
/// </summary>
[VisualLogicBlockDescription("Return renderer (Renderer) property of AudioChorusFilter")]
[VisualLogicBlock("renderer", "UnityEngine/AudioChorusFilter", ParentName = "[Inherited] AudioChorusFilter Get")]
[Obsolete]
public class AudioChorusFilterrendererGet : LogicBlock
{
    public Variable AudioChorusFilterIn;

    [Parameter(VariableType.Out, typeof (Renderer), Name = "renderer")]
    public Variable rendererOut;

    [Parameter(VariableType.Out, typeof (string), Name = "Error Message")]
    public Variable errorMessage;

    public override void OnInitializeDefaultData()
    {
        RegisterOutputTrigger("Exit");
        RegisterOutputTrigger("Error");
    }

    [EntryTrigger]
    public void In()
    {
        var entity = AudioChorusFilterIn.Value as AudioChorusFilter;
        var isnotnull = entity != null;
        if (!isnotnull)
        {
            errorMessage.Value = "AudioChorusFilter is NULL";
            ActivateTrigger("Error");
            return;
        }
        if (!isnotnull) return;
        // The assignment passes on whatever object the property returns, so the output holds that
        // object and not a new one.
        rendererOut.Value = entity.renderer;
        ActivateTrigger();
    }
}

/// <summary>
/// [Obsolete] comes first here, but attribute order has no effect. The block reads the audio
/// shortcut, typed AudioSource, into audioOut.
/// </summary>
[Obsolete]
[VisualLogicBlockDescription("Return audio (AudioSource) property of AudioChorusFilter")]
[VisualLogicBlock("audio", "UnityEngine/AudioChorusFilter", ParentName = "[Inherited] AudioChorusFilter Get")]
public class AudioChorusFilteraudioGet : LogicBlock
{
    public Variable AudioChorusFilterIn;

    [Parameter(VariableType.Out, typeof (AudioSource), Name = "audio")]
    public Variable audioOut;

    [Parameter(VariableType.Out, typeof (string), Name = "Error Message")]
    public Variable errorMessage;

    public override void OnInitializeDefaultData()
    {
        RegisterOutputTrigger("Exit");
        RegisterOutputTrigger("Error");
    }

    [EntryTrigger]
    public void In()
    {
        var entity = AudioChorusFilterIn.Value as AudioChorusFilter;
        var isnotnull = entity != null;
        if (!isnotnull)
        {
            errorMessage.Value = "AudioChorusFilter is NULL";
            ActivateTrigger("Error");
            return;
        }
        if (!isnotnull) return;
        audioOut.Value = entity.audio;
        ActivateTrigger();
    }
}

/// <summary>
/// Reads guiText into guitextOut; the class is marked [Obsolete], and the error handling matches
/// every other block here.
/// </summary>
[VisualLogicBlockDescription("Return guiText (GUIText) property of AudioChorusFilter")]
[VisualLogicBlock("guiText", "UnityEngine/AudioChorusFilter", ParentName = "[Inherited] AudioChorusFilter Get")]
[Obsolete]
public class AudioChorusFilterguiTextGet : LogicBlock
{
    public Variable AudioChorusFilterIn;

    [Parameter(VariableType.Out, typeof (GUIText), Name = "guiText")]
    public Variable guitextOut;

    [Parameter(VariableType.Out, typeof (string), Name = "Error Message")]
    public Variable errorMessage;

    public override void OnInitializeDefaultData()
    {
        RegisterOutputTrigger("Exit");
        RegisterOutputTrigger("Error");
    }

    [EntryTrigger]
    public void In()
    {
        var entity = AudioChorusFilterIn.Value as AudioChorusFilter;
        var isnotnull = entity != null;
        if (!isnotnull)
        {
            errorMessage.Value = "AudioChorusFilter is NULL";
            ActivateTrigger("Error");
            return;
        }
        if (!isnotnull) return;
        guitextOut.Value = entity.guiText;
        ActivateTrigger();
    }
}

/// <summary>
/// Reads networkView into networkviewOut; the class is marked [Obsolete].
/// </summary>
[VisualLogicBlockDescription("Return networkView (NetworkView) property of AudioChorusFilter")]
[VisualLogicBlock("networkView", "UnityEngine/AudioChorusFilter", ParentName = "[Inherited] AudioChorusFilter Get")]
[Obsolete]
public class AudioChorusFilternetworkViewGet : LogicBlock
{
    public Variable AudioChorusFilterIn;

    [Parameter(VariableType.Out, typeof (NetworkView), Name = "networkView")]
    public Variable networkviewOut;

    [Parameter(VariableType.Out, typeof (string), Name = "Error Message")]
    public Variable errorMessage;

    public override void OnInitializeDefaultData()
    {
        RegisterOutputTrigger("Exit");
        RegisterOutputTrigger("Error");
    }

    [EntryTrigger]
    public void In()
    {
        var entity = AudioChorusFilterIn.Value as AudioChorusFilter;
        var isnotnull = entity != null;
        if (!isnotnull)
        {
            // Writing the message and firing Error is the only action on failure; no exception
            // leaves In for a null or mistyped input.
            errorMessage.Value = "AudioChorusFilter is NULL";
            ActivateTrigger("Error");
            return;
        }
        if (!isnotnull) return;
        networkviewOut.Value = entity.networkView;
        ActivateTrigger();
    }
}

/// <summary>
/// Reads guiTexture into guitextureOut; the class is marked [Obsolete].
/// </summary>
[VisualLogicBlockDescription("Return guiTexture (GUITexture) property of AudioChorusFilter")]
[VisualLogicBlock("guiTexture", "UnityEngine/AudioChorusFilter", ParentName = "[Inherited] AudioChorusFilter Get")]
[Obsolete]
public class AudioChorusFilterguiTextureGet : LogicBlock
{
    public Variable AudioChorusFilterIn;

    [Parameter(VariableType.Out, typeof (GUITexture), Name = "guiTexture")]
    public Variable guitextureOut;

    [Parameter(VariableType.Out, typeof (string), Name = "Error Message")]
    public Variable errorMessage;

    public override void OnInitializeDefaultData()
    {
        RegisterOutputTrigger("Exit");
        RegisterOutputTrigger("Error");
    }

    [EntryTrigger]
    public void In()
    {
        var entity = AudioChorusFilterIn.Value as AudioChorusFilter;
        var isnotnull = entity != null;
        if (!isnotnull)
        {
            errorMessage.Value = "AudioChorusFilter is NULL";
            ActivateTrigger("Error");
            return;
        }
        if (!isnotnull) return;
        guitextureOut.Value = entity.guiTexture;
        ActivateTrigger();
    }
}

/// <summary>
/// Reads the collider shortcut into colliderOut; the class is marked [Obsolete], and again the
/// attribute order has no effect.
/// </summary>
[VisualLogicBlock("collider", "UnityEngine/AudioChorusFilter", ParentName = "[Inherited] AudioChorusFilter Get")]
[VisualLogicBlockDescription("Return collider (Collider) property of AudioChorusFilter")]
[Obsolete]
public class AudioChorusFiltercolliderGet : LogicBlock
{
    public Variable AudioChorusFilterIn;

    [Parameter(VariableType.Out, typeof (Collider), Name = "collider")]
    public Variable colliderOut;

    [Parameter(VariableType.Out, typeof (string), Name = "Error Message")]
    public Variable errorMessage;

    public override void OnInitializeDefaultData()
    {
        RegisterOutputTrigger("Exit");
        RegisterOutputTrigger("Error");
    }

    [EntryTrigger]
    public void In()
    {
        var entity = AudioChorusFilterIn.Value as AudioChorusFilter;
        var isnotnull = entity != null;
        if (!isnotnull)
        {
            errorMessage.Value = "AudioChorusFilter is NULL";
            ActivateTrigger("Error");
            return;
        }
        if (!isnotnull) return;
        colliderOut.Value = entity.collider;
        ActivateTrigger();
    }
}

/// <summary>
/// Reads collider2D into collider2dOut and, like the rigidbody2D and particleSystem blocks, carries
/// no [Obsolete] attribute.
/// </summary>
[VisualLogicBlockDescription("Return collider2D (Collider2D) property of AudioChorusFilter")]
[VisualLogicBlock("collider2D", "UnityEngine/AudioChorusFilter", ParentName = "[Inherited] AudioChorusFilter Get")]
public class AudioChorusFiltercollider2DGet : LogicBlock
{
    public Variable AudioChorusFilterIn;

    [Parameter(VariableType.Out, typeof (Collider2D), Name = "collider2D")]
    public Variable collider2dOut;

    [Parameter(VariableType.Out, typeof (string), Name = "Error Message")]
    public Variable errorMessage;

    public override void OnInitializeDefaultData()
    {
        RegisterOutputTrigger("Exit");
        RegisterOutputTrigger("Error");
    }

    [EntryTrigger]
    public void In()
    {
        var entity = AudioChorusFilterIn.Value as AudioChorusFilter;
        var isnotnull = entity != null;
        if (!isnotnull)
        {
            errorMessage.Value = "AudioChorusFilter is NULL";
            ActivateTrigger("Error");
            return;
        }
        if (!isnotnull) return;
        collider2dOut.Value = entity.collider2D;
        ActivateTrigger();
    }
}

/// <summary>
/// Reads hingeJoint into hingejointOut; the class is marked [Obsolete].
/// </summary>
[VisualLogicBlockDescription("Return hingeJoint (HingeJoint) property of AudioChorusFilter")]
[VisualLogicBlock("hingeJoint", "UnityEngine/AudioChorusFilter", ParentName = "[Inherited] AudioChorusFilter Get")]
[Obsolete]
public class AudioChorusFilterhingeJointGet : LogicBlock
{
    public Variable AudioChorusFilterIn;

    [Parameter(VariableType.Out, typeof (HingeJoint), Name = "hingeJoint")]
    public Variable hingejointOut;

    [Parameter(VariableType.Out, typeof (string), Name = "Error Message")]
    public Variable errorMessage;

    public override void OnInitializeDefaultData()
    {
        RegisterOutputTrigger("Exit");
        RegisterOutputTrigger("Error");
    }

    [EntryTrigger]
    public void In()
    {
        var entity = AudioChorusFilterIn.Value as AudioChorusFilter;
        var isnotnull = entity != null;
        if (!isnotnull)
        {
            errorMessage.Value = "AudioChorusFilter is NULL";
            ActivateTrigger("Error");
            return;
        }
        if (!isnotnull) return;
        hingejointOut.Value = entity.hingeJoint;
        ActivateTrigger();
    }
}

/// <summary>
/// Reads particleEmitter into particleemitterOut; the class is marked [Obsolete].
/// </summary>
[VisualLogicBlockDescription("Return particleEmitter (ParticleEmitter) property of AudioChorusFilter")]
[VisualLogicBlock("particleEmitter", "UnityEngine/AudioChorusFilter", ParentName = "[Inherited] AudioChorusFilter Get")]
[Obsolete]
public class AudioChorusFilterparticleEmitterGet : LogicBlock
{
    public Variable AudioChorusFilterIn;

    [Parameter(VariableType.Out, typeof (ParticleEmitter), Name = "particleEmitter")]
    public Variable particleemitterOut;

    [Parameter(VariableType.Out, typeof (string), Name = "Error Message")]
    public Variable errorMessage;

    public override void OnInitializeDefaultData()
    {
        RegisterOutputTrigger("Exit");
        RegisterOutputTrigger("Error");
    }

    [EntryTrigger]
    public void In()
    {
        var entity = AudioChorusFilterIn.Value as AudioChorusFilter;
        var isnotnull = entity != null;
        if (!isnotnull)
        {
            errorMessage.Value = "AudioChorusFilter is NULL";
            ActivateTrigger("Error");
            return;
        }
        if (!isnotnull) return;
        particleemitterOut.Value = entity.particleEmitter;
        ActivateTrigger();
    }
}

/// <summary>
/// Reads particleSystem into particlesystemOut and carries no [Obsolete] attribute; the Exit and
/// Error triggers and the single null check follow the same pattern as the blocks above.
/// </summary>
[VisualLogicBlockDescription("Return particleSystem (ParticleSystem) property of AudioChorusFilter")]
[VisualLogicBlock("particleSystem", "UnityEngine/AudioChorusFilter", ParentName = "[Inherited] AudioChorusFilter Get")]
public class AudioChorusFilterparticleSystemGet : LogicBlock
{
    public Variable AudioChorusFilterIn;

    [Parameter(VariableType.Out, typeof (ParticleSystem), Name = "particleSystem")]
    public Variable particlesystemOut;

    [Parameter(VariableType.Out, typeof (string), Name = "Error Message")]
    public Variable errorMessage;

    public override void OnInitializeDefaultData()
    {
        RegisterOutputTrigger("Exit");
        RegisterOutputTrigger("Error");
    }

    [EntryTrigger]
    public void In()
    {
        var entity = AudioChorusFilterIn.Value as AudioChorusFilter;
        var isnotnull = entity != null;
        if (!isnotnull)
        {
            errorMessage.Value = "AudioChorusFilter is NULL";
            ActivateTrigger("Error");
            return;
        }
        if (!isnotnull) return;
        // As in every block here, this output changes only on the success path, so a failed run
        // leaves the earlier particleSystem value in place.
        particlesystemOut.Value = entity.particleSystem;
        ActivateTrigger();
    }
}
} // namespace
