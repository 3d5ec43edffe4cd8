namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using System;
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;
    
    
    /// <summary>
    /// Get block for the constantForce property. It has one Renderer input and two outputs: the
    /// value and an error message. The Obsolete attribute makes the compiler warn wherever this
    /// class is referenced in code.
    /// </summary>
    [VisualLogicBlock("constantForce", "UnityEngine/Renderer", ParentName="[Inherited] Renderer Get")]
    [VisualLogicBlockDescription("Return constantForce (ConstantForce) property of Renderer")]
        [Obsolete]
        public class RendererconstantForceGet : LogicBlock
        {
        
            /// <summary>
            /// Input socket. Every In() call reads it again, so the block keeps no state between
            /// runs apart from its outputs.
            /// </summary>
            [Parameter(VariableType.In, typeof(Renderer), Name="Renderer")]
            public Variable RendererIn;
            [Parameter(VariableType.Out, typeof(ConstantForce), Name="constantForce")]
            public Variable constantforceOut;
            /// <summary>
        /// Log any error messages here
            /// </summary>
            [Parameter(VariableType.Out, typeof(string), Name="Error Message")]
            public Variable errorMessage;
            
            
            /// <summary>
            /// Two output triggers are registered, "Exit" and "Error". In() fires "Error" by name
            /// and otherwise calls ActivateTrigger with no name.
            /// </summary>
            public override void OnInitializeDefaultData()
            {
                RegisterOutputTrigger("Exit");
                RegisterOutputTrigger("Error");
            }
            
            /// <summary>
            /// Returns constantForce (ConstantForce) property of Renderer
            /// </summary>
            [EntryTrigger]
        public void In()
        {
        // The "as" cast also gives null when the input holds some other type. A wrong type is
        // therefore reported as "Renderer is NULL" and takes the Error path, not an exception.
        Renderer valueToTest = RendererIn.Value as Renderer;
        // Test if parameter is NULL
        bool isnotnull = valueToTest != null;
        // Check validity
        if (!isnotnull)
        {
            // Only the error path writes this output. A later successful run leaves the earlier
            // message in place, so readers should use the Error trigger, not this text, to detect
            // a failure.
            errorMessage.Value = "Renderer is NULL";
            // On this path the property output is never written. Whatever it held from an earlier
            // run stays visible to downstream blocks.
            ActivateTrigger("Error");
            return;
        }
        // This is reached only after the early return above, so isnotnull is true here and this
        // branch always runs.
        if (isnotnull)
        {// Check if this is the value we're looking for
            constantforceOut.Value = valueToTest.constantForce;
            // The trigger fires only after the output has been assigned, so blocks fired by it
            // read the new value.
            ActivateTrigger();
        }
        }
    }
    
    /// <summary>
    /// Get block that outputs the renderer property of the given Renderer.
    /// </summary>
    [VisualLogicBlock("renderer", "UnityEngine/Renderer", ParentName="[Inherited] Renderer Get")]
        [Obsolete]
    [VisualLogicBlockDescription("Return renderer (Renderer) property of Renderer")]
        public class RendererrendererGet : LogicBlock
        {
        
            [Parameter(VariableType.In, typeof(Renderer), Name="Renderer")]
            public Variable RendererIn;
            [Parameter(VariableType.Out, typeof(Renderer), Name="renderer")]
            public Variable rendererOut;
            /// <summary>
        /// Log any error messages here
            /// </summary>
            [Parameter(VariableType.Out, typeof(string), Name="Error Message")]
            public Variable errorMessage;
            
            
            public override void OnInitializeDefaultData()
            {
                RegisterOutputTrigger("Exit");
                RegisterOutputTrigger("Error");
            }
            
            /// <summary>
            /// Returns renderer (Renderer) property of Renderer
            /// </summary>
            [EntryTrigger]
        public void In()
        {
        Renderer valueToTest = RendererIn.Value as Renderer;
        // Test if parameter is NULL
        bool isnotnull = valueToTest != null;
        // Check validity
        if (!isnotnull)
        {
            errorMessage.Value = "Renderer is NULL";
            ActivateTrigger("Error");
            return;
        }
        if (isnotnull)
        {// Check if this is the value we're looking for
            rendererOut.Value = valueToTest.renderer;
            ActivateTrigger();
        }
        }
    }
    
    /// <summary>
    /// Get block for the audio property, which has the type AudioSource.
    /// </summary>
    [VisualLogicBlock("audio", "UnityEngine/Renderer", ParentName="[Inherited] Renderer Get")]
    [VisualLogicBlockDescription("Return audio (AudioSource) property of Renderer")]
        [Obsolete]
        public class RendereraudioGet : LogicBlock
        {
        
            [Parameter(VariableType.In, typeof(Renderer), Name="Renderer")]
            public Variable RendererIn;
            [Parameter(VariableType.Out, typeof(AudioSource), Name="audio")]
            public Variable audioOut;
            /// <summary>
        /// Log any error messages here
            /// </summary>
            [Parameter(VariableType.Out, typeof(string), Name="Error Message")]
            public Variable errorMessage;
            
            
            public override void OnInitializeDefaultData()
            {
                RegisterOutputTrigger("Exit");
                RegisterOutputTrigger("Error");
            }
            
            /// <summary>
            /// Returns audio (AudioSource) property of Renderer
            /// </summary>
            [EntryTrigger]
        public void In()
        {
        Renderer valueToTest = RendererIn.Value as Renderer;
        // Test if parameter is NULL
        bool isnotnull = valueToTest != null;
        // Check validity
        if (!isnotnull)
        {
            errorMessage.Value = "Renderer is NULL";
            ActivateTrigger("Error");
            return;
        }
        if (isnotnull)
        {// Check if this is the value we're looking for
            audioOut.Value = valueToTest.audio;
            ActivateTrigger();
        }
        }
    }
    
    /// <summary>
    /// Get block for the guiText property.
    /// </summary>
    [Obsolete]
        [VisualLogicBlock("guiText", "UnityEngine/Renderer", ParentName="[Inherited] Renderer Get")]
    [VisualLogicBlockDescription("Return guiText (GUIText) property of Renderer")]
        public class RendererguiTextGet : LogicBlock
        {
        
            [Parameter(VariableType.In, typeof(Renderer), Name="Renderer")]
            public Variable RendererIn;
            [Parameter(VariableType.Out, typeof(GUIText), Name="guiText")]
            public Variable guitextOut;
            /// <summary>
        /// Log any error messages here
            /// </summary>
            [Parameter(VariableType.Out, typeof(string), Name="Error Message")]
            public Variable errorMessage;
            
            
            public override void OnInitializeDefaultData()
            {
                RegisterOutputTrigger("Exit");
                RegisterOutputTrigger("Error");
            }
            
            /// <summary>
            /// Returns guiText (GUIText) property of Renderer
            /// </summary>
            [EntryTrigger]
        public void In()
        {
        Renderer valueToTest = RendererIn.Value as Renderer;
        // Test if parameter is NULL
        bool isnotnull = valueToTest != null;
        // Check validity
        if (!isnotnull)
        {
            errorMessage.Value = "Renderer is NULL";
            ActivateTrigger("Error");
            return;
        }
        if (isnotnull)
        {// Check if this is the value we're looking for
            guitextOut.Value = valueToTest.guiText;
            ActivateTrigger();
        }
        }
    }
    
    /// <summary>
    /// Get block for the networkView property.
    /// </summary>
    [VisualLogicBlock("networkView", "UnityEngine/Renderer", ParentName="[Inherited] Renderer Get")]
        [Obsolete]
    [VisualLogicBlockDescription("Return networkView (NetworkView) property of Renderer")]
        public class RenderernetworkViewGet : LogicBlock
        {
        
            [Parameter(VariableType.In, typeof(Renderer), Name="Renderer")]
            public Variable RendererIn;
            [Parameter(VariableType.Out, typeof(NetworkView), Name="networkView")]
            public Variable networkviewOut;
            /// <summary>
        /// Log any error messages here
            /// </summary>
            [Parameter(VariableType.Out, typeof(string), Name="Error Message")]
            public Variable errorMessage;
            
            
            public override void OnInitializeDefaultData()
            {
                RegisterOutputTrigger("Exit");
                RegisterOutputTrigger("Error");
            }
            
            /// <summary>
            /// Returns networkView (NetworkView) property of Renderer
            /// </summary>
            [EntryTrigger]
        public void In()
        {
        Renderer valueToTest = RendererIn.Value as Renderer;
        // Test if parameter is NULL
        bool isnotnull = valueToTest != null;
        // Check validity
        if (!isnotnull)
        {
            errorMessage.Value = "Renderer is NULL";
            ActivateTrigger("Error");
            return;
        }
        if (isnotnull)
        {// Check if this is the value we're looking for
            networkviewOut.Value = valueToTest.networkView;
            ActivateTrigger();
        }
        }
    }
    
    /// <summary>
    /// Get block for the guiTexture property.
    /// </summary>
    [Obsolete]
        [VisualLogicBlock("guiTexture", "UnityEngine/Renderer", ParentName="[Inherited] Renderer Get")]
    [VisualLogicBlockDescription("Return guiTexture (GUITexture) property of Renderer")]
        public class RendererguiTextureGet : LogicBlock
        {
        
            [Parameter(VariableType.In, typeof(Renderer), Name="Renderer")]
            public Variable RendererIn;
            [Parameter(VariableType.Out, typeof(GUITexture), Name="guiTexture")]
            public Variable guitextureOut;
            /// <summary>
        /// Log any error messages here
            /// </summary>
            [Parameter(VariableType.Out, typeof(string), Name="Error Message")]
            public Variable errorMessage;
            
            
            public override void OnInitializeDefaultData()
            {
                RegisterOutputTrigger("Exit");
                RegisterOutputTrigger("Error");
            }
            
            /// <summary>
            /// Returns guiTexture (GUITexture) property of Renderer
            /// </summary>
            [EntryTrigger]
        public void In()
        {
        Renderer valueToTest = RendererIn.Value as Renderer;
        // Test if parameter is NULL
        bool isnotnull = valueToTest != null;
        // Check validity
        if (!isnotnull)
        {
            errorMessage.Value = "Renderer is NULL";
            ActivateTrigger("Error");
            return;
        }
        if (isnotnull)
        {// Check if this is the value we're looking for
            guitextureOut.Value = valueToTest.guiTexture;
            ActivateTrigger();
        }
        }
    }
    
    /// <summary>
    /// Get block for the collider property. A Renderer with no Collider gives a null output on the
    /// normal trigger.
    /// </summary>
    [VisualLogicBlock("collider", "UnityEngine/Renderer", ParentName="[Inherited] Renderer Get")]
        [Obsolete]
    [VisualLogicBlockDescription("Return collider (Collider) property of Renderer")]
        public class RenderercolliderGet : LogicBlock
        {
        
            [Parameter(VariableType.In, typeof(Renderer), Name="Renderer")]
            public Variable RendererIn;
            [Parameter(VariableType.Out, typeof(Collider), Name="collider")]
            public Variable colliderOut;
            /// <summary>
        /// Log any error messages here
            /// </summary>
            [Parameter(VariableType.Out, typeof(string), Name="Error Message")]
            public Variable errorMessage;
            
            
            public override void OnInitializeDefaultData()
            {
                RegisterOutputTrigger("Exit");
                RegisterOutputTrigger("Error");
            }
            
            /// <summary>
            /// Returns collider (Collider) property of Renderer
            /// </summary>
            [EntryTrigger]
        public void In()
        {
        Renderer valueToTest = RendererIn.Value as Renderer;
        // Test if parameter is NULL
        bool isnotnull = valueToTest != null;
        // Check validity
        if (!isnotnull)
        {
            errorMessage.Value = "Renderer is NULL";
            ActivateTrigger("Error");
            return;
        }
        if (isnotnull)
        {// Check if this is the value we're looking for
            colliderOut.Value = valueToTest.collider;
            ActivateTrigger();
        }
        }
    }
    
    /// <summary>
    /// Get block for the collider2D property. Unlike most blocks in this file, it carries no
    /// Obsolete attribute, so referencing it does not produce a compiler warning.
    /// </summary>
    [VisualLogicBlock("collider2D", "UnityEngine/Renderer", ParentName="[Inherited] Renderer Get")]
    [VisualLogicBlockDescription("Return collider2D (Collider2D) property of Renderer")]
        public class Renderercollider2DGet : LogicBlock
        {
        
            [Parameter(VariableType.In, typeof(Renderer), Name="Renderer")]
            public Variable RendererIn;
            [Parameter(VariableType.Out, typeof(Collider2D), Name="collider2D")]
            public Variable collider2dOut;
            /// <summary>
        /// Log any error messages here
            /// </summary>
            [Parameter(VariableType.Out, typeof(string), Name="Error Message")]
            public Variable errorMessage;
            
            
            public override void OnInitializeDefaultData()
            {
                RegisterOutputTrigger("Exit");
                RegisterOutputTrigger("Error");
            }
            
            /// <summary>
            /// Returns collider2D (Collider2D) property of Renderer
            /// </summary>
            [EntryTrigger]
        public void In()
        {
        // Same null and wrong-type handling as the other getters: either case goes to Error with
        // the same message.
        Renderer valueToTest = RendererIn.Value as Renderer;
        // Test if parameter is NULL
        bool isnotnull = valueToTest != null;
        // Check validity
        if (!isnotnull)
        {
            errorMessage.Value = "Renderer is NULL";
            ActivateTrigger("Error");
            return;
        }
        if (isnotnull)
        {// Check if this is the value we're looking for
            collider2dOut.Value = valueToTest.collider2D;
            ActivateTrigger();
        }
        }
    }
    
    /// <summary>
    /// Get block for the hingeJoint property.
    /// </summary>
    [VisualLogicBlock("hingeJoint", "UnityEngine/Renderer", ParentName="[Inherited] Renderer Get")]
    [VisualLogicBlockDescription("Return hingeJoint (HingeJoint) property of Renderer")]
        [Obsolete]
        public class RendererhingeJointGet : LogicBlock
        {
        
            [Parameter(VariableType.In, typeof(Renderer), Name="Renderer")]
            public Variable RendererIn;
            [Parameter(VariableType.Out, typeof(HingeJoint), Name="hingeJoint")]
            public Variable hingejointOut;
            /// <summary>
        /// Log any error messages here
            /// </summary>
            [Parameter(VariableType.Out, typeof(string), Name="Error Message")]
            public Variable errorMessage;
            
            
            public override void OnInitializeDefaultData()
            {
                RegisterOutputTrigger("Exit");
                RegisterOutputTrigger("Error");
            }
            
            /// <summary>
            /// Returns hingeJoint (HingeJoint) property of Renderer
            /// </summary>
            [EntryTrigger]
        public void In()
        {
        Renderer valueToTest = RendererIn.Value as Renderer;
        // Test if parameter is NULL
        bool isnotnull = valueToTest != null;
        // Check validity
        if (!isnotnull)
        {
            errorMessage.Value = "Renderer is NULL";
            ActivateTrigger("Error");
            return;
        }
        if (isnotnull)
        {// Check if this is the value we're looking for
            hingejointOut.Value = valueToTest.hingeJoint;
            ActivateTrigger();
        }
        }
    }
    
    /// <summary>
    /// Get block for the particleEmitter property.
    /// </summary>
    [VisualLogicBlock("particleEmitter", "UnityEngine/Renderer", ParentName="[Inherited] Renderer Get")]
    [VisualLogicBlockDescription("Return particleEmitter (ParticleEmitter) property of Renderer")]
        [Obsolete]
        public class RendererparticleEmitterGet : LogicBlock
        {
        
            [Parameter(VariableType.In, typeof(Renderer), Name="Renderer")]
            public Variable RendererIn;
            [Parameter(VariableType.Out, typeof(ParticleEmitter), Name="particleEmitter")]
            public Variable particleemitterOut;
            /// <summary>
        /// Log any error messages here
            /// </summary>
            [Parameter(VariableType.Out, typeof(string), Name="Error Message")]
            public Variable errorMessage;
            
            
            public override void OnInitializeDefaultData()
            {
                RegisterOutputTrigger("Exit");
                RegisterOutputTrigger("Error");
            }
            
            /// <summary>
            /// Returns particleEmitter (ParticleEmitter) property of Renderer
            /// </summary>
            [EntryTrigger]
        public void In()
        {
        Renderer valueToTest = RendererIn.Value as Renderer;
        // Test if parameter is NULL
        bool isnotnull = valueToTest != null;
        // Check validity
        if (!isnotnull)
        {
            errorMessage.Value = "Renderer is NULL";
            ActivateTrigger("Error");
            return;
        }
        if (isnotnull)
        {// Check if this is the value we're looking for
            particleemitterOut.Value = valueToTest.particleEmitter;
            ActivateTrigger();
        }
        }
    }
    
    /// <summary>
    /// Get block for the particleSystem property. This block also has no Obsolete attribute.
    /// </summary>
    [VisualLogicBlock("particleSystem", "UnityEngine/Renderer", ParentName="[Inherited] Renderer Get")]
    [VisualLogicBlockDescription("Return particleSystem (ParticleSystem) property of Renderer")]
        public class RendererparticleSystemGet : LogicBlock
        {
        
            [Parameter(VariableType.In, typeof(Renderer), Name="Renderer")]
            public Variable RendererIn;
            [Parameter(VariableType.Out, typeof(ParticleSystem), Name="particleSystem")]
            public Variable particlesystemOut;
            /// <summary>
        /// Log any error messages here
            /// </summary>
            [Parameter(VariableType.Out, typeof(string), Name="Error Message")]
            public Variable errorMessage;
            
            
            public override void OnInitializeDefaultData()
            {
                RegisterOutputTrigger("Exit");
                RegisterOutputTrigger("Error");
            }
            
            /// <summary>
            /// Returns particleSystem (ParticleSystem) property of Renderer
            /// </summary>
            [EntryTrigger]
        public void In()
        {
        Renderer valueToTest = RendererIn.Value as Renderer;
        // Test if parameter is NULL
        bool isnotnull = valueToTest != null;
        // Check validity
        if (!isnotnull)
        {
            errorMessage.Value = "Renderer is NULL";
            ActivateTrigger("Error");
            return;
        }
        if (isnotnull)
        {// Check if this is the value we're looking for
            // The property itself may be null when the object has no such component. That null is
            // passed on through the normal trigger, not the Error one.
            particlesystemOut.Value = valueToTest.particleSystem;
            ActivateTrigger();
        }
        }
    }
    
    /// <summary>
    /// Get block for the gameObject property.
    /// </summary>
    [VisualLogicBlock("gameObject", "UnityEngine/Renderer", ParentName="[Inherited] Renderer Get")]
        [Obsolete]
    [VisualLogicBlockDescription("Return gameObject (GameObject) property of Renderer")]
        public class RenderergameObjectGet : LogicBlock
        {
        
            [Parameter(VariableType.In, typeof(Renderer), Name="Renderer")]
            public Variable RendererIn;
            [Parameter(VariableType.Out, typeof(GameObject), Name="gameObject")]
            public Variable gameobjectOut;
            /// <summary>
        /// Log any error messages here
            /// </summary>
            [Parameter(VariableType.Out, typeof(string), Name="Error Message")]
            public Variable errorMessage;
            
            
            public override void OnInitializeDefaultData()
            {
                RegisterOutputTrigger("Exit");
                RegisterOutputTrigger("Error");
            }
            
            /// <summary>
            /// Returns gameObject (GameObject) property of Renderer
            /// </summary>
            [EntryTrigger]
        public void In()
        {
        Renderer valueToTest = RendererIn.Value as Renderer;
        // Test if parameter is NULL
        bool isnotnull = valueToTest != null;
        // Check validity
        if (!isnotnull)
        {
            errorMessage.Value = "Renderer is NULL";
            ActivateTrigger("Error");
            return;
        }
        if (isnotnull)
        {// Check if this is the value we're looking for
            // Every component reports a GameObject, so this output follows the normal trigger for
            // any Renderer that passes the null check.
            gameobjectOut.Value = valueToTest.gameObject;
            ActivateTrigger();
        }
        }
    }
    
    /// <summary>
    /// Get block for the tag property. Its text output is typed as a string.
    /// </summary>
    [Obsolete]
        [VisualLogicBlock("tag", "UnityEngine/Renderer", ParentName="[Inherited] Renderer Get")]
    [VisualLogicBlockDescription("Return tag (String) property of Renderer")]
        public class RenderertagGet : LogicBlock
        {
        
            [Parameter(VariableType.In, typeof(Renderer), Name="Renderer")]
            public Variable RendererIn;
            [Parameter(VariableType.Out, typeof(string), Name="tag")]
            public Variable tagOut;
            /// <summary>
        /// Log any error messages here
            /// </summary>
            [Parameter(VariableType.Out, typeof(string), Name="Error Message")]
            public Variable errorMessage;
            
            
            public override void OnInitializeDefaultData()
            {
                RegisterOutputTrigger("Exit");
                RegisterOutputTrigger("Error");
            }
            
            /// <summary>
            /// Returns tag (String) property of Renderer
            /// </summary>
            [EntryTrigger]
        public void In()
        {
        Renderer valueToTest = RendererIn.Value as Renderer;
        // Test if parameter is NULL
        bool isnotnull = valueToTest != null;
        // Check validity
        if (!isnotnull)
        {
            errorMessage.Value = "Renderer is NULL";
            ActivateTrigger("Error");
            return;
        }
        if (isnotnull)
        {// Check if this is the value we're looking for
            // The tag is read from the object and sent out unchanged.
            tagOut.Value = valueToTest.tag;
            ActivateTrigger();
        }
        }
    }
    
    /// <summary>
    /// Set block for tag. It writes the tag and then passes the same Renderer on. It shares the
    /// name "tag" with the getter, and the ParentName "[Inherited] Renderer Set" keeps the two
    /// apart.
    /// </summary>
    [VisualLogicBlock("tag", "UnityEngine/Renderer", ParentName="[Inherited] Renderer Set")]
        [Obsolete]
    [VisualLogicBlockDescription("Sets tag (String) property of Renderer")]
        public class RenderertagSet : LogicBlock
        {
        
            [Parameter(VariableType.In, typeof(Renderer), Name="Renderer")]
            public Variable RendererIn;
            /// <summary>
            /// The tag input is declared as a string. In() still casts it explicitly, so values
            /// from other types fail at run time.
            /// </summary>
            [Parameter(VariableType.In, typeof(string), Name="tag")]
            public Variable tagIn;
            /// <summary>
        /// Pass-Through Renderer
            /// </summary>
            [Parameter(VariableType.Out, typeof(Renderer), Name="Renderer")]
            public Variable RendererOut;
            /// <summary>
        /// Log any error messages here
            /// </summary>
            [Parameter(VariableType.Out, typeof(string), Name="Error Message")]
            public Variable errorMessage;
            
            
            public override void OnInitializeDefaultData()
            {
                RegisterOutputTrigger("Exit");
                RegisterOutputTrigger("Error");
            }
            
            /// <summary>
            /// Sets tag (String) property of Renderer
            /// </summary>
            [EntryTrigger]
        public void In()
        {
        // This block has two inputs. Only the Renderer is checked here; the tag value is not
        // checked before the cast below.
        Renderer valueToTest = RendererIn.Value as Renderer;
        // Test if parameter is NULL
        bool isnotnull = valueToTest != null;
        // Check validity
        if (!isnotnull)
        {
            errorMessage.Value = "Renderer is NULL";
            ActivateTrigger("Error");
            return;
        }
        if (isnotnull)
        {// Check if this is the value we're looking for
            // The cast runs before the tag is assigned. A null input gives a null tag, and a value
            // that is not a string throws InvalidCastException before anything changes. Any
            // exception raised by the tag setter also escapes before the pass-through and the
            // trigger.
            valueToTest.tag = (string)tagIn.Value;
            // The pass-through is written only after the tag has been set, so a block wired to
            // this output receives the same Renderer object with the new tag already on it.
            RendererOut.Value = valueToTest;
            ActivateTrigger();
        }
        }
    }
    
    /// <summary>
    /// Get block for name. It reports the name of the object the Renderer belongs to.
    /// </summary>
    [VisualLogicBlock("name", "UnityEngine/Renderer", ParentName="[Inherited] Renderer Get")]
    [VisualLogicBlockDescription("Return name (String) property of Renderer")]
        [Obsolete]
        public class RenderernameGet : LogicBlock
        {
        
            [Parameter(VariableType.In, typeof(Renderer), Name="Renderer")]
            public Variable RendererIn;
            [Parameter(VariableType.Out, typeof(string), Name="name")]
            public Variable nameOut;
            /// <summary>
        /// Log any error messages here
            /// </summary>
            [Parameter(VariableType.Out, typeof(string), Name="Error Message")]
            public Variable errorMessage;
            
            
            public override void OnInitializeDefaultData()
            {
                RegisterOutputTrigger("Exit");
                RegisterOutputTrigger("Error");
            }
            
            /// <summary>
            /// Returns name (String) property of Renderer
            /// </summary>
            [EntryTrigger]
        public void In()
        {
        Renderer valueToTest = RendererIn.Value as Renderer;
        // Test if parameter is NULL
        bool isnotnull = valueToTest != null;
        // Check validity
        if (!isnotnull)
        {
            errorMessage.Value = "Renderer is NULL";
            ActivateTrigger("Error");
            return;
        }
        if (isnotnull)
        {// Check if this is the value we're looking for
            nameOut.Value = valueToTest.name;
            ActivateTrigger();
        }
        }
    }
    
    /// <summary>
    /// Set block for name. It writes the name and then passes the same Renderer on. It is grouped
    /// under "[Inherited] Renderer Set" next to the tag setter.
    /// </summary>
    [VisualLogicBlock("name", "UnityEngine/Renderer", ParentName="[Inherited] Renderer Set")]
    [VisualLogicBlockDescription("Sets name (String) property of Renderer")]
        [Obsolete]
        public class RenderernameSet : LogicBlock
        {
        
            [Parameter(VariableType.In, typeof(Renderer), Name="Renderer")]
            public Variable RendererIn;
            /// <summary>
            /// The name input is declared as a string, and In() casts it in the same way as the tag
            /// setter.
            /// </summary>
            [Parameter(VariableType.In, typeof(string), Name="name")]
            public Variable nameIn;
            /// <summary>
        /// Pass-Through Renderer
            /// </summary>
            [Parameter(VariableType.Out, typeof(Renderer), Name="Renderer")]
            public Variable RendererOut;
            /// <summary>
        /// Log any error messages here
            /// </summary>
            [Parameter(VariableType.Out, typeof(string), Name="Error Message")]
            public Variable errorMessage;
            
            
            public override void OnInitializeDefaultData()
            {
                RegisterOutputTrigger("Exit");
                RegisterOutputTrigger("Error");
            }
            
            /// <summary>
            /// Sets name (String) property of Renderer
            /// </summary>
            [EntryTrigger]
        public void In()
        {
        // Only the Renderer input is checked here. A missing name goes on to the cast below and is
        // not reported through Error.
        Renderer valueToTest = RendererIn.Value as Renderer;
        // Test if parameter is NULL
        bool isnotnull = valueToTest != null;
        // Check validity
        if (!isnotnull)
        {
            errorMessage.Value = "Renderer is NULL";
            ActivateTrigger("Error");
            return;
        }
        if (isnotnull)
        {// Check if this is the value we're looking for
            // The cast runs before the name is assigned. A null input gives a null name, and a
            // value that is not a string throws InvalidCastException, so the name, the
            // pass-through output and the trigger are all skipped.
            valueToTest.name = (string)nameIn.Value;
            // The pass-through is written only after the name has been set, so a block wired to
            // this output sees the renamed Renderer. It is the same object, not a copy.
            RendererOut.Value = valueToTest;
            ActivateTrigger();
        }
        }
    }
}
