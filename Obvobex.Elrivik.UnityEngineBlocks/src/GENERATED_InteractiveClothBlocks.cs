#pragma warning disable
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Getter block for the cloth's constantForce property, and the template every other getter
    /// here repeats. In reads InteractiveClothIn, writes either constantforceOut or errorMessage
    /// (never both in one call), and fires exactly one trigger before returning.
    /// </summary>
    [VisualLogicBlockDescription("Return constantForce (ConstantForce) property of InteractiveCloth")]
    [VisualLogicBlock("constantForce", "UnityEngine/InteractiveCloth", ParentName = "[Inherited] InteractiveCloth Get")]
    [Obsolete]
    public class InteractiveClothconstantForceGet : LogicBlock
    {
        
        /// <summary>
        /// Input slot that holds the cloth to read from. Unlike the other variables in this class,
        /// it carries no Parameter attribute; In uses only its Value and casts it.
        /// </summary>
        public Variable InteractiveClothIn;
        
        /// <summary>
        /// Written only on the success path of In. After an "Error" run it still holds whatever a
        /// previous successful run stored, so downstream blocks must follow the trigger that fired,
        /// not the mere presence of a value.
        /// </summary>
        [Parameter(VariableType.Out, typeof(ConstantForce), Name="constantForce")]
        public Variable constantforceOut = null;
        
        /// <summary>
        /// Filled only on the failure path, always with the same fixed text. A later successful run
        /// does not clear it, so an old message can remain after the block has recovered.
        /// </summary>
        [Parameter(VariableType.Out, typeof(string), Name="Error Message")]
        public Variable errorMessage = null;
        
        /// <summary>
        /// Registers the two trigger names that In activates later. If "Error" were not registered
        /// here, the ActivateTrigger("Error") call in In would name a trigger the block never
        /// declared.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        [EntryTrigger()]
        public void In()
        {
            // The as-cast yields null instead of throwing when Value holds some other type. A
            // wired-in Transform or string therefore lands on the same error branch as an empty
            // input.
            InteractiveCloth interactiveCloth = InteractiveClothIn.Value as InteractiveCloth;
            // InteractiveCloth derives from UnityEngine.Object, so this comparison uses Unity's
            // overloaded operator. A cloth whose native object has been destroyed also compares
            // equal to null and takes the error branch.
            bool isNotNull = (interactiveCloth != null);
            if ((isNotNull == false))
            {
                // The same text covers both a null input and a value of the wrong type, so the
                // message alone cannot tell the two apart.
                errorMessage.Value = ("InteractiveCloth is NULL");
                ActivateTrigger("Error");
                return;
            }
            else
            {
                if (isNotNull)
                {
                    // When no ConstantForce component is attached, this property yields null. The
                    // block still treats that as success: it stores null in constantforceOut and
                    // takes the normal exit.
                    constantforceOut.Value = (interactiveCloth.constantForce);
                    // Called without a trigger name, unlike the explicit "Error" activation above.
                    // This is the only trigger fired once a cloth was found.
                    ActivateTrigger();
                    return;
                }
                else
                {
                    return;
                }
            }
        }
    }
    /// <summary>
    /// Same shape as the constantForce getter. It differs only in reading the renderer property and
    /// in declaring the output as Renderer.
    /// </summary>
    [VisualLogicBlockDescription("Return renderer (Renderer) property of InteractiveCloth")]
    [VisualLogicBlock("renderer", "UnityEngine/InteractiveCloth", ParentName = "[Inherited] InteractiveCloth Get")]
    [Obsolete]
    public class InteractiveClothrendererGet : LogicBlock
    {
        
        public Variable InteractiveClothIn;
        
        [Parameter(VariableType.Out, typeof(Renderer), Name="renderer")]
        public Variable rendererOut = null;
        
        [Parameter(VariableType.Out, typeof(string), Name="Error Message")]
        public Variable errorMessage = null;
        
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        [EntryTrigger()]
        public void In()
        {
            InteractiveCloth interactiveCloth = InteractiveClothIn.Value as InteractiveCloth;
            bool isNotNull = (interactiveCloth != null);
            if ((isNotNull == false))
            {
                errorMessage.Value = ("InteractiveCloth is NULL");
                ActivateTrigger("Error");
                return;
            }
            else
            {
                if (isNotNull)
                {
                    // A cloth with no renderer yields null here. That still counts as success, and
                    // the check in In does not look at the returned component.
                    rendererOut.Value = (interactiveCloth.renderer);
                    ActivateTrigger();
                    return;
                }
                else
                {
                    return;
                }
            }
        }
    }
    /// <summary>
    /// Getter for the audio property. The output slot is declared as AudioSource, and the null
    /// check covers only the cloth, never the returned component.
    /// </summary>
    [VisualLogicBlockDescription("Return audio (AudioSource) property of InteractiveCloth")]
    [VisualLogicBlock("audio", "UnityEngine/InteractiveCloth", ParentName = "[Inherited] InteractiveCloth Get")]
    [Obsolete]
    public class InteractiveClothaudioGet : LogicBlock
    {
        
        public Variable InteractiveClothIn;
        
        [Parameter(VariableType.Out, typeof(AudioSource), Name="audio")]
        public Variable audioOut = null;
        
        [Parameter(VariableType.Out, typeof(string), Name="Error Message")]
        public Variable errorMessage = null;
        
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        [EntryTrigger()]
        public void In()
        {
            InteractiveCloth interactiveCloth = InteractiveClothIn.Value as InteractiveCloth;
            bool isNotNull = (interactiveCloth != null);
            if ((isNotNull == false))
            {
                errorMessage.Value = ("InteractiveCloth is NULL");
                ActivateTrigger("Error");
                return;
            }
            else
            {
                if (isNotNull)
                {
                    // Stores the component reference itself, so later blocks reading audioOut act
                    // on the live AudioSource attached to the cloth's GameObject.
                    audioOut.Value = (interactiveCloth.audio);
                    ActivateTrigger();
                    return;
                }
                else
                {
                    return;
                }
            }
        }
    }
    /// <summary>
    /// Getter for guiText. The output variable's declared type is GUIText, which comes from the
    /// UnityEngine namespace imported above.
    /// </summary>
    [VisualLogicBlockDescription("Return guiText (GUIText) property of InteractiveCloth")]
    [VisualLogicBlock("guiText", "UnityEngine/InteractiveCloth", ParentName = "[Inherited] InteractiveCloth Get")]
    [Obsolete]
    public class InteractiveClothguiTextGet : LogicBlock
    {
        
        public Variable InteractiveClothIn;
        
        [Parameter(VariableType.Out, typeof(GUIText), Name="guiText")]
        public Variable guitextOut = null;
        
        [Parameter(VariableType.Out, typeof(string), Name="Error Message")]
        public Variable errorMessage = null;
        
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        [EntryTrigger()]
        public void In()
        {
            InteractiveCloth interactiveCloth = InteractiveClothIn.Value as InteractiveCloth;
            bool isNotNull = (interactiveCloth != null);
            if ((isNotNull == false))
            {
                errorMessage.Value = ("InteractiveCloth is NULL");
                ActivateTrigger("Error");
                return;
            }
            else
            {
                if (isNotNull)
                {
                    // As in the other component getters, a missing GUIText becomes a null output
                    // on the success path, so "Exit" does not prove that a component exists.
                    guitextOut.Value = (interactiveCloth.guiText);
                    ActivateTrigger();
                    return;
                }
                else
                {
                    return;
                }
            }
        }
    }
    /// <summary>
    /// Getter for networkView. It follows the same flow: cast the input, report a null or
    /// wrong-typed cloth through "Error", and otherwise copy the property.
    /// </summary>
    [VisualLogicBlockDescription("Return networkView (NetworkView) property of InteractiveCloth")]
    [VisualLogicBlock("networkView", "UnityEngine/InteractiveCloth", ParentName = "[Inherited] InteractiveCloth Get")]
    [Obsolete]
    public class InteractiveClothnetworkViewGet : LogicBlock
    {
        
        public Variable InteractiveClothIn;
        
        [Parameter(VariableType.Out, typeof(NetworkView), Name="networkView")]
        public Variable networkviewOut = null;
        
        [Parameter(VariableType.Out, typeof(string), Name="Error Message")]
        public Variable errorMessage = null;
        
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        [EntryTrigger()]
        public void In()
        {
            InteractiveCloth interactiveCloth = InteractiveClothIn.Value as InteractiveCloth;
            bool isNotNull = (interactiveCloth != null);
            if ((isNotNull == false))
            {
                errorMessage.Value = ("InteractiveCloth is NULL");
                ActivateTrigger("Error");
                return;
            }
            else
            {
                if (isNotNull)
                {
                    // The value is copied once per In call. If the component changes later,
                    // networkviewOut keeps the old reference until In runs again.
                    networkviewOut.Value = (interactiveCloth.networkView);
                    ActivateTrigger();
                    return;
                }
                else
                {
                    return;
                }
            }
        }
    }
    /// <summary>
    /// Getter for guiTexture, with its output declared as GUITexture. Apart from the property and
    /// the output type, it is identical to the other getters.
    /// </summary>
    [VisualLogicBlockDescription("Return guiTexture (GUITexture) property of InteractiveCloth")]
    [VisualLogicBlock("guiTexture", "UnityEngine/InteractiveCloth", ParentName = "[Inherited] InteractiveCloth Get")]
    [Obsolete]
    public class InteractiveClothguiTextureGet : LogicBlock
    {
        
        public Variable InteractiveClothIn;
        
        [Parameter(VariableType.Out, typeof(GUITexture), Name="guiTexture")]
        public Variable guitextureOut = null;
        
        [Parameter(VariableType.Out, typeof(string), Name="Error Message")]
        public Variable errorMessage = null;
        
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        [EntryTrigger()]
        public void In()
        {
            InteractiveCloth interactiveCloth = InteractiveClothIn.Value as InteractiveCloth;
            bool isNotNull = (interactiveCloth != null);
            if ((isNotNull == false))
            {
                errorMessage.Value = ("InteractiveCloth is NULL");
                ActivateTrigger("Error");
                return;
            }
            else
            {
                if (isNotNull)
                {
                    // On success the reference goes straight into the output with no extra check;
                    // a cloth without this component produces null.
                    guitextureOut.Value = (interactiveCloth.guiTexture);
                    ActivateTrigger();
                    return;
                }
                else
                {
                    return;
                }
            }
        }
    }
    /// <summary>
    /// Getter for the 3D collider property, with its output typed Collider. It is separate from the
    /// collider2D block that follows, which uses a different output type.
    /// </summary>
    [VisualLogicBlockDescription("Return collider (Collider) property of InteractiveCloth")]
    [VisualLogicBlock("collider", "UnityEngine/InteractiveCloth", ParentName = "[Inherited] InteractiveCloth Get")]
    [Obsolete]
    public class InteractiveClothcolliderGet : LogicBlock
    {
        
        public Variable InteractiveClothIn;
        
        [Parameter(VariableType.Out, typeof(Collider), Name="collider")]
        public Variable colliderOut = null;
        
        [Parameter(VariableType.Out, typeof(string), Name="Error Message")]
        public Variable errorMessage = null;
        
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        [EntryTrigger()]
        public void In()
        {
            InteractiveCloth interactiveCloth = InteractiveClothIn.Value as InteractiveCloth;
            bool isNotNull = (interactiveCloth != null);
            if ((isNotNull == false))
            {
                errorMessage.Value = ("InteractiveCloth is NULL");
                ActivateTrigger("Error");
                return;
            }
            else
            {
                if (isNotNull)
                {
                    // Only reached after the cloth itself passed the null check. The returned
                    // collider can still be null when none is attached.
                    colliderOut.Value = (interactiveCloth.collider);
                    ActivateTrigger();
                    return;
                }
                else
                {
                    return;
                }
            }
        }
    }
    /// <summary>
    /// Getter for collider2D. Unlike most blocks in this group, this class carries no [Obsolete]
    /// attribute, so referencing it elsewhere does not raise an obsolete-usage warning for the
    /// block type.
    /// </summary>
    [VisualLogicBlockDescription("Return collider2D (Collider2D) property of InteractiveCloth")]
    [VisualLogicBlock("collider2D", "UnityEngine/InteractiveCloth", ParentName = "[Inherited] InteractiveCloth Get")]
    public class InteractiveClothcollider2DGet : LogicBlock
    {
        
        public Variable InteractiveClothIn;
        
        [Parameter(VariableType.Out, typeof(Collider2D), Name="collider2D")]
        public Variable collider2dOut = null;
        
        [Parameter(VariableType.Out, typeof(string), Name="Error Message")]
        public Variable errorMessage = null;
        
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        [EntryTrigger()]
        public void In()
        {
            InteractiveCloth interactiveCloth = InteractiveClothIn.Value as InteractiveCloth;
            bool isNotNull = (interactiveCloth != null);
            if ((isNotNull == false))
            {
                errorMessage.Value = ("InteractiveCloth is NULL");
                ActivateTrigger("Error");
                return;
            }
            else
            {
                if (isNotNull)
                {
                    // Writes a Collider2D reference, or null when there is none, into
                    // collider2dOut. Either way, the success trigger follows.
                    collider2dOut.Value = (interactiveCloth.collider2D);
                    ActivateTrigger();
                    return;
                }
                else
                {
                    return;
                }
            }
        }
    }
    /// <summary>
    /// Getter for hingeJoint, with its output typed HingeJoint. Its error handling is the same as
    /// in the other getters: a fixed message, then "Error".
    /// </summary>
    [VisualLogicBlockDescription("Return hingeJoint (HingeJoint) property of InteractiveCloth")]
    [VisualLogicBlock("hingeJoint", "UnityEngine/InteractiveCloth", ParentName = "[Inherited] InteractiveCloth Get")]
    [Obsolete]
    public class InteractiveClothhingeJointGet : LogicBlock
    {
        
        public Variable InteractiveClothIn;
        
        [Parameter(VariableType.Out, typeof(HingeJoint), Name="hingeJoint")]
        public Variable hingejointOut = null;
        
        [Parameter(VariableType.Out, typeof(string), Name="Error Message")]
        public Variable errorMessage = null;
        
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        [EntryTrigger()]
        public void In()
        {
            InteractiveCloth interactiveCloth = InteractiveClothIn.Value as InteractiveCloth;
            bool isNotNull = (interactiveCloth != null);
            if ((isNotNull == false))
            {
                errorMessage.Value = ("InteractiveCloth is NULL");
                ActivateTrigger("Error");
                return;
            }
            else
            {
                if (isNotNull)
                {
                    // A missing joint gives null here and still continues to the normal exit,
                    // because only the cloth was checked.
                    hingejointOut.Value = (interactiveCloth.hingeJoint);
                    ActivateTrigger();
                    return;
                }
                else
                {
                    return;
                }
            }
        }
    }
    /// <summary>
    /// Getter for particleEmitter. The declared output type ParticleEmitter is only metadata on the
    /// Parameter attribute; the assignment itself stores whatever the property returns.
    /// </summary>
    [VisualLogicBlockDescription("Return particleEmitter (ParticleEmitter) property of InteractiveCloth")]
    [VisualLogicBlock("particleEmitter", "UnityEngine/InteractiveCloth", ParentName = "[Inherited] InteractiveCloth Get")]
    [Obsolete]
    public class InteractiveClothparticleEmitterGet : LogicBlock
    {
        
        public Variable InteractiveClothIn;
        
        [Parameter(VariableType.Out, typeof(ParticleEmitter), Name="particleEmitter")]
        public Variable particleemitterOut = null;
        
        [Parameter(VariableType.Out, typeof(string), Name="Error Message")]
        public Variable errorMessage = null;
        
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        [EntryTrigger()]
        public void In()
        {
            InteractiveCloth interactiveCloth = InteractiveClothIn.Value as InteractiveCloth;
            bool isNotNull = (interactiveCloth != null);
            if ((isNotNull == false))
            {
                errorMessage.Value = ("InteractiveCloth is NULL");
                ActivateTrigger("Error");
                return;
            }
            else
            {
                if (isNotNull)
                {
                    // The property is read once per In call, so repeated triggers re-read it and
                    // overwrite particleemitterOut each time.
                    particleemitterOut.Value = (interactiveCloth.particleEmitter);
                    ActivateTrigger();
                    return;
                }
                else
                {
                    return;
                }
            }
        }
    }
    /// <summary>
    /// Getter for particleSystem. Like the collider2D block, it has no [Obsolete] attribute on the
    /// class.
    /// </summary>
    [VisualLogicBlockDescription("Return particleSystem (ParticleSystem) property of InteractiveCloth")]
    [VisualLogicBlock("particleSystem", "UnityEngine/InteractiveCloth", ParentName = "[Inherited] InteractiveCloth Get")]
    public class InteractiveClothparticleSystemGet : LogicBlock
    {
        
        public Variable InteractiveClothIn;
        
        [Parameter(VariableType.Out, typeof(ParticleSystem), Name="particleSystem")]
        public Variable particlesystemOut = null;
        
        [Parameter(VariableType.Out, typeof(string), Name="Error Message")]
        public Variable errorMessage = null;
        
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        [EntryTrigger()]
        public void In()
        {
            InteractiveCloth interactiveCloth = InteractiveClothIn.Value as InteractiveCloth;
            bool isNotNull = (interactiveCloth != null);
            if ((isNotNull == false))
            {
                errorMessage.Value = ("InteractiveCloth is NULL");
                ActivateTrigger("Error");
                return;
            }
            else
            {
                if (isNotNull)
                {
                    // Null when the cloth's GameObject has no ParticleSystem. Like the other
                    // component reads, this is still reported through the success trigger.
                    particlesystemOut.Value = (interactiveCloth.particleSystem);
                    ActivateTrigger();
                    return;
                }
                else
                {
                    return;
                }
            }
        }
    }
    /// <summary>
    /// Getter for the owning GameObject. Because a destroyed or absent cloth is filtered out first,
    /// a successful run yields the cloth's GameObject.
    /// </summary>
    [VisualLogicBlockDescription("Return gameObject (GameObject) property of InteractiveCloth")]
    [VisualLogicBlock("gameObject", "UnityEngine/InteractiveCloth", ParentName = "[Inherited] InteractiveCloth Get")]
    [Obsolete]
    public class InteractiveClothgameObjectGet : LogicBlock
    {
        
        public Variable InteractiveClothIn;
        
        [Parameter(VariableType.Out, typeof(GameObject), Name="gameObject")]
        public Variable gameobjectOut = null;
        
        [Parameter(VariableType.Out, typeof(string), Name="Error Message")]
        public Variable errorMessage = null;
        
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        [EntryTrigger()]
        public void In()
        {
            InteractiveCloth interactiveCloth = InteractiveClothIn.Value as InteractiveCloth;
            bool isNotNull = (interactiveCloth != null);
            if ((isNotNull == false))
            {
                errorMessage.Value = ("InteractiveCloth is NULL");
                ActivateTrigger("Error");
                return;
            }
            else
            {
                if (isNotNull)
                {
                    // Storing the GameObject lets later blocks reach sibling components without
                    // another cloth-specific getter.
                    gameobjectOut.Value = (interactiveCloth.gameObject);
                    ActivateTrigger();
                    return;
                }
                else
                {
                    return;
                }
            }
        }
    }
    /// <summary>
    /// Getter for the tag string. Its output is declared as string, the same type as errorMessage,
    /// so wiring the two outputs needs care not to mix them up.
    /// </summary>
    [VisualLogicBlockDescription("Return tag (String) property of InteractiveCloth")]
    [VisualLogicBlock("tag", "UnityEngine/InteractiveCloth", ParentName = "[Inherited] InteractiveCloth Get")]
    [Obsolete]
    public class InteractiveClothtagGet : LogicBlock
    {
        
        public Variable InteractiveClothIn;
        
        [Parameter(VariableType.Out, typeof(string), Name="tag")]
        public Variable tagOut = null;
        
        [Parameter(VariableType.Out, typeof(string), Name="Error Message")]
        public Variable errorMessage = null;
        
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        [EntryTrigger()]
        public void In()
        {
            InteractiveCloth interactiveCloth = InteractiveClothIn.Value as InteractiveCloth;
            bool isNotNull = (interactiveCloth != null);
            if ((isNotNull == false))
            {
                errorMessage.Value = ("InteractiveCloth is NULL");
                ActivateTrigger("Error");
                return;
            }
            else
            {
                if (isNotNull)
                {
                    // Reads the tag into tagOut. A failed run leaves tagOut holding the previous
                    // tag, or its initial value if no run has succeeded yet.
                    tagOut.Value = (interactiveCloth.tag);
                    ActivateTrigger();
                    return;
                }
                else
                {
                    return;
                }
            }
        }
    }
    /// <summary>
    /// Setter block for tag. It writes tagIn into the cloth and then forwards the same cloth
    /// through InteractiveClothOut, so further blocks can be chained on one object.
    /// </summary>
    [VisualLogicBlockDescription("Sets tag (String) property of InteractiveCloth")]
    [VisualLogicBlock("tag", "UnityEngine/InteractiveCloth", ParentName = "[Inherited] InteractiveCloth Set")]
    [Obsolete]
    public class InteractiveClothtagSet : LogicBlock
    {
        
        /// <summary>
        /// The cloth to modify. It must hold an InteractiveCloth, or In takes the error branch and
        /// changes nothing.
        /// </summary>
        public Variable InteractiveClothIn;
        
        /// <summary>
        /// The new tag value, read on each In call. It is cast straight to string, so a non-string
        /// value throws InvalidCastException from In instead of firing "Error".
        /// </summary>
        [Parameter(VariableType.In, typeof(string), Name="tag")]
        public Variable tagIn = null;
        
        /// <summary>
        /// Receives the same cloth reference after the write, not a copy. On the error path it is
        /// left untouched.
        /// </summary>
        public Variable InteractiveClothOut;
        
        [Parameter(VariableType.Out, typeof(string), Name="Error Message")]
        public Variable errorMessage = null;
        
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        [EntryTrigger()]
        public void In()
        {
            InteractiveCloth interactiveCloth = InteractiveClothIn.Value as InteractiveCloth;
            bool isNotNull = (interactiveCloth != null);
            if ((isNotNull == false))
            {
                errorMessage.Value = ("InteractiveCloth is NULL");
                ActivateTrigger("Error");
                return;
            }
            else
            {
                if (isNotNull)
                {
                    // A null tagIn.Value passes the cast as a null string and is handed to the tag
                    // setter as is. No check is made on the text before the assignment.
                    interactiveCloth.tag = ((string)(tagIn.Value));
                    // Set only after the write has completed, so a downstream block reading this
                    // variable sees the cloth with its new tag.
                    InteractiveClothOut.Value = (interactiveCloth);
                    ActivateTrigger();
                    return;
                }
                else
                {
                    return;
                }
            }
        }
    }
    /// <summary>
    /// Getter for the object's name. It has the same contract as the tag getter but a separate
    /// output slot, nameOut.
    /// </summary>
    [VisualLogicBlockDescription("Return name (String) property of InteractiveCloth")]
    [VisualLogicBlock("name", "UnityEngine/InteractiveCloth", ParentName = "[Inherited] InteractiveCloth Get")]
    [Obsolete]
    public class InteractiveClothnameGet : LogicBlock
    {
        
        public Variable InteractiveClothIn;
        
        [Parameter(VariableType.Out, typeof(string), Name="name")]
        public Variable nameOut = null;
        
        [Parameter(VariableType.Out, typeof(string), Name="Error Message")]
        public Variable errorMessage = null;
        
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        [EntryTrigger()]
        public void In()
        {
            InteractiveCloth interactiveCloth = InteractiveClothIn.Value as InteractiveCloth;
            bool isNotNull = (interactiveCloth != null);
            if ((isNotNull == false))
            {
                errorMessage.Value = ("InteractiveCloth is NULL");
                ActivateTrigger("Error");
                return;
            }
            else
            {
                if (isNotNull)
                {
                    // Copies the current name. Renaming the cloth afterwards does not update
                    // nameOut until In runs again.
                    nameOut.Value = (interactiveCloth.name);
                    ActivateTrigger();
                    return;
                }
                else
                {
                    return;
                }
            }
        }
    }
    /// <summary>
    /// Setter for name, mirroring the tag setter. For example, with nameIn holding "Flag", a cloth
    /// named "Cloth" becomes "Flag", InteractiveClothOut receives that same cloth, and the success
    /// trigger fires.
    /// </summary>
    [VisualLogicBlockDescription("Sets name (String) property of InteractiveCloth")]
    [VisualLogicBlock("name", "UnityEngine/InteractiveCloth", ParentName = "[Inherited] InteractiveCloth Set")]
    [Obsolete]
    public class InteractiveClothnameSet : LogicBlock
    {
        
        public Variable InteractiveClothIn;
        
        /// <summary>
        /// Read and cast on every In call, as in the tag setter, so a non-string value throws
        /// rather than taking the "Error" path.
        /// </summary>
        [Parameter(VariableType.In, typeof(string), Name="name")]
        public Variable nameIn = null;
        
        public Variable InteractiveClothOut;
        
        [Parameter(VariableType.Out, typeof(string), Name="Error Message")]
        public Variable errorMessage = null;
        
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        [EntryTrigger()]
        public void In()
        {
            InteractiveCloth interactiveCloth = InteractiveClothIn.Value as InteractiveCloth;
            bool isNotNull = (interactiveCloth != null);
            if ((isNotNull == false))
            {
                errorMessage.Value = ("InteractiveCloth is NULL");
                ActivateTrigger("Error");
                return;
            }
            else
            {
                if (isNotNull)
                {
                    // The write happens before the cloth is forwarded, which keeps the chained
                    // output consistent with the new name.
                    interactiveCloth.name = ((string)(nameIn.Value));
                    // Forwarding the input reference lets a sequence such as set name, then set
                    // tag, reuse a single cloth variable.
                    InteractiveClothOut.Value = (interactiveCloth);
                    ActivateTrigger();
                    return;
                }
                else
                {
                    return;
                }
            }
        }
    }
    /// <summary>
    /// Getter for hideFlags, which is an enum value rather than a component or string. Its declared
    /// output type is HideFlags.
    /// </summary>
    [VisualLogicBlockDescription("Return hideFlags (HideFlags) property of InteractiveCloth")]
    [VisualLogicBlock("hideFlags", "UnityEngine/InteractiveCloth", ParentName = "[Inherited] InteractiveCloth Get")]
    [Obsolete]
    public class InteractiveClothhideFlagsGet : LogicBlock
    {
        
        public Variable InteractiveClothIn;
        
        [Parameter(VariableType.Out, typeof(HideFlags), Name="hideFlags")]
        public Variable hideflagsOut = null;
        
        [Parameter(VariableType.Out, typeof(string), Name="Error Message")]
        public Variable errorMessage = null;
        
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        [EntryTrigger()]
        public void In()
        {
            InteractiveCloth interactiveCloth = InteractiveClothIn.Value as InteractiveCloth;
            bool isNotNull = (interactiveCloth != null);
            if ((isNotNull == false))
            {
                errorMessage.Value = ("InteractiveCloth is NULL");
                ActivateTrigger("Error");
                return;
            }
            else
            {
                if (isNotNull)
                {
                    // The enum is boxed into hideflagsOut.Value, so readers must unbox it as
                    // HideFlags. For example, a default cloth yields HideFlags.None rather than
                    // null.
                    hideflagsOut.Value = (interactiveCloth.hideFlags);
                    // Fires the success trigger even when the flags are None. Only the "Error"
                    // trigger signals that no cloth was available.
                    ActivateTrigger();
                    return;
                }
                else
                {
                    return;
                }
            }
        }
    }
}
#pragma warning restore
