/*
 * Wraps single inherited properties of a SkinnedMeshRenderer as visual logic blocks. Each class
 * reads one property into an output variable. The tag and name properties also have Set blocks
 * that write a string into the renderer. Every block runs in the same order:
 * OnInitializeDefaultData registers the "Exit" and "Error" output triggers, then the
 * [EntryTrigger] method In casts the input variable to SkinnedMeshRenderer and branches. A missing
 * or wrongly typed input writes a fixed message into errorMessage and fires "Error"; otherwise the
 * property is copied and the parameterless ActivateTrigger continues the flow. The classes share
 * no state; each holds only its own Variable fields.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Exposes the renderer property under the "UnityEngine/SkinnedMeshRenderer" path, and its
    /// ParentName groups it with the other getters in this file. Fourteen of the sixteen blocks
    /// here carry [Obsolete]; the collider2D and particleSystem blocks are the two without it.
    /// </summary>
    [VisualLogicBlockDescription("Return renderer (Renderer) property of SkinnedMeshRenderer")]
    [VisualLogicBlock("renderer", "UnityEngine/SkinnedMeshRenderer", ParentName="[Inherited] SkinnedMeshRenderer Get")]
    [Obsolete]
    public class SkinnedMeshRendererrendererGet : LogicBlock
    {
        /// <summary>
        /// Holds the renderer the block reads from, taken as an untyped value and cast in In.
        /// Unlike the output fields, it carries no Parameter attribute.
        /// </summary>
        public Variable SkinnedMeshRendererIn;
    /// <summary>
    /// The Parameter attribute declares this field as a Renderer-typed output named "renderer"; In
    /// fills it only when the input cast succeeds.
    /// </summary>
    [Parameter(VariableType.Output, typeof(Renderer), Name = "renderer" )]
        public Variable rendererOut;
    /// <summary>
    /// Written only on the failure path. A successful run does not clear it, so it keeps whatever
    /// value it already held.
    /// </summary>
    [Parameter(VariableType.Output, typeof(String), Name = "Error Message" )]
        public Variable errorMessage;
        
        /// <summary>
        /// Registers the two output names this block uses: In fires "Error" by name on failure and
        /// calls the parameterless ActivateTrigger on success.
        /// </summary>
        public override void OnInitializeDefaultData ()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
    /// <summary>
    /// Runs when the entry trigger fires. Exactly one trigger fires per call, because the null
    /// branch returns before the success branch is reached.
    /// </summary>
    [EntryTrigger]
        public void In ()
        {
            // The as cast yields null both when the input is empty and when it holds another type,
            // such as a MeshRenderer, so both cases take the error branch below with the same
            // message.
            var SkinnedMeshRenderer = SkinnedMeshRendererIn.Value as SkinnedMeshRenderer;
            // The variable's static type is SkinnedMeshRenderer, so this comparison uses
            // UnityEngine.Object's overloaded operator, which also reports a destroyed renderer as
            // null.
            var check = SkinnedMeshRenderer != null;
            
            //Check !NULL
            if( !check )
            {
                // The message is assigned before "Error" fires, so blocks wired to that trigger
                // can read it.
                errorMessage.Value = "SkinnedMeshRenderer is NULL";
                ActivateTrigger("Error");
                // Returning here keeps the property read below from running on a null reference.
                return;
            }
            
            //Check !NULL
            if( check )
            {
                // The cast to object only widens the reference; the stored value is the same
                // instance the property returns.
                rendererOut.Value = (object)SkinnedMeshRenderer.renderer;
                
                // Fires only after the output is assigned, so downstream blocks see the new value.
                ActivateTrigger();
            }
        }
    }

    /// <summary>
    /// Same sequence as the renderer block, but the audio property goes into an AudioSource-typed
    /// output.
    /// </summary>
    [VisualLogicBlock("audio", "UnityEngine/SkinnedMeshRenderer", ParentName="[Inherited] SkinnedMeshRenderer Get")]
    [Obsolete]
    [VisualLogicBlockDescription("Return audio (AudioSource) property of SkinnedMeshRenderer")]
    public class SkinnedMeshRendereraudioGet : LogicBlock
    {
        public Variable SkinnedMeshRendererIn;
    [Parameter(VariableType.Output, typeof(AudioSource), Name = "audio" )]
        public Variable audioOut;
    [Parameter(VariableType.Output, typeof(String), Name = "Error Message" )]
        public Variable errorMessage;
        
        public override void OnInitializeDefaultData ()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
    [EntryTrigger]
        public void In ()
        {
            // A null result from this cast sends the block down the Error path before the audio
            // property is touched.
            var SkinnedMeshRenderer = SkinnedMeshRendererIn.Value as SkinnedMeshRenderer;
            var check = SkinnedMeshRenderer != null;
            
            //Check !NULL
            if( !check )
            {
                errorMessage.Value = "SkinnedMeshRenderer is NULL";
                ActivateTrigger("Error");
                return;
            }
            
            //Check !NULL
            if( check )
            {
                // The property's result is not checked, so a null AudioSource still leaves through
                // the success trigger.
                audioOut.Value = SkinnedMeshRenderer.audio;
                
                ActivateTrigger();
            }
        }
    }

    /// <summary>
    /// Reads the guiText property into a GUIText-typed output, with the same null check and trigger
    /// order as the blocks above.
    /// </summary>
    [VisualLogicBlockDescription("Return guiText (GUIText) property of SkinnedMeshRenderer")]
    [VisualLogicBlock("guiText", "UnityEngine/SkinnedMeshRenderer", ParentName="[Inherited] SkinnedMeshRenderer Get")]
    [Obsolete]
    public class SkinnedMeshRendererguiTextGet : LogicBlock
    {
        public Variable SkinnedMeshRendererIn;
    [Parameter(VariableType.Output, typeof(GUIText), Name = "guiText" )]
        public Variable guitextOut;
    [Parameter(VariableType.Output, typeof(String), Name = "Error Message" )]
        public Variable errorMessage;
        
        public override void OnInitializeDefaultData ()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
    [EntryTrigger]
        public void In ()
        {
            var SkinnedMeshRenderer = SkinnedMeshRendererIn.Value as SkinnedMeshRenderer;
            var check = SkinnedMeshRenderer != null;
            
            //Check !NULL
            if( !check )
            {
                errorMessage.Value = "SkinnedMeshRenderer is NULL";
                ActivateTrigger("Error");
                return;
            }
            
            //Check !NULL
            if( check )
            {
                // Whatever guiText returns, including null, is passed on unchanged and followed by
                // the success trigger.
                guitextOut.Value = SkinnedMeshRenderer.guiText;
                
                ActivateTrigger();
            }
        }
    }

    /// <summary>
    /// Reads the networkView property into a NetworkView-typed output; the output field name is
    /// lowercased from the property name.
    /// </summary>
    [Obsolete]
    [VisualLogicBlockDescription("Return networkView (NetworkView) property of SkinnedMeshRenderer")]
    [VisualLogicBlock("networkView", "UnityEngine/SkinnedMeshRenderer", ParentName="[Inherited] SkinnedMeshRenderer Get")]
    public class SkinnedMeshRenderernetworkViewGet : LogicBlock
    {
        public Variable SkinnedMeshRendererIn;
    [Parameter(VariableType.Output, typeof(NetworkView), Name = "networkView" )]
        public Variable networkviewOut;
    [Parameter(VariableType.Output, typeof(String), Name = "Error Message" )]
        public Variable errorMessage;
        
        public override void OnInitializeDefaultData ()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
    [EntryTrigger]
        public void In ()
        {
            var SkinnedMeshRenderer = SkinnedMeshRendererIn.Value as SkinnedMeshRenderer;
            var check = SkinnedMeshRenderer != null;
            
            //Check !NULL
            if( !check )
            {
                errorMessage.Value = "SkinnedMeshRenderer is NULL";
                ActivateTrigger("Error");
                return;
            }
            
            //Check !NULL
            if( check )
            {
                // A null result is not treated as an error here; only a null input renderer
                // reaches the Error trigger.
                networkviewOut.Value = SkinnedMeshRenderer.networkView;
                
                ActivateTrigger();
            }
        }
    }

    /// <summary>
    /// Reads the guiTexture property into a GUITexture-typed output, using the same input
    /// validation as every other block in this file.
    /// </summary>
    [Obsolete]
    [VisualLogicBlock("guiTexture", "UnityEngine/SkinnedMeshRenderer", ParentName="[Inherited] SkinnedMeshRenderer Get")]
    [VisualLogicBlockDescription("Return guiTexture (GUITexture) property of SkinnedMeshRenderer")]
    public class SkinnedMeshRendererguiTextureGet : LogicBlock
    {
        public Variable SkinnedMeshRendererIn;
    [Parameter(VariableType.Output, typeof(GUITexture), Name = "guiTexture" )]
        public Variable guitextureOut;
    [Parameter(VariableType.Output, typeof(String), Name = "Error Message" )]
        public Variable errorMessage;
        
        public override void OnInitializeDefaultData ()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
    [EntryTrigger]
        public void In ()
        {
            var SkinnedMeshRenderer = SkinnedMeshRendererIn.Value as SkinnedMeshRenderer;
            var check = SkinnedMeshRenderer != null;
            
            //Check !NULL
            if( !check )
            {
                errorMessage.Value = "SkinnedMeshRenderer is NULL";
                ActivateTrigger("Error");
                return;
            }
            
            //Check !NULL
            if( check )
            {
                // The returned reference is stored as is, and the success trigger follows right
                // after.
                guitextureOut.Value = SkinnedMeshRenderer.guiTexture;
                
                ActivateTrigger();
            }
        }
    }

    /// <summary>
    /// Reads the 3D collider property into a Collider-typed output; the 2D counterpart is a
    /// separate block below.
    /// </summary>
    [VisualLogicBlock("collider", "UnityEngine/SkinnedMeshRenderer", ParentName="[Inherited] SkinnedMeshRenderer Get")]
    [VisualLogicBlockDescription("Return collider (Collider) property of SkinnedMeshRenderer")]
    [Obsolete]
    public class SkinnedMeshRenderercolliderGet : LogicBlock
    {
        public Variable SkinnedMeshRendererIn;
    [Parameter(VariableType.Output, typeof(Collider), Name = "collider" )]
        public Variable colliderOut;
    [Parameter(VariableType.Output, typeof(String), Name = "Error Message" )]
        public Variable errorMessage;
        
        public override void OnInitializeDefaultData ()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
    [EntryTrigger]
        public void In ()
        {
            var SkinnedMeshRenderer = SkinnedMeshRendererIn.Value as SkinnedMeshRenderer;
            var check = SkinnedMeshRenderer != null;
            
            //Check !NULL
            if( !check )
            {
                errorMessage.Value = "SkinnedMeshRenderer is NULL";
                ActivateTrigger("Error");
                return;
            }
            
            //Check !NULL
            if( check )
            {
                // The input's own null check does not cover this result, so downstream blocks must
                // handle a null collider themselves.
                colliderOut.Value = SkinnedMeshRenderer.collider;
                
                ActivateTrigger();
            }
        }
    }

    /// <summary>
    /// Reads collider2D into a Collider2D-typed output; unlike most blocks here, it has no
    /// [Obsolete] attribute.
    /// </summary>
    [VisualLogicBlockDescription("Return collider2D (Collider2D) property of SkinnedMeshRenderer")]
    [VisualLogicBlock("collider2D", "UnityEngine/SkinnedMeshRenderer", ParentName="[Inherited] SkinnedMeshRenderer Get")]
    public class SkinnedMeshRenderercollider2DGet : LogicBlock
    {
        public Variable SkinnedMeshRendererIn;
    [Parameter(VariableType.Output, typeof(Collider2D), Name = "collider2D" )]
        public Variable collider2dOut;
    [Parameter(VariableType.Output, typeof(String), Name = "Error Message" )]
        public Variable errorMessage;
        
        public override void OnInitializeDefaultData ()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
    [EntryTrigger]
        public void In ()
        {
            var SkinnedMeshRenderer = SkinnedMeshRendererIn.Value as SkinnedMeshRenderer;
            var check = SkinnedMeshRenderer != null;
            
            //Check !NULL
            if( !check )
            {
                errorMessage.Value = "SkinnedMeshRenderer is NULL";
                ActivateTrigger("Error");
                return;
            }
            
            //Check !NULL
            if( check )
            {
                // Assigned only after the input has passed the null check, so the property is
                // never read from a null renderer.
                collider2dOut.Value = SkinnedMeshRenderer.collider2D;
                
                ActivateTrigger();
            }
        }
    }

    /// <summary>
    /// Reads the hingeJoint property into a HingeJoint-typed output, following the same check, copy
    /// and trigger sequence.
    /// </summary>
    [Obsolete]
    [VisualLogicBlock("hingeJoint", "UnityEngine/SkinnedMeshRenderer", ParentName="[Inherited] SkinnedMeshRenderer Get")]
    [VisualLogicBlockDescription("Return hingeJoint (HingeJoint) property of SkinnedMeshRenderer")]
    public class SkinnedMeshRendererhingeJointGet : LogicBlock
    {
        public Variable SkinnedMeshRendererIn;
    [Parameter(VariableType.Output, typeof(HingeJoint), Name = "hingeJoint" )]
        public Variable hingejointOut;
    [Parameter(VariableType.Output, typeof(String), Name = "Error Message" )]
        public Variable errorMessage;
        
        public override void OnInitializeDefaultData ()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
    [EntryTrigger]
        public void In ()
        {
            var SkinnedMeshRenderer = SkinnedMeshRendererIn.Value as SkinnedMeshRenderer;
            var check = SkinnedMeshRenderer != null;
            
            //Check !NULL
            if( !check )
            {
                errorMessage.Value = "SkinnedMeshRenderer is NULL";
                ActivateTrigger("Error");
                return;
            }
            
            //Check !NULL
            if( check )
            {
                // The joint reference is copied out unchecked, followed by the success trigger.
                hingejointOut.Value = SkinnedMeshRenderer.hingeJoint;
                
                ActivateTrigger();
            }
        }
    }

    /// <summary>
    /// Reads the particleEmitter property into a ParticleEmitter-typed output. The Error path here
    /// writes the same fixed message as every other block.
    /// </summary>
    [VisualLogicBlock("particleEmitter", "UnityEngine/SkinnedMeshRenderer", ParentName="[Inherited] SkinnedMeshRenderer Get")]
    [VisualLogicBlockDescription("Return particleEmitter (ParticleEmitter) property of SkinnedMeshRenderer")]
    [Obsolete]
    public class SkinnedMeshRendererparticleEmitterGet : LogicBlock
    {
        public Variable SkinnedMeshRendererIn;
    [Parameter(VariableType.Output, typeof(ParticleEmitter), Name = "particleEmitter" )]
        public Variable particleemitterOut;
    [Parameter(VariableType.Output, typeof(String), Name = "Error Message" )]
        public Variable errorMessage;
        
        public override void OnInitializeDefaultData ()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
    [EntryTrigger]
        public void In ()
        {
            var SkinnedMeshRenderer = SkinnedMeshRendererIn.Value as SkinnedMeshRenderer;
            var check = SkinnedMeshRenderer != null;
            
            //Check !NULL
            if( !check )
            {
                errorMessage.Value = "SkinnedMeshRenderer is NULL";
                ActivateTrigger("Error");
                return;
            }
            
            //Check !NULL
            if( check )
            {
                // A null emitter is a valid success result here; only the input renderer is
                // validated.
                particleemitterOut.Value = SkinnedMeshRenderer.particleEmitter;
                
                ActivateTrigger();
            }
        }
    }

    /// <summary>
    /// Reads particleSystem into a ParticleSystem-typed output; this is the second block without
    /// [Obsolete].
    /// </summary>
    [VisualLogicBlock("particleSystem", "UnityEngine/SkinnedMeshRenderer", ParentName="[Inherited] SkinnedMeshRenderer Get")]
    [VisualLogicBlockDescription("Return particleSystem (ParticleSystem) property of SkinnedMeshRenderer")]
    public class SkinnedMeshRendererparticleSystemGet : LogicBlock
    {
        public Variable SkinnedMeshRendererIn;
    [Parameter(VariableType.Output, typeof(ParticleSystem), Name = "particleSystem" )]
        public Variable particlesystemOut;
    [Parameter(VariableType.Output, typeof(String), Name = "Error Message" )]
        public Variable errorMessage;
        
        public override void OnInitializeDefaultData ()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
    [EntryTrigger]
        public void In ()
        {
            var SkinnedMeshRenderer = SkinnedMeshRendererIn.Value as SkinnedMeshRenderer;
            var check = SkinnedMeshRenderer != null;
            
            //Check !NULL
            if( !check )
            {
                errorMessage.Value = "SkinnedMeshRenderer is NULL";
                ActivateTrigger("Error");
                return;
            }
            
            //Check !NULL
            if( check )
            {
                // The returned reference goes straight to the output, with no check of its own.
                particlesystemOut.Value = SkinnedMeshRenderer.particleSystem;
                
                ActivateTrigger();
            }
        }
    }

    /// <summary>
    /// Reads the gameObject property, giving downstream blocks the GameObject the renderer belongs
    /// to.
    /// </summary>
    [Obsolete]
    [VisualLogicBlockDescription("Return gameObject (GameObject) property of SkinnedMeshRenderer")]
    [VisualLogicBlock("gameObject", "UnityEngine/SkinnedMeshRenderer", ParentName="[Inherited] SkinnedMeshRenderer Get")]
    public class SkinnedMeshRenderergameObjectGet : LogicBlock
    {
        public Variable SkinnedMeshRendererIn;
    [Parameter(VariableType.Output, typeof(GameObject), Name = "gameObject" )]
        public Variable gameobjectOut;
    [Parameter(VariableType.Output, typeof(String), Name = "Error Message" )]
        public Variable errorMessage;
        
        public override void OnInitializeDefaultData ()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
    [EntryTrigger]
        public void In ()
        {
            // A destroyed renderer also fails here through Unity's null comparison, so gameObject
            // is never read from a destroyed component.
            var SkinnedMeshRenderer = SkinnedMeshRendererIn.Value as SkinnedMeshRenderer;
            var check = SkinnedMeshRenderer != null;
            
            //Check !NULL
            if( !check )
            {
                errorMessage.Value = "SkinnedMeshRenderer is NULL";
                ActivateTrigger("Error");
                return;
            }
            
            //Check !NULL
            if( check )
            {
                // Assigned after the null check has passed, then the success trigger fires.
                gameobjectOut.Value = SkinnedMeshRenderer.gameObject;
                
                ActivateTrigger();
            }
        }
    }

    /// <summary>
    /// Reads tag into a String-typed output. It shares the menu name "tag" with the Set block
    /// below, and their ParentName values tell them apart.
    /// </summary>
    [Obsolete]
    [VisualLogicBlockDescription("Return tag (String) property of SkinnedMeshRenderer")]
    [VisualLogicBlock("tag", "UnityEngine/SkinnedMeshRenderer", ParentName="[Inherited] SkinnedMeshRenderer Get")]
    public class SkinnedMeshRenderertagGet : LogicBlock
    {
        public Variable SkinnedMeshRendererIn;
    [Parameter(VariableType.Output, typeof(String), Name = "tag" )]
        public Variable tagOut;
    [Parameter(VariableType.Output, typeof(String), Name = "Error Message" )]
        public Variable errorMessage;
        
        public override void OnInitializeDefaultData ()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
    [EntryTrigger]
        public void In ()
        {
            var SkinnedMeshRenderer = SkinnedMeshRendererIn.Value as SkinnedMeshRenderer;
            var check = SkinnedMeshRenderer != null;
            
            //Check !NULL
            if( !check )
            {
                errorMessage.Value = "SkinnedMeshRenderer is NULL";
                ActivateTrigger("Error");
                return;
            }
            
            //Check !NULL
            if( check )
            {
                // The tag string is copied into the output before the success trigger.
                tagOut.Value = SkinnedMeshRenderer.tag;
                
                ActivateTrigger();
            }
        }
    }

    /// <summary>
    /// Writes a string into the renderer's tag, then passes the same renderer on through
    /// SkinnedMeshRendererOut so later blocks can keep working with it.
    /// </summary>
    [Obsolete]
    [VisualLogicBlockDescription("Sets tag (String) property of SkinnedMeshRenderer")]
    [VisualLogicBlock("tag", "UnityEngine/SkinnedMeshRenderer", ParentName="[Inherited] SkinnedMeshRenderer Set")]
    public class SkinnedMeshRenderertagSet : LogicBlock
    {
        public Variable SkinnedMeshRendererIn;
    /// <summary>
    /// Input value for the new tag. It is read only after the renderer has passed the null check,
    /// so a bad renderer never reaches this read.
    /// </summary>
    [Parameter(VariableType.Input, typeof(String), Name = "tag" )]
        public Variable tagIn;
        /// <summary>
        /// Receives the renderer after the write. Like SkinnedMeshRendererIn, it carries no
        /// Parameter attribute.
        /// </summary>
        public Variable SkinnedMeshRendererOut;
    [Parameter(VariableType.Output, typeof(String), Name = "Error Message" )]
        public Variable errorMessage;
        
        /// <summary>
        /// Registers the same two trigger names as the getter blocks; the Set path fires them in
        /// the same way.
        /// </summary>
        public override void OnInitializeDefaultData ()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
    [EntryTrigger]
        public void In ()
        {
            var SkinnedMeshRenderer = SkinnedMeshRendererIn.Value as SkinnedMeshRenderer;
            var check = SkinnedMeshRenderer != null;
            
            //Check !NULL
            if( !check )
            {
                errorMessage.Value = "SkinnedMeshRenderer is NULL";
                ActivateTrigger("Error");
                return;
            }
            
            //Check !NULL
            if( check )
            {
                // The explicit cast lets a null pass through unchanged and throws
                // InvalidCastException for a non-string object; either way, this happens before
                // the output or any trigger is set.
                SkinnedMeshRenderer.tag = (string)tagIn.Value;
                
                // Set only after the tag write has returned, so a throwing write leaves the output
                // unassigned.
                SkinnedMeshRendererOut.Value = SkinnedMeshRenderer;
                ActivateTrigger();
            }
        }
    }

    /// <summary>
    /// Reads the object's name into a String-typed output. Its menu name matches the name Set
    /// block, and the ParentName values separate the two.
    /// </summary>
    [Obsolete]
    [VisualLogicBlockDescription("Return name (String) property of SkinnedMeshRenderer")]
    [VisualLogicBlock("name", "UnityEngine/SkinnedMeshRenderer", ParentName="[Inherited] SkinnedMeshRenderer Get")]
    public class SkinnedMeshRenderernameGet : LogicBlock
    {
        public Variable SkinnedMeshRendererIn;
    [Parameter(VariableType.Output, typeof(String), Name = "name" )]
        public Variable nameOut;
    [Parameter(VariableType.Output, typeof(String), Name = "Error Message" )]
        public Variable errorMessage;
        
        public override void OnInitializeDefaultData ()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
    [EntryTrigger]
        public void In ()
        {
            var SkinnedMeshRenderer = SkinnedMeshRendererIn.Value as SkinnedMeshRenderer;
            var check = SkinnedMeshRenderer != null;
            
            //Check !NULL
            if( !check )
            {
                errorMessage.Value = "SkinnedMeshRenderer is NULL";
                ActivateTrigger("Error");
                return;
            }
            
            //Check !NULL
            if( check )
            {
                // The name is copied into the output, then the success trigger fires.
                nameOut.Value = SkinnedMeshRenderer.name;
                
                ActivateTrigger();
            }
        }
    }

    /// <summary>
    /// Writes a string into the renderer's name and forwards the renderer, in the same order as the
    /// tag Set block.
    /// </summary>
    [Obsolete]
    [VisualLogicBlockDescription("Sets name (String) property of SkinnedMeshRenderer")]
    [VisualLogicBlock("name", "UnityEngine/SkinnedMeshRenderer", ParentName="[Inherited] SkinnedMeshRenderer Set")]
    public class SkinnedMeshRenderernameSet : LogicBlock
    {
        public Variable SkinnedMeshRendererIn;
    /// <summary>
    /// New name value; it is cast to string only after the renderer check has passed.
    /// </summary>
    [Parameter(VariableType.Input, typeof(String), Name = "name" )]
        public Variable nameIn;
        public Variable SkinnedMeshRendererOut;
    [Parameter(VariableType.Output, typeof(String), Name = "Error Message" )]
        public Variable errorMessage;
        
        public override void OnInitializeDefaultData ()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
    [EntryTrigger]
        public void In ()
        {
            // If the input is missing or not a SkinnedMeshRenderer, the name input is never read
            // and nothing is written.
            var SkinnedMeshRenderer = SkinnedMeshRendererIn.Value as SkinnedMeshRenderer;
            var check = SkinnedMeshRenderer != null;
            
            //Check !NULL
            if( !check )
            {
                errorMessage.Value = "SkinnedMeshRenderer is NULL";
                ActivateTrigger("Error");
                return;
            }
            
            //Check !NULL
            if( check )
            {
                // The same cast rule as the tag setter applies: a null goes through unchanged and
                // a non-string object throws before the renderer is forwarded.
                SkinnedMeshRenderer.name = (string)nameIn.Value;
                
                // Forwarding the renderer lets a chain of Set blocks work on the same object
                // without re-reading the original input.
                SkinnedMeshRendererOut.Value = SkinnedMeshRenderer;
                ActivateTrigger();
            }
        }
    }

    /// <summary>
    /// Reads the hideFlags enum into a HideFlags-typed output, with the same null check and trigger
    /// order as the other getters.
    /// </summary>
    [Obsolete]
    [VisualLogicBlock("hideFlags", "UnityEngine/SkinnedMeshRenderer", ParentName="[Inherited] SkinnedMeshRenderer Get")]
    [VisualLogicBlockDescription("Return hideFlags (HideFlags) property of SkinnedMeshRenderer")]
    public class SkinnedMeshRendererhideFlagsGet : LogicBlock
    {
        public Variable SkinnedMeshRendererIn;
    [Parameter(VariableType.Output, typeof(HideFlags), Name = "hideFlags" )]
        public Variable hideflagsOut;
    [Parameter(VariableType.Output, typeof(String), Name = "Error Message" )]
        public Variable errorMessage;
        
        public override void OnInitializeDefaultData ()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
    [EntryTrigger]
        public void In ()
        {
            // A failed cast here gives the same Error message as every other block, so the output
            // cannot tell an empty input from a wrong type.
            var SkinnedMeshRenderer = SkinnedMeshRendererIn.Value as SkinnedMeshRenderer;
            var check = SkinnedMeshRenderer != null;
            
            //Check !NULL
            if( !check )
            {
                errorMessage.Value = "SkinnedMeshRenderer is NULL";
                ActivateTrigger("Error");
                return;
            }
            
            //Check !NULL
            if( check )
            {
                // The object cast boxes the enum value, so the output holds a copy taken at this
                // moment, not a live link to the renderer's flags.
                hideflagsOut.Value = (object)SkinnedMeshRenderer.hideFlags;
                
                ActivateTrigger();
            }
        }
    }
}
