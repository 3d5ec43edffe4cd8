/*
 * Exposes properties of a Unity EdgeCollider2D to a visual logic graph, one getter block per
 * property, each a LogicBlock subclass with the same shape. At setup a block registers its "Exit"
 * and "Error" output triggers. When its In entry trigger fires, it casts the value held in
 * EdgeCollider2DIn to EdgeCollider2D. If that gives null, it writes a fixed message to its error
 * output and fires "Error". Otherwise it copies one property of the collider into its typed output
 * variable and makes the parameterless ActivateTrigger call. The blocks share no state; each reads
 * and writes only its own Variable fields.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{

// Block code

// ----------------
// EdgeCollider2D transform Get
// ----------------

[VisualLogicBlock("transform", "UnityEngine/EdgeCollider2D", ParentName = "[Inherited] EdgeCollider2D Get")]
[VisualLogicBlockDescription("Return transform (Transform) property of EdgeCollider2D")]
[Obsolete]
public class EdgeCollider2DtransformGet : LogicBlock
{
    /// <summary>
    /// Input read by In. Its Value may hold any object, and only a live EdgeCollider2D lets the
    /// block succeed. Like every EdgeCollider2DIn field here, it carries no Parameter attribute,
    /// unlike the outputs.
    /// </summary>
    public Variable EdgeCollider2DIn;
    /// <summary>
    /// The typeof argument names the same type as the property In copies into this field, so a
    /// change to one has to be matched in the other.
    /// </summary>
    [Parameter(VariableType.Out, typeof(UnityEngine.Transform), Name = "transform")]
    public Variable transformOut;
    /// <summary>
    /// Written only on the failure path. A successful run leaves it unchanged, so it keeps any
    /// message from an earlier failed run.
    /// </summary>
    [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
    public Variable errorMessage;

    /// <summary>
    /// The "Error" name registered here must equal the string In passes to ActivateTrigger, so
    /// renaming it means changing both places.
    /// </summary>
    public override void OnInitializeDefaultData()
    {
        RegisterOutputTrigger("Exit");
        RegisterOutputTrigger("Error");
    }

    /// <summary>
    /// Marks In as the block's entry point. All of the block's work happens in this single call.
    /// </summary>
    [EntryTrigger]
    public void In() 
    { 
        // The as cast yields null both when Value is null and when it holds another type, such as
        // a BoxCollider2D. Both cases take the error branch and get the same "is NULL" text.
        UnityEngine.EdgeCollider2D edgeCollider2DObj = EdgeCollider2DIn.Value as UnityEngine.EdgeCollider2D;
        // Because edgeCollider2DObj is typed as a Unity object, != uses Unity's overloaded
        // equality. A destroyed collider therefore also compares equal to null and is treated as
        // missing.
        bool isExist = edgeCollider2DObj != null;

        // The message is set before Error fires, so it is already in place when that trigger goes
        // out. The return keeps the property read below from running on null.
        if(isExist == false)
        {
            errorMessage.Value = "EdgeCollider2D is NULL";
            ActivateTrigger("Error");
            return;
        }

        // Always true once reached, since the null case has already returned. The body runs
        // exactly when the cast succeeded.
        if(isExist)
        {            
            // Stores the collider's transform reference in the output. No check is made on what
            // the property returns.
            transformOut.Value = edgeCollider2DObj.transform;
            // Fires the trigger chosen by the parameterless overload, not the named Error trigger.
            // It comes after the assignment, so the output is already filled when that trigger
            // fires.
            ActivateTrigger();
        }
    }
}

// ----------------
// EdgeCollider2D rigidbody Get
// ----------------

[VisualLogicBlock("rigidbody", "UnityEngine/EdgeCollider2D", ParentName = "[Inherited] EdgeCollider2D Get")]
[VisualLogicBlockDescription("Return rigidbody (Rigidbody) property of EdgeCollider2D")]
[Obsolete]
public class EdgeCollider2DrigidbodyGet : LogicBlock
{
    /// <summary>
    /// Same input rule as the transform block: any value other than a live EdgeCollider2D leads to
    /// the Error trigger.
    /// </summary>
    public Variable EdgeCollider2DIn;
    /// <summary>
    /// Declared as the 3D UnityEngine.Rigidbody type. The 2D counterpart is read by
    /// EdgeCollider2Drigidbody2DGet below.
    /// </summary>
    [Parameter(VariableType.Out, typeof(UnityEngine.Rigidbody), Name = "rigidbody")]
    public Variable rigidbodyOut;
    [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
    public Variable errorMessage;

    public override void OnInitializeDefaultData()
    {
        RegisterOutputTrigger("Exit");
        RegisterOutputTrigger("Error");
    }

    [EntryTrigger]
    public void In() 
    { 
        UnityEngine.EdgeCollider2D edgeCollider2DObj = EdgeCollider2DIn.Value as UnityEngine.EdgeCollider2D;
        bool isExist = edgeCollider2DObj != null;

        // Same guard as every other block in the file: message first, then Error, then return.
        if(isExist == false)
        {
            errorMessage.Value = "EdgeCollider2D is NULL";
            ActivateTrigger("Error");
            return;
        }

        if(isExist)
        {            
            // Whatever the rigidbody property returns is passed on unchecked, null included,
            // through the success trigger.
            rigidbodyOut.Value = edgeCollider2DObj.rigidbody;
            ActivateTrigger();
        }
    }
}

// ----------------
// EdgeCollider2D rigidbody2D Get
// ----------------

[VisualLogicBlock("rigidbody2D", "UnityEngine/EdgeCollider2D", ParentName = "[Inherited] EdgeCollider2D Get")]
[VisualLogicBlockDescription("Return rigidbody2D (Rigidbody2D) property of EdgeCollider2D")]
public class EdgeCollider2Drigidbody2DGet : LogicBlock
{
    /// <summary>
    /// This class has no Obsolete attribute, unlike most blocks here, so the compiler does not warn
    /// where it is referenced. The collider2D and particleSystem getters below are the other two
    /// without it.
    /// </summary>
    public Variable EdgeCollider2DIn;
    [Parameter(VariableType.Out, typeof(UnityEngine.Rigidbody2D), Name = "rigidbody2D")]
    public Variable rigidbody2dOut;
    [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
    public Variable errorMessage;

    /// <summary>
    /// Registers the same two triggers as the other blocks, in the same order.
    /// </summary>
    public override void OnInitializeDefaultData()
    {
        RegisterOutputTrigger("Exit");
        RegisterOutputTrigger("Error");
    }

    [EntryTrigger]
    public void In() 
    { 
        // Any input that is not an EdgeCollider2D, such as a PolygonCollider2D, fails this cast
        // and is reported with the same fixed text.
        UnityEngine.EdgeCollider2D edgeCollider2DObj = EdgeCollider2DIn.Value as UnityEngine.EdgeCollider2D;
        bool isExist = edgeCollider2DObj != null;

        if(isExist == false)
        {
            errorMessage.Value = "EdgeCollider2D is NULL";
            ActivateTrigger("Error");
            return;
        }

        if(isExist)
        {            
            // Stores the Rigidbody2D reference, which matches the type given in the Parameter
            // attribute on rigidbody2dOut.
            rigidbody2dOut.Value = edgeCollider2DObj.rigidbody2D;
            ActivateTrigger();
        }
    }
}

// ----------------
// EdgeCollider2D camera Get
// ----------------

[VisualLogicBlock("camera", "UnityEngine/EdgeCollider2D", ParentName = "[Inherited] EdgeCollider2D Get")]
[VisualLogicBlockDescription("Return camera (Camera) property of EdgeCollider2D")]
[Obsolete]
public class EdgeCollider2DcameraGet : LogicBlock
{
    public Variable EdgeCollider2DIn;
    /// <summary>
    /// Unlike the other output fields, this one has no Parameter attribute, so no output type or
    /// display name is declared for it in this file.
    /// </summary>
    public Variable cameraOut;
    [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
    public Variable errorMessage;

    public override void OnInitializeDefaultData()
    {
        RegisterOutputTrigger("Exit");
        RegisterOutputTrigger("Error");
    }

    [EntryTrigger]
    public void In() 
    { 
        UnityEngine.EdgeCollider2D edgeCollider2DObj = EdgeCollider2DIn.Value as UnityEngine.EdgeCollider2D;
        bool isExist = edgeCollider2DObj != null;

        if(isExist == false)
        {
            errorMessage.Value = "EdgeCollider2D is NULL";
            ActivateTrigger("Error");
            return;
        }

        if(isExist)
        {            
            // The camera property is read only after the null guard has passed, so this access
            // never runs on a null collider reference.
            cameraOut.Value = edgeCollider2DObj.camera;
            ActivateTrigger();
        }
    }
}

// ----------------
// EdgeCollider2D light Get
// ----------------

[VisualLogicBlock("light", "UnityEngine/EdgeCollider2D", ParentName = "[Inherited] EdgeCollider2D Get")]
[VisualLogicBlockDescription("Return light (Light) property of EdgeCollider2D")]
[Obsolete]
public class EdgeCollider2DlightGet : LogicBlock
{
    public Variable EdgeCollider2DIn;
    /// <summary>
    /// The typeof(UnityEngine.Light) argument is the type the Parameter attribute declares for the
    /// value copied from the light property in In.
    /// </summary>
    [Parameter(VariableType.Out, typeof(UnityEngine.Light), Name = "light")]
    public Variable lightOut;
    [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
    public Variable errorMessage;

    public override void OnInitializeDefaultData()
    {
        RegisterOutputTrigger("Exit");
        RegisterOutputTrigger("Error");
    }

    [EntryTrigger]
    public void In() 
    { 
        UnityEngine.EdgeCollider2D edgeCollider2DObj = EdgeCollider2DIn.Value as UnityEngine.EdgeCollider2D;
        bool isExist = edgeCollider2DObj != null;

        // The error branch ends with return, so at most one of the two triggers fires per call to
        // In.
        if(isExist == false)
        {
            errorMessage.Value = "EdgeCollider2D is NULL";
            ActivateTrigger("Error");
            return;
        }

        if(isExist)
        {            
            lightOut.Value = edgeCollider2DObj.light;
            ActivateTrigger();
        }
    }
}

// ----------------
// EdgeCollider2D animation Get
// ----------------

[VisualLogicBlock("animation", "UnityEngine/EdgeCollider2D", ParentName = "[Inherited] EdgeCollider2D Get")]
[VisualLogicBlockDescription("Return animation (Animation) property of EdgeCollider2D")]
[Obsolete]
public class EdgeCollider2DanimationGet : LogicBlock
{
    public Variable EdgeCollider2DIn;
    [Parameter(VariableType.Out, typeof(UnityEngine.Animation), Name = "animation")]
    public Variable animationOut;
    [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
    public Variable errorMessage;

    public override void OnInitializeDefaultData()
    {
        RegisterOutputTrigger("Exit");
        RegisterOutputTrigger("Error");
    }

    [EntryTrigger]
    public void In() 
    { 
        UnityEngine.EdgeCollider2D edgeCollider2DObj = EdgeCollider2DIn.Value as UnityEngine.EdgeCollider2D;
        // For example, a Value holding a destroyed EdgeCollider2D makes this comparison false, so
        // the block reports "EdgeCollider2D is NULL" even though a reference was passed in.
        bool isExist = edgeCollider2DObj != null;

        if(isExist == false)
        {
            errorMessage.Value = "EdgeCollider2D is NULL";
            ActivateTrigger("Error");
            return;
        }

        if(isExist)
        {            
            // Passes the animation property through as returned. The block neither inspects nor
            // converts it.
            animationOut.Value = edgeCollider2DObj.animation;
            ActivateTrigger();
        }
    }
}

// ----------------
// EdgeCollider2D constantForce Get
// ----------------

[VisualLogicBlock("constantForce", "UnityEngine/EdgeCollider2D", ParentName = "[Inherited] EdgeCollider2D Get")]
[VisualLogicBlockDescription("Return constantForce (ConstantForce) property of EdgeCollider2D")]
[Obsolete]
public class EdgeCollider2DconstantForceGet : LogicBlock
{
    public Variable EdgeCollider2DIn;
    [Parameter(VariableType.Out, typeof(UnityEngine.ConstantForce), Name = "constantForce")]
    public Variable constantforceOut;
    [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
    public Variable errorMessage;

    public override void OnInitializeDefaultData()
    {
        // Trigger names are plain strings, so the compiler cannot check them. "Exit" and "Error"
        // must be spelled the same wherever they are registered or activated.
        RegisterOutputTrigger("Exit");
        RegisterOutputTrigger("Error");
    }

    [EntryTrigger]
    public void In() 
    { 
        UnityEngine.EdgeCollider2D edgeCollider2DObj = EdgeCollider2DIn.Value as UnityEngine.EdgeCollider2D;
        bool isExist = edgeCollider2DObj != null;

        if(isExist == false)
        {
            errorMessage.Value = "EdgeCollider2D is NULL";
            ActivateTrigger("Error");
            return;
        }

        if(isExist)
        {            
            // Copies constantForce into constantforceOut. The field name is lowercased, while the
            // Parameter display name keeps the property's casing.
            constantforceOut.Value = edgeCollider2DObj.constantForce;
            ActivateTrigger();
        }
    }
}

// ----------------
// EdgeCollider2D renderer Get
// ----------------

[VisualLogicBlock("renderer", "UnityEngine/EdgeCollider2D", ParentName = "[Inherited] EdgeCollider2D Get")]
[VisualLogicBlockDescription("Return renderer (Renderer) property of EdgeCollider2D")]
[Obsolete]
public class EdgeCollider2DrendererGet : LogicBlock
{
    public Variable EdgeCollider2DIn;
    [Parameter(VariableType.Out, typeof(UnityEngine.Renderer), Name = "renderer")]
    public Variable rendererOut;
    [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
    public Variable errorMessage;

    public override void OnInitializeDefaultData()
    {
        RegisterOutputTrigger("Exit");
        RegisterOutputTrigger("Error");
    }

    [EntryTrigger]
    public void In() 
    { 
        UnityEngine.EdgeCollider2D edgeCollider2DObj = EdgeCollider2DIn.Value as UnityEngine.EdgeCollider2D;
        bool isExist = edgeCollider2DObj != null;

        // isExist is false in the same two cases the cast covers: a null input, or an input of
        // another type.
        if(isExist == false)
        {
            errorMessage.Value = "EdgeCollider2D is NULL";
            ActivateTrigger("Error");
            return;
        }

        if(isExist)
        {            
            // The renderer value reaches the output only on this path. On failure rendererOut
            // keeps whatever it held before.
            rendererOut.Value = edgeCollider2DObj.renderer;
            ActivateTrigger();
        }
    }
}

// ----------------
// EdgeCollider2D audio Get
// ----------------

[VisualLogicBlock("audio", "UnityEngine/EdgeCollider2D", ParentName = "[Inherited] EdgeCollider2D Get")]
[VisualLogicBlockDescription("Return audio (AudioSource) property of EdgeCollider2D")]
[Obsolete]
public class EdgeCollider2DaudioGet : LogicBlock
{
    public Variable EdgeCollider2DIn;
    /// <summary>
    /// The block and property are named audio, but the declared type is AudioSource. The typeof
    /// argument, not the name, gives the output's type.
    /// </summary>
    [Parameter(VariableType.Out, typeof(UnityEngine.AudioSource), Name = "audio")]
    public Variable audioOut;
    [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
    public Variable errorMessage;

    public override void OnInitializeDefaultData()
    {
        RegisterOutputTrigger("Exit");
        RegisterOutputTrigger("Error");
    }

    [EntryTrigger]
    public void In() 
    { 
        UnityEngine.EdgeCollider2D edgeCollider2DObj = EdgeCollider2DIn.Value as UnityEngine.EdgeCollider2D;
        bool isExist = edgeCollider2DObj != null;

        if(isExist == false)
        {
            errorMessage.Value = "EdgeCollider2D is NULL";
            ActivateTrigger("Error");
            return;
        }

        if(isExist)
        {            
            // Assigns the audio property and then takes the success trigger. No step between them
            // can divert to Error.
            audioOut.Value = edgeCollider2DObj.audio;
            ActivateTrigger();
        }
    }
}

// ----------------
// EdgeCollider2D guiText Get
// ----------------

[VisualLogicBlock("guiText", "UnityEngine/EdgeCollider2D", ParentName = "[Inherited] EdgeCollider2D Get")]
[VisualLogicBlockDescription("Return guiText (GUIText) property of EdgeCollider2D")]
[Obsolete]
public class EdgeCollider2DguiTextGet : LogicBlock
{
    public Variable EdgeCollider2DIn;
    [Parameter(VariableType.Out, typeof(UnityEngine.GUIText), Name = "guiText")]
    public Variable guitextOut;
    [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
    public Variable errorMessage;

    public override void OnInitializeDefaultData()
    {
        RegisterOutputTrigger("Exit");
        RegisterOutputTrigger("Error");
    }

    [EntryTrigger]
    public void In() 
    { 
        UnityEngine.EdgeCollider2D edgeCollider2DObj = EdgeCollider2DIn.Value as UnityEngine.EdgeCollider2D;
        bool isExist = edgeCollider2DObj != null;

        // A failed cast leaves guitextOut untouched and only updates errorMessage.
        if(isExist == false)
        {
            errorMessage.Value = "EdgeCollider2D is NULL";
            ActivateTrigger("Error");
            return;
        }

        if(isExist)
        {            
            // Reads guiText from the cast collider and stores it in guitextOut, whose declared
            // type is UnityEngine.GUIText.
            guitextOut.Value = edgeCollider2DObj.guiText;
            ActivateTrigger();
        }
    }
}

// ----------------
// EdgeCollider2D networkView Get
// ----------------

[VisualLogicBlock("networkView", "UnityEngine/EdgeCollider2D", ParentName = "[Inherited] EdgeCollider2D Get")]
[VisualLogicBlockDescription("Return networkView (NetworkView) property of EdgeCollider2D")]
[Obsolete]
public class EdgeCollider2DnetworkViewGet : LogicBlock
{
    public Variable EdgeCollider2DIn;
    [Parameter(VariableType.Out, typeof(UnityEngine.NetworkView), Name = "networkView")]
    public Variable networkviewOut;
    [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
    public Variable errorMessage;

    public override void OnInitializeDefaultData()
    {
        RegisterOutputTrigger("Exit");
        RegisterOutputTrigger("Error");
    }

    [EntryTrigger]
    public void In() 
    { 
        // Same cast-then-compare sequence as the other blocks. The cast result, not the raw Value,
        // is what gets null-checked.
        UnityEngine.EdgeCollider2D edgeCollider2DObj = EdgeCollider2DIn.Value as UnityEngine.EdgeCollider2D;
        bool isExist = edgeCollider2DObj != null;

        if(isExist == false)
        {
            errorMessage.Value = "EdgeCollider2D is NULL";
            ActivateTrigger("Error");
            return;
        }

        if(isExist)
        {            
            // Copies networkView into the output typed UnityEngine.NetworkView, then fires the
            // parameterless trigger.
            networkviewOut.Value = edgeCollider2DObj.networkView;
            ActivateTrigger();
        }
    }
}

// ----------------
// EdgeCollider2D guiTexture Get
// ----------------

[VisualLogicBlock("guiTexture", "UnityEngine/EdgeCollider2D", ParentName = "[Inherited] EdgeCollider2D Get")]
[VisualLogicBlockDescription("Return guiTexture (GUITexture) property of EdgeCollider2D")]
[Obsolete]
public class EdgeCollider2DguiTextureGet : LogicBlock
{
    public Variable EdgeCollider2DIn;
    [Parameter(VariableType.Out, typeof(UnityEngine.GUITexture), Name = "guiTexture")]
    public Variable guitextureOut;
    [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
    public Variable errorMessage;

    public override void OnInitializeDefaultData()
    {
        RegisterOutputTrigger("Exit");
        RegisterOutputTrigger("Error");
    }

    [EntryTrigger]
    public void In() 
    { 
        // Any failure of the cast is reported as a null collider. The block does not tell a wrong
        // type apart from a missing value.
        UnityEngine.EdgeCollider2D edgeCollider2DObj = EdgeCollider2DIn.Value as UnityEngine.EdgeCollider2D;
        bool isExist = edgeCollider2DObj != null;

        if(isExist == false)
        {
            errorMessage.Value = "EdgeCollider2D is NULL";
            ActivateTrigger("Error");
            return;
        }

        if(isExist)
        {            
            // Stores the guiTexture reference, whose type matches the GUITexture declared on
            // guitextureOut.
            guitextureOut.Value = edgeCollider2DObj.guiTexture;
            ActivateTrigger();
        }
    }
}

// ----------------
// EdgeCollider2D collider Get
// ----------------

[VisualLogicBlock("collider", "UnityEngine/EdgeCollider2D", ParentName = "[Inherited] EdgeCollider2D Get")]
[VisualLogicBlockDescription("Return collider (Collider) property of EdgeCollider2D")]
[Obsolete]
public class EdgeCollider2DcolliderGet : LogicBlock
{
    public Variable EdgeCollider2DIn;
    /// <summary>
    /// Declared as the 3D UnityEngine.Collider type. The Collider2D view of the same object is
    /// produced by the next block.
    /// </summary>
    [Parameter(VariableType.Out, typeof(UnityEngine.Collider), Name = "collider")]
    public Variable colliderOut;
    [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
    public Variable errorMessage;

    public override void OnInitializeDefaultData()
    {
        RegisterOutputTrigger("Exit");
        RegisterOutputTrigger("Error");
    }

    [EntryTrigger]
    public void In() 
    { 
        UnityEngine.EdgeCollider2D edgeCollider2DObj = EdgeCollider2DIn.Value as UnityEngine.EdgeCollider2D;
        bool isExist = edgeCollider2DObj != null;

        if(isExist == false)
        {
            errorMessage.Value = "EdgeCollider2D is NULL";
            ActivateTrigger("Error");
            return;
        }

        if(isExist)
        {            
            // Reads the collider property only on the success path, after which the success
            // trigger fires.
            colliderOut.Value = edgeCollider2DObj.collider;
            ActivateTrigger();
        }
    }
}

// ----------------
// EdgeCollider2D collider2D Get
// ----------------

[VisualLogicBlock("collider2D", "UnityEngine/EdgeCollider2D", ParentName = "[Inherited] EdgeCollider2D Get")]
[VisualLogicBlockDescription("Return collider2D (Collider2D) property of EdgeCollider2D")]
public class EdgeCollider2Dcollider2DGet : LogicBlock
{
    /// <summary>
    /// Second of the three classes in this file without an Obsolete attribute.
    /// </summary>
    public Variable EdgeCollider2DIn;
    [Parameter(VariableType.Out, typeof(UnityEngine.Collider2D), Name = "collider2D")]
    public Variable collider2dOut;
    [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
    public Variable errorMessage;

    public override void OnInitializeDefaultData()
    {
        RegisterOutputTrigger("Exit");
        RegisterOutputTrigger("Error");
    }

    [EntryTrigger]
    public void In() 
    { 
        UnityEngine.EdgeCollider2D edgeCollider2DObj = EdgeCollider2DIn.Value as UnityEngine.EdgeCollider2D;
        bool isExist = edgeCollider2DObj != null;

        if(isExist == false)
        {
            errorMessage.Value = "EdgeCollider2D is NULL";
            ActivateTrigger("Error");
            return;
        }

        if(isExist)
        {            
            // Copies the collider2D property's result into collider2dOut, whose Parameter type is
            // UnityEngine.Collider2D.
            collider2dOut.Value = edgeCollider2DObj.collider2D;
            ActivateTrigger();
        }
    }
}

// ----------------
// EdgeCollider2D hingeJoint Get
// ----------------

[VisualLogicBlock("hingeJoint", "UnityEngine/EdgeCollider2D", ParentName = "[Inherited] EdgeCollider2D Get")]
[VisualLogicBlockDescription("Return hingeJoint (HingeJoint) property of EdgeCollider2D")]
[Obsolete]
public class EdgeCollider2DhingeJointGet : LogicBlock
{
    public Variable EdgeCollider2DIn;
    [Parameter(VariableType.Out, typeof(UnityEngine.HingeJoint), Name = "hingeJoint")]
    public Variable hingejointOut;
    [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
    public Variable errorMessage;

    public override void OnInitializeDefaultData()
    {
        RegisterOutputTrigger("Exit");
        RegisterOutputTrigger("Error");
    }

    [EntryTrigger]
    public void In() 
    { 
        // The cast and null check repeat per block because each block holds its own
        // EdgeCollider2DIn. Nothing is cached between calls.
        UnityEngine.EdgeCollider2D edgeCollider2DObj = EdgeCollider2DIn.Value as UnityEngine.EdgeCollider2D;
        bool isExist = edgeCollider2DObj != null;

        if(isExist == false)
        {
            errorMessage.Value = "EdgeCollider2D is NULL";
            ActivateTrigger("Error");
            return;
        }

        if(isExist)
        {            
            // Stores the hingeJoint value in hingejointOut, typed UnityEngine.HingeJoint, and then
            // fires the success trigger.
            hingejointOut.Value = edgeCollider2DObj.hingeJoint;
            ActivateTrigger();
        }
    }
}

// ----------------
// EdgeCollider2D particleEmitter Get
// ----------------

[VisualLogicBlock("particleEmitter", "UnityEngine/EdgeCollider2D", ParentName = "[Inherited] EdgeCollider2D Get")]
[VisualLogicBlockDescription("Return particleEmitter (ParticleEmitter) property of EdgeCollider2D")]
[Obsolete]
public class EdgeCollider2DparticleEmitterGet : LogicBlock
{
    public Variable EdgeCollider2DIn;
    /// <summary>
    /// The declared output type is UnityEngine.ParticleEmitter, the same type named in this block's
    /// description attribute.
    /// </summary>
    [Parameter(VariableType.Out, typeof(UnityEngine.ParticleEmitter), Name = "particleEmitter")]
    public Variable particleemitterOut;
    [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
    public Variable errorMessage;

    public override void OnInitializeDefaultData()
    {
        RegisterOutputTrigger("Exit");
        RegisterOutputTrigger("Error");
    }

    [EntryTrigger]
    public void In() 
    { 
        UnityEngine.EdgeCollider2D edgeCollider2DObj = EdgeCollider2DIn.Value as UnityEngine.EdgeCollider2D;
        bool isExist = edgeCollider2DObj != null;

        if(isExist == false)
        {
            errorMessage.Value = "EdgeCollider2D is NULL";
            ActivateTrigger("Error");
            return;
        }

        if(isExist)
        {            
            // Reads particleEmitter only after the guard, so a missing collider never reaches this
            // access.
            particleemitterOut.Value = edgeCollider2DObj.particleEmitter;
            ActivateTrigger();
        }
    }
}

// ----------------
// EdgeCollider2D particleSystem Get
// ----------------

[VisualLogicBlock("particleSystem", "UnityEngine/EdgeCollider2D", ParentName = "[Inherited] EdgeCollider2D Get")]
[VisualLogicBlockDescription("Return particleSystem (ParticleSystem) property of EdgeCollider2D")]
public class EdgeCollider2DparticleSystemGet : LogicBlock
{
    /// <summary>
    /// Last of the three classes here without an Obsolete attribute, alongside the rigidbody2D and
    /// collider2D getters.
    /// </summary>
    public Variable EdgeCollider2DIn;
    [Parameter(VariableType.Out, typeof(UnityEngine.ParticleSystem), Name = "particleSystem")]
    public Variable particlesystemOut;
    [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
    public Variable errorMessage;

    public override void OnInitializeDefaultData()
    {
        RegisterOutputTrigger("Exit");
        RegisterOutputTrigger("Error");
    }

    [EntryTrigger]
    public void In() 
    { 
        UnityEngine.EdgeCollider2D edgeCollider2DObj = EdgeCollider2DIn.Value as UnityEngine.EdgeCollider2D;
        bool isExist = edgeCollider2DObj != null;

        if(isExist == false)
        {
            // Uses the same literal error text as every other block, so a graph cannot tell from
            // the message which getter failed.
            errorMessage.Value = "EdgeCollider2D is NULL";
            ActivateTrigger("Error");
            return;
        }

        if(isExist)
        {            
            // Copies the particleSystem property into particlesystemOut and fires the success
            // trigger. This is the file's last exit path.
            particlesystemOut.Value = edgeCollider2DObj.particleSystem;
            ActivateTrigger();
        }
    }
}
}
