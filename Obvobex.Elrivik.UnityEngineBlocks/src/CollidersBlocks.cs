/*
 * Turns CapsuleCollider properties into visual logic blocks, one class per property, and each
 * class reads or writes a single member when its entry trigger fires. Every block follows the same
 * path. In casts the value on CapsuleColliderIn to CapsuleCollider, and if that gives null it
 * writes a message and fires Error. Otherwise it copies the property to an output variable
 * (getters) or writes the input into the collider and passes the collider on (setters), then fires
 * its success trigger. OnInitializeDefaultData registers the Exit and Error triggers that In
 * relies on, and the VisualLogicBlock attributes group getters and setters under their parent
 * names.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Getter for the Rigidbody the collider is attached to. When the collider has no Rigidbody,
    /// Unity returns null, and that null still leaves through the success trigger rather than
    /// Error.
    /// </summary>
    [VisualLogicBlock("attachedRigidbody", "UnityEngine/CapsuleCollider",
        ParentName = "[Inherited] CapsuleCollider Get")]
    [VisualLogicBlockDescription("Return attachedRigidbody (Rigidbody) property of CapsuleCollider")]
    public class CapsuleColliderattachedRigidbodyGet : LogicBlock
    {
        /// <summary>
        /// Input slot for the collider. It has no Parameter attribute. In accepts any value here
        /// but acts only when it is a CapsuleCollider.
        /// </summary>
        public Variable CapsuleColliderIn;

        [Parameter(VariableType.Output, typeof(UnityEngine.Rigidbody), Name = "attachedRigidbody")]
        public Variable attachedrigidbodyOut;

        /// <summary>
        /// Written only on the failure path, so a successful run leaves whatever text an earlier
        /// failure stored.
        /// </summary>
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        /// <summary>
        /// Registers both outgoing triggers. The literal "Error" must stay in step with the name In
        /// passes to ActivateTrigger.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // The as cast gives null both when the input is empty and when it holds another type.
            // A missing connection and a wrong one, such as a BoxCollider, therefore end on the
            // same Error path.
            var component_ = CapsuleColliderIn.Value as UnityEngine.CapsuleCollider;
            // The comparison runs on the typed variable, so it uses Unity's overloaded equality
            // for UnityEngine.Object, and a collider that has already been destroyed also counts
            // as null here.
            var validComponent_ = component_ != null;
            if (!validComponent_)
            {
                // The message is set before the trigger fires so that blocks reached through Error
                // can read it at once.
                errorMessage.Value = "CapsuleCollider is NULL";
                ActivateTrigger("Error");
                // Returning here leaves attachedrigidbodyOut holding whatever an earlier
                // successful run stored.
                return;
            }
            // Reached only when the early return above did not happen, so this test holds whenever
            // it is evaluated.
            if (validComponent_)
            {
                // The output is written before the trigger fires, so the next block in the chain
                // sees the fresh value, not the previous one.
                attachedrigidbodyOut.Value = component_.attachedRigidbody;
                
                // The parameterless call is the success path, as opposed to the named Error
                // trigger used above.
                ActivateTrigger();
                
            }
        }
    }


    /// <summary>
    /// Getter for isTrigger. The bool is stored boxed in istriggerOut, so a later change to the
    /// collider does not alter a value already output.
    /// </summary>
    [VisualLogicBlock("isTrigger", "UnityEngine/CapsuleCollider",
        ParentName = "[Inherited] CapsuleCollider Get")]
    [VisualLogicBlockDescription("Return isTrigger (Boolean) property of CapsuleCollider")]
    public class CapsuleColliderisTriggerGet : LogicBlock
    {
        public Variable CapsuleColliderIn;

        [Parameter(VariableType.Output, typeof(Boolean), Name = "isTrigger")]
        public Variable istriggerOut;

        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            var component_ = CapsuleColliderIn.Value as UnityEngine.CapsuleCollider;
            var validComponent_ = component_ != null;
            if (!validComponent_)
            {
                // Same message text as every block in this file, so the text alone does not show
                // which block failed.
                errorMessage.Value = "CapsuleCollider is NULL";
                ActivateTrigger("Error");
                return;
            }
            if (validComponent_)
            {
                // Reads the flag at the moment In runs. A Set block that later changes the same
                // collider does not update this output until In fires again.
                istriggerOut.Value = component_.isTrigger;
                
                ActivateTrigger();
                
            }
        }
    }


    /// <summary>
    /// Setter for isTrigger. It also hands the collider on through CapsuleColliderOut so that more
    /// blocks can be chained on the same object.
    /// </summary>
    [VisualLogicBlockDescription("Sets isTrigger (Boolean) property of CapsuleCollider")]
    [VisualLogicBlock("isTrigger", "UnityEngine/CapsuleCollider", ParentName = "[Inherited] CapsuleCollider Set")]
    public class CapsuleColliderisTriggerSet : LogicBlock
    {
        public Variable CapsuleColliderIn;

        /// <summary>
        /// Read in In through an unboxing cast, so the connected value must be a bool.
        /// </summary>
        [Parameter(VariableType.Input, typeof(Boolean), Name = "isTrigger")]
        public Variable isTriggerIn;

        /// <summary>
        /// Receives the same collider reference that came in, and is assigned only after the
        /// property write has happened.
        /// </summary>
        public Variable CapsuleColliderOut;

        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            var component_ = CapsuleColliderIn.Value as UnityEngine.CapsuleCollider;
            var validComponent_ = component_ != null;
            if (!validComponent_)
            {
                // On this path the collider is untouched and CapsuleColliderOut keeps its earlier
                // value.
                errorMessage.Value = "CapsuleCollider is NULL";
                ActivateTrigger("Error");
                return;
            }
            if (validComponent_)
            {
                // An unboxing cast with no fallback. A null or non-bool value raises an exception
                // out of In instead of taking the Error path.
                component_.isTrigger = (bool)isTriggerIn.Value;
                // Assigned after the write, so downstream blocks receive a collider that already
                // carries the new flag.
                CapsuleColliderOut.Value = component_;
                
                ActivateTrigger();
                
            }
        }
    }


    /// <summary>
    /// Getter for material. In Unity, reading material clones a shared PhysicMaterial for this
    /// collider, so even this read can change which asset the collider points to.
    /// CapsuleCollidersharedMaterialGet reads without that effect.
    /// </summary>
    [VisualLogicBlockDescription("Return material (PhysicMaterial) property of CapsuleCollider")]
    [VisualLogicBlock("material", "UnityEngine/CapsuleCollider", ParentName = "[Inherited] CapsuleCollider Get")]
    public class CapsuleCollidermaterialGet : LogicBlock
    {
        public Variable CapsuleColliderIn;

        [Parameter(VariableType.Output, typeof(UnityEngine.PhysicMaterial), Name = "material")]
        public Variable materialOut;

        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            var component_ = CapsuleColliderIn.Value as UnityEngine.CapsuleCollider;
            var validComponent_ = component_ != null;
            if (!validComponent_)
            {
                // The failure branch is identical across blocks; only the output variable differs.
                errorMessage.Value = "CapsuleCollider is NULL";
                ActivateTrigger("Error");
                return;
            }
            if (validComponent_)
            {
                // The returned reference is the collider's own instance, so edits to it affect
                // this collider alone.
                materialOut.Value = component_.material;
                
                ActivateTrigger();
                
            }
        }
    }


    /// <summary>
    /// Setter for material. It echoes the collider on CapsuleColliderOut after the assignment, as
    /// the isTrigger setter does.
    /// </summary>
    [VisualLogicBlockDescription("Sets material (PhysicMaterial) property of CapsuleCollider")]
    [VisualLogicBlock("material", "UnityEngine/CapsuleCollider", ParentName = "[Inherited] CapsuleCollider Set")]
    public class CapsuleCollidermaterialSet : LogicBlock
    {
        public Variable CapsuleColliderIn;

        [Parameter(VariableType.Input, typeof(UnityEngine.PhysicMaterial), Name = "material")]
        public Variable materialIn;

        public Variable CapsuleColliderOut;

        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            var component_ = CapsuleColliderIn.Value as UnityEngine.CapsuleCollider;
            var validComponent_ = component_ != null;
            if (!validComponent_)
            {
                errorMessage.Value = "CapsuleCollider is NULL";
                ActivateTrigger("Error");
                return;
            }
            if (validComponent_)
            {
                // A reference cast, so a null input passes through and clears the collider's
                // material. A value of another type raises InvalidCastException before anything is
                // written.
                component_.material = (UnityEngine.PhysicMaterial)materialIn.Value;
                // Set only when the cast and assignment above did not throw, so downstream blocks
                // never receive a half-updated collider.
                CapsuleColliderOut.Value = component_;
                
                ActivateTrigger();
                
            }
        }
    }


    /// <summary>
    /// Getter for sharedMaterial. It returns the asset itself, so any change made to the returned
    /// object through later blocks affects every collider using it.
    /// </summary>
    [VisualLogicBlockDescription("Return sharedMaterial (PhysicMaterial) property of CapsuleCollider")]
    [VisualLogicBlock("sharedMaterial", "UnityEngine/CapsuleCollider", ParentName = "[Inherited] CapsuleCollider Get")]
    public class CapsuleCollidersharedMaterialGet : LogicBlock
    {
        public Variable CapsuleColliderIn;

        [Parameter(VariableType.Output, typeof(UnityEngine.PhysicMaterial), Name = "sharedMaterial")]
        public Variable sharedmaterialOut;

        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            var component_ = CapsuleColliderIn.Value as UnityEngine.CapsuleCollider;
            var validComponent_ = component_ != null;
            if (!validComponent_)
            {
                errorMessage.Value = "CapsuleCollider is NULL";
                ActivateTrigger("Error");
                return;
            }
            if (validComponent_)
            {
                // Unlike material, reading this property does not clone anything, so the collider
                // keeps pointing at the same asset.
                sharedmaterialOut.Value = component_.sharedMaterial;
                
                ActivateTrigger();
                
            }
        }
    }


    /// <summary>
    /// Setter for sharedMaterial. It assigns the asset by reference without copying it, then passes
    /// the collider on.
    /// </summary>
    [VisualLogicBlockDescription("Sets sharedMaterial (PhysicMaterial) property of CapsuleCollider")]
    [VisualLogicBlock("sharedMaterial", "UnityEngine/CapsuleCollider", ParentName = "[Inherited] CapsuleCollider Set")]
    public class CapsuleCollidersharedMaterialSet : LogicBlock
    {
        public Variable CapsuleColliderIn;

        [Parameter(VariableType.Input, typeof(UnityEngine.PhysicMaterial), Name = "sharedMaterial")]
        public Variable sharedMaterialIn;

        public Variable CapsuleColliderOut;

        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            var component_ = CapsuleColliderIn.Value as UnityEngine.CapsuleCollider;
            var validComponent_ = component_ != null;
            if (!validComponent_)
            {
                errorMessage.Value = "CapsuleCollider is NULL";
                ActivateTrigger("Error");
                return;
            }
            if (validComponent_)
            {
                // The cast behaves as in the material setter: null clears the reference, and a
                // mismatched type throws before the write.
                component_.sharedMaterial = (UnityEngine.PhysicMaterial)sharedMaterialIn.Value;
                // Chaining relies on this being the same object that received the new material.
                CapsuleColliderOut.Value = component_;
                
                ActivateTrigger();
                
            }
        }
    }


    /// <summary>
    /// Getter for the world-space box Unity computes around the collider.
    /// </summary>
    [VisualLogicBlock("bounds", "UnityEngine/CapsuleCollider",
        ParentName = "[Inherited] CapsuleCollider Get")]
    [VisualLogicBlockDescription("Return bounds (Bounds) property of CapsuleCollider")]
    public class CapsuleColliderboundsGet : LogicBlock
    {
        public Variable CapsuleColliderIn;

        /// <summary>
        /// Unlike most outputs here, this one carries no Parameter attribute.
        /// </summary>
        public Variable boundsOut;

        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            var component_ = CapsuleColliderIn.Value as UnityEngine.CapsuleCollider;
            var validComponent_ = component_ != null;
            if (!validComponent_)
            {
                errorMessage.Value = "CapsuleCollider is NULL";
                ActivateTrigger("Error");
                return;
            }
            if (validComponent_)
            {
                // Bounds is a struct, so storing it in Value boxes a copy. Moving the collider
                // afterwards leaves this output unchanged until In runs again.
                boundsOut.Value = component_.bounds;
                
                ActivateTrigger();
                
            }
        }
    }


    /// <summary>
    /// Marked Obsolete, so code that references this class gets a compiler warning. The block still
    /// reads Component.transform, the Transform of the collider's GameObject.
    /// </summary>
    [VisualLogicBlockDescription("Return transform (Transform) property of CapsuleCollider")]
    [Obsolete]
    [VisualLogicBlock("transform", "UnityEngine/CapsuleCollider", ParentName = "[Inherited] CapsuleCollider Get")]
    public class CapsuleCollidertransformGet : LogicBlock
    {
        public Variable CapsuleColliderIn;

        [Parameter(VariableType.Output, typeof(UnityEngine.Transform), Name = "transform")]
        public Variable transformOut;

        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            var component_ = CapsuleColliderIn.Value as UnityEngine.CapsuleCollider;
            var validComponent_ = component_ != null;
            if (!validComponent_)
            {
                errorMessage.Value = "CapsuleCollider is NULL";
                ActivateTrigger("Error");
                return;
            }
            if (validComponent_)
            {
                // A reference to the live Transform, not a snapshot, so later reads through it
                // reflect movement.
                transformOut.Value = component_.transform;
                
                ActivateTrigger();
                
            }
        }
    }


    /// <summary>
    /// Obsolete, like the block above. For the physics body behind a collider,
    /// CapsuleColliderattachedRigidbodyGet reads attachedRigidbody instead.
    /// </summary>
    [VisualLogicBlockDescription("Return rigidbody (Rigidbody) property of CapsuleCollider")]
    [VisualLogicBlock("rigidbody", "UnityEngine/CapsuleCollider", ParentName = "[Inherited] CapsuleCollider Get")]
    [Obsolete]
    public class CapsuleColliderrigidbodyGet : LogicBlock
    {
        public Variable CapsuleColliderIn;

        [Parameter(VariableType.Output, typeof(UnityEngine.Rigidbody), Name = "rigidbody")]
        public Variable rigidbodyOut;

        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            var component_ = CapsuleColliderIn.Value as UnityEngine.CapsuleCollider;
            var validComponent_ = component_ != null;
            if (!validComponent_)
            {
                errorMessage.Value = "CapsuleCollider is NULL";
                ActivateTrigger("Error");
                return;
            }
            if (validComponent_)
            {
                // Copied through as returned. No null check is applied to the result, so a null
                // still takes the success path.
                rigidbodyOut.Value = component_.rigidbody;
                
                ActivateTrigger();
                
            }
        }
    }


    /// <summary>
    /// Same pattern for rigidbody2D. Unlike most of its neighbours, this class has no Obsolete
    /// attribute.
    /// </summary>
    [VisualLogicBlockDescription("Return rigidbody2D (Rigidbody2D) property of CapsuleCollider")]
    [VisualLogicBlock("rigidbody2D", "UnityEngine/CapsuleCollider", ParentName = "[Inherited] CapsuleCollider Get")]
    public class CapsuleColliderrigidbody2DGet : LogicBlock
    {
        public Variable CapsuleColliderIn;

        [Parameter(VariableType.Output, typeof(UnityEngine.Rigidbody2D), Name = "rigidbody2D")]
        public Variable rigidbody2dOut;

        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            var component_ = CapsuleColliderIn.Value as UnityEngine.CapsuleCollider;
            var validComponent_ = component_ != null;
            if (!validComponent_)
            {
                errorMessage.Value = "CapsuleCollider is NULL";
                ActivateTrigger("Error");
                return;
            }
            if (validComponent_)
            {
                // The value is passed on without inspection, so blocks after the success trigger
                // must handle a null result themselves.
                rigidbody2dOut.Value = component_.rigidbody2D;
                
                ActivateTrigger();
                
            }
        }
    }


    /// <summary>
    /// Obsolete getter for camera, built on the same In pattern as the rest of the file.
    /// </summary>
    [VisualLogicBlock("camera", "UnityEngine/CapsuleCollider", ParentName = "[Inherited] CapsuleCollider Get")]
    [Obsolete]
    [VisualLogicBlockDescription("Return camera (Camera) property of CapsuleCollider")]
    public class CapsuleCollidercameraGet : LogicBlock
    {
        public Variable CapsuleColliderIn;

        /// <summary>
        /// Like boundsOut, this output has no Parameter attribute, unlike the typed outputs in most
        /// blocks here.
        /// </summary>
        public Variable cameraOut;

        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            var component_ = CapsuleColliderIn.Value as UnityEngine.CapsuleCollider;
            var validComponent_ = component_ != null;
            if (!validComponent_)
            {
                errorMessage.Value = "CapsuleCollider is NULL";
                ActivateTrigger("Error");
                return;
            }
            if (validComponent_)
            {
                // Assigned without any type or null test beyond the collider check above.
                cameraOut.Value = component_.camera;
                
                ActivateTrigger();
                
            }
        }
    }


    /// <summary>
    /// Obsolete getter for light, with the same entry and error handling as the blocks above.
    /// </summary>
    [VisualLogicBlock("light", "UnityEngine/CapsuleCollider", ParentName = "[Inherited] CapsuleCollider Get")]
    [Obsolete]
    [VisualLogicBlockDescription("Return light (Light) property of CapsuleCollider")]
    public class CapsuleColliderlightGet : LogicBlock
    {
        public Variable CapsuleColliderIn;

        [Parameter(VariableType.Output, typeof(UnityEngine.Light), Name = "light")]
        public Variable lightOut;

        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            var component_ = CapsuleColliderIn.Value as UnityEngine.CapsuleCollider;
            var validComponent_ = component_ != null;
            if (!validComponent_)
            {
                errorMessage.Value = "CapsuleCollider is NULL";
                ActivateTrigger("Error");
                return;
            }
            if (validComponent_)
            {
                // Written and then signalled with no blank step between, matching the ordering
                // rule used throughout: value first, trigger second.
                lightOut.Value = component_.light;
                ActivateTrigger();
            }
        }
    }


    /// <summary>
    /// Obsolete getter for animation. Only the property read and the output type differ from the
    /// other getters.
    /// </summary>
    [VisualLogicBlock("animation", "UnityEngine/CapsuleCollider", ParentName = "[Inherited] CapsuleCollider Get")]
    [Obsolete]
    [VisualLogicBlockDescription("Return animation (Animation) property of CapsuleCollider")]
    public class CapsuleCollideranimationGet : LogicBlock
    {
        public Variable CapsuleColliderIn;

        [Parameter(VariableType.Output, typeof(UnityEngine.Animation), Name = "animation")]
        public Variable animationOut;

        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            var component_ = CapsuleColliderIn.Value as UnityEngine.CapsuleCollider;
            var validComponent_ = component_ != null;
            if (!validComponent_)
            {
                // The collider check comes first in every block, so the property itself is never
                // touched when the input is wrong.
                errorMessage.Value = "CapsuleCollider is NULL";
                ActivateTrigger("Error");
                return;
            }
            if (validComponent_)
            {
                // Whatever the property yields, including null, becomes the output unchanged.
                animationOut.Value = component_.animation;
                ActivateTrigger();
            }
        }
    }


    /// <summary>
    /// Obsolete getter for constantForce, following the same cast, check, copy and trigger
    /// sequence.
    /// </summary>
    [Obsolete]
    [VisualLogicBlock("constantForce", "UnityEngine/CapsuleCollider", ParentName = "[Inherited] CapsuleCollider Get")]
    [VisualLogicBlockDescription("Return constantForce (ConstantForce) property of CapsuleCollider")]
    public class CapsuleColliderconstantForceGet : LogicBlock
    {
        public Variable CapsuleColliderIn;

        [Parameter(VariableType.Output, typeof(UnityEngine.ConstantForce), Name = "constantForce")]
        public Variable constantforceOut;

        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            var component_ = CapsuleColliderIn.Value as UnityEngine.CapsuleCollider;
            var validComponent_ = component_ != null;
            if (!validComponent_)
            {
                errorMessage.Value = "CapsuleCollider is NULL";
                ActivateTrigger("Error");
                return;
            }
            if (validComponent_)
            {
                // The previous output is replaced on every successful run, even when the new value
                // is null.
                constantforceOut.Value = component_.constantForce;
                ActivateTrigger();
            }
        }
    }


    /// <summary>
    /// Obsolete getter for renderer, sharing the Exit and Error trigger pair registered below.
    /// </summary>
    [Obsolete]
    [VisualLogicBlockDescription("Return renderer (Renderer) property of CapsuleCollider")]
    [VisualLogicBlock("renderer", "UnityEngine/CapsuleCollider", ParentName = "[Inherited] CapsuleCollider Get")]
    public class CapsuleColliderrendererGet : LogicBlock
    {
        public Variable CapsuleColliderIn;

        [Parameter(VariableType.Output, typeof(UnityEngine.Renderer), Name = "renderer")]
        public Variable rendererOut;

        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            var component_ = CapsuleColliderIn.Value as UnityEngine.CapsuleCollider;
            var validComponent_ = component_ != null;
            if (!validComponent_)
            {
                errorMessage.Value = "CapsuleCollider is NULL";
                ActivateTrigger("Error");
                return;
            }
            if (validComponent_)
            {
                // Read fresh on each entry, so repeated triggers reflect the collider's current
                // state.
                rendererOut.Value = component_.renderer;
                ActivateTrigger();
            }
        }
    }


    /// <summary>
    /// Obsolete getter for audio. It is the last block in this file and follows the same shape as
    /// every getter before it.
    /// </summary>
    [Obsolete]
    [VisualLogicBlockDescription("Return audio (AudioSource) property of CapsuleCollider")]
    [VisualLogicBlock("audio", "UnityEngine/CapsuleCollider", ParentName = "[Inherited] CapsuleCollider Get")]
    public class CapsuleCollideraudioGet : LogicBlock
    {
        public Variable CapsuleColliderIn;

        [Parameter(VariableType.Output, typeof(UnityEngine.AudioSource), Name = "audio")]
        public Variable audioOut;

        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            var component_ = CapsuleColliderIn.Value as UnityEngine.CapsuleCollider;
            var validComponent_ = component_ != null;
            if (!validComponent_)
            {
                // The same text is used here as in every block, so Error handlers cannot tell
                // which property was requested.
                errorMessage.Value = "CapsuleCollider is NULL";
                ActivateTrigger("Error");
                return;
            }
            if (validComponent_)
            {
                // The value flows straight to audioOut, and the success trigger follows only after
                // it is stored.
                audioOut.Value = component_.audio;
                ActivateTrigger();
            }
        }
    }

}
