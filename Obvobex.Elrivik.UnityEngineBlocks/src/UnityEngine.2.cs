/*
 * Wraps members of Unity's ParticleSystemRenderer as visual logic blocks. Each class reads one
 * property, writes one property, or calls one method on the renderer held in its
 * ParticleSystemRendererIn variable. Every block registers the same two output triggers in
 * OnInitializeDefaultData. When its In entry trigger runs, it converts the input with an as-cast;
 * if no renderer results, it writes a message to errorMessage and fires "Error". Otherwise it does
 * its work, fills its outputs and calls the parameterless ActivateTrigger. Set and Do blocks also
 * pass the renderer reference onward so a following block can keep working on the same object.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// ObsoleteAttribute marks this block as deprecated for C# callers, while VisualLogicBlock
	/// still lists it under the UnityEngine/ParticleSystemRenderer category with "tag" as its label
	/// and the inherited Set group as its parent.
	/// </summary>
	[System.ObsoleteAttribute][VisualLogicBlock("tag", "UnityEngine/ParticleSystemRenderer", ParentName = "[Inherited] ParticleSystemRenderer Set")][VisualLogicBlockDescription("Sets tag (String) property of ParticleSystemRenderer")]
    public class ParticleSystemRenderertagSet : LogicBlock
    {
        /// <summary>
        /// Holds the renderer to act on; a value of any other type gives the same result as null,
        /// because In converts it with an as-cast and takes the error branch.
        /// </summary>
        public Variable ParticleSystemRendererIn = null;

        /// <summary>
        /// Carries the new tag; it is declared as a string parameter, and In casts its value to
        /// string before the assignment.
        /// </summary>
        [Parameter(VariableType.In, typeof(string), Name = "tag")]
        public Variable tagIn = null;

        /// <summary>
        /// Receives the same renderer reference after a successful write, so a later block in the
        /// graph can keep changing that object.
        /// </summary>
        public Variable ParticleSystemRendererOut = null;

        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage = null;

        /// <summary>
        /// Registers both outcomes up front: In fires "Error" by name on a missing renderer and
        /// uses the parameterless ActivateTrigger on success.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // The as-cast yields null instead of throwing, so an empty input and a wrongly typed
            // input reach the same error message.
            ParticleSystemRenderer particlesystemrenderer = ParticleSystemRendererIn.Value as ParticleSystemRenderer;
            // isNotNull is true only for a usable renderer. Because isNotNull is a bool, the else-if below is
            // reached exactly when this is true.
            bool isNotNull = particlesystemrenderer != null;
            // On this branch nothing is written to tagIn's target or ParticleSystemRendererOut, so
            // downstream blocks see whatever those variables held before.
            if (isNotNull == false)
            {
                errorMessage.Value = "ParticleSystemRenderer is NULL";
                ActivateTrigger("Error");
            }

            else if (isNotNull)
            {
                // The explicit string cast throws InvalidCastException for a non-string value, and
                // a null value passes through to Unity. Component.tag sets the tag of the
                // renderer's GameObject, and Unity raises an exception for a tag not defined in
                // the project; in either failure the output and the success trigger below are not
                // reached.
                particlesystemrenderer.tag = (string)tagIn.Value;
                // Passes on the renderer only after the tag is set, so a following block never
                // receives it with the old tag.
                ParticleSystemRendererOut.Value = particlesystemrenderer;
                // Fires last, after the output variable is filled, so blocks wired to the success
                // path read the updated renderer.
                ActivateTrigger();

            }
        }
    }

    /// <summary>
    /// Getter counterpart to the tag setter: it only reads, so it has no renderer output and leaves
    /// the object unchanged.
    /// </summary>
    [System.ObsoleteAttribute][VisualLogicBlock("tag", "UnityEngine/ParticleSystemRenderer", ParentName = "[Inherited] ParticleSystemRenderer Get")][VisualLogicBlockDescription("Return tag (String) property of ParticleSystemRenderer")]
    public class ParticleSystemRenderertagGet : LogicBlock
    {
        public Variable ParticleSystemRendererIn = null;

        [Parameter(VariableType.Out, typeof(string), Name = "tag")]
        public Variable tagOut = null;

        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage = null;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // A destroyed renderer also fails this conversion's null check below, because
            // UnityEngine.Object overloads the != operator to report destroyed objects as null.
            ParticleSystemRenderer particlesystemrenderer = ParticleSystemRendererIn.Value as ParticleSystemRenderer;
            bool isNotNull = particlesystemrenderer != null;
            if (isNotNull == false)
            {
                errorMessage.Value = "ParticleSystemRenderer is NULL";
                ActivateTrigger("Error");
            }

            else if (isNotNull)
            {
                // Component.tag reports the tag of the GameObject that owns the renderer, so every
                // component on that object returns this same string.
                tagOut.Value = particlesystemrenderer.tag;
                ActivateTrigger();

            }
        }
    }

    /// <summary>
    /// Writes the shared object name, with the same error and success triggers as the tag setter.
    /// </summary>
    [System.ObsoleteAttribute][VisualLogicBlock("name", "UnityEngine/ParticleSystemRenderer", ParentName = "[Inherited] ParticleSystemRenderer Set")][VisualLogicBlockDescription("Sets name (String) property of ParticleSystemRenderer")]
    public class ParticleSystemRenderernameSet : LogicBlock
    {
        public Variable ParticleSystemRendererIn = null;

        [Parameter(VariableType.In, typeof(string), Name = "name")]
        public Variable nameIn = null;

        public Variable ParticleSystemRendererOut = null;

        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage = null;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // As in the other blocks, a missing, destroyed or wrongly typed input produces the
            // "ParticleSystemRenderer is NULL" message.
            ParticleSystemRenderer particlesystemrenderer = ParticleSystemRendererIn.Value as ParticleSystemRenderer;
            bool isNotNull = particlesystemrenderer != null;
            if (isNotNull == false)
            {
                errorMessage.Value = "ParticleSystemRenderer is NULL";
                ActivateTrigger("Error");
            }

            else if (isNotNull)
            {
                // A component's name is its GameObject's name, so this renames the whole
                // GameObject and every component attached to it. The string cast fails before any
                // change if the value is not a string.
                particlesystemrenderer.name = (string)nameIn.Value;
                ParticleSystemRendererOut.Value = particlesystemrenderer;
                ActivateTrigger();

            }
        }
    }

    [System.ObsoleteAttribute][VisualLogicBlock("name", "UnityEngine/ParticleSystemRenderer", ParentName = "[Inherited] ParticleSystemRenderer Get")][VisualLogicBlockDescription("Return name (String) property of ParticleSystemRenderer")]
    public class ParticleSystemRenderernameGet : LogicBlock
    {
        public Variable ParticleSystemRendererIn = null;

        [Parameter(VariableType.Out, typeof(string), Name = "name")]
        public Variable nameOut = null;

        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage = null;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            ParticleSystemRenderer particlesystemrenderer = ParticleSystemRendererIn.Value as ParticleSystemRenderer;
            bool isNotNull = particlesystemrenderer != null;
            if (isNotNull == false)
            {
                errorMessage.Value = "ParticleSystemRenderer is NULL";
                ActivateTrigger("Error");
            }

            else if (isNotNull)
            {
                // Reads the GameObject's name through the component; for example, a renderer on an
                // object named "Sparks" puts "Sparks" in nameOut.
                nameOut.Value = particlesystemrenderer.name;
                ActivateTrigger();

            }
        }
    }

    /// <summary>
    /// Sets the HideFlags enum, which controls how Unity treats the renderer in the editor and when
    /// saving or unloading.
    /// </summary>
    [System.ObsoleteAttribute][VisualLogicBlock("hideFlags", "UnityEngine/ParticleSystemRenderer", ParentName = "[Inherited] ParticleSystemRenderer Set")][VisualLogicBlockDescription("Sets hideFlags (HideFlags) property of ParticleSystemRenderer")]
    public class ParticleSystemRendererhideFlagsSet : LogicBlock
    {
        public Variable ParticleSystemRendererIn = null;

        /// <summary>
        /// Expects a boxed HideFlags value, since In unboxes it with a direct cast.
        /// </summary>
        [Parameter(VariableType.In, typeof(HideFlags), Name = "hideFlags")]
        public Variable hideFlagsIn = null;

        public Variable ParticleSystemRendererOut = null;

        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage = null;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            ParticleSystemRenderer particlesystemrenderer = ParticleSystemRendererIn.Value as ParticleSystemRenderer;
            bool isNotNull = particlesystemrenderer != null;
            if (isNotNull == false)
            {
                errorMessage.Value = "ParticleSystemRenderer is NULL";
                ActivateTrigger("Error");
            }

            else if (isNotNull)
            {
                // Unboxing a null value throws NullReferenceException here, before the renderer is
                // touched, so neither the output nor the success trigger is reached.
                particlesystemrenderer.hideFlags = (HideFlags)hideFlagsIn.Value;
                ParticleSystemRendererOut.Value = particlesystemrenderer;
                ActivateTrigger();

            }
        }
    }

    /// <summary>
    /// Read-only access to hideFlags; the enum value travels out boxed in hideflagsOut.
    /// </summary>
    [System.ObsoleteAttribute][VisualLogicBlock("hideFlags", "UnityEngine/ParticleSystemRenderer", ParentName = "[Inherited] ParticleSystemRenderer Get")][VisualLogicBlockDescription("Return hideFlags (HideFlags) property of ParticleSystemRenderer")]
    public class ParticleSystemRendererhideFlagsGet : LogicBlock
    {
        public Variable ParticleSystemRendererIn = null;

        [Parameter(VariableType.Out, typeof(HideFlags), Name = "hideFlags")]
        public Variable hideflagsOut = null;

        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage = null;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            ParticleSystemRenderer particlesystemrenderer = ParticleSystemRendererIn.Value as ParticleSystemRenderer;
            bool isNotNull = particlesystemrenderer != null;
            if (isNotNull == false)
            {
                errorMessage.Value = "ParticleSystemRenderer is NULL";
                ActivateTrigger("Error");
            }

            else if (isNotNull)
            {
                // Only the renderer's own flags are read; the GameObject keeps separate HideFlags
                // that this block does not report.
                hideflagsOut.Value = particlesystemrenderer.hideFlags;
                ActivateTrigger();

            }
        }
    }

    /// <summary>
    /// Returns the GUITexture shortcut of the renderer's GameObject; the error branch covers only a
    /// missing renderer, not a missing GUITexture.
    /// </summary>
    [System.ObsoleteAttribute][VisualLogicBlock("guiTexture", "UnityEngine/ParticleSystemRenderer", ParentName = "[Inherited] ParticleSystemRenderer Get")][VisualLogicBlockDescription("Return guiTexture (GUITexture) property of ParticleSystemRenderer")]
    public class ParticleSystemRendererguiTextureGet : LogicBlock
    {
        public Variable ParticleSystemRendererIn = null;

        [Parameter(VariableType.Out, typeof(GUITexture), Name = "guiTexture")]
        public Variable guitextureOut = null;

        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage = null;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            ParticleSystemRenderer particlesystemrenderer = ParticleSystemRendererIn.Value as ParticleSystemRenderer;
            bool isNotNull = particlesystemrenderer != null;
            if (isNotNull == false)
            {
                errorMessage.Value = "ParticleSystemRenderer is NULL";
                ActivateTrigger("Error");
            }

            else if (isNotNull)
            {
                // No check follows this read, so a null result still takes the success path with a
                // null guitextureOut.
                guitextureOut.Value = particlesystemrenderer.guiTexture;
                ActivateTrigger();

            }
        }
    }

    /// <summary>
    /// Returns the GameObject that owns the renderer, a handy bridge from a renderer input to
    /// GameObject-level blocks.
    /// </summary>
    [System.ObsoleteAttribute][VisualLogicBlock("gameObject", "UnityEngine/ParticleSystemRenderer", ParentName = "[Inherited] ParticleSystemRenderer Get")][VisualLogicBlockDescription("Return gameObject (GameObject) property of ParticleSystemRenderer")]
    public class ParticleSystemRenderergameObjectGet : LogicBlock
    {
        public Variable ParticleSystemRendererIn = null;

        [Parameter(VariableType.Out, typeof(GameObject), Name = "gameObject")]
        public Variable gameobjectOut = null;

        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage = null;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            ParticleSystemRenderer particlesystemrenderer = ParticleSystemRendererIn.Value as ParticleSystemRenderer;
            bool isNotNull = particlesystemrenderer != null;
            if (isNotNull == false)
            {
                errorMessage.Value = "ParticleSystemRenderer is NULL";
                ActivateTrigger("Error");
            }

            else if (isNotNull)
            {
                // A renderer that passed the null check is attached to a GameObject, so this
                // output is filled whenever the success trigger fires.
                gameobjectOut.Value = particlesystemrenderer.gameObject;
                ActivateTrigger();

            }
        }
    }

    /// <summary>
    /// Reads the HingeJoint shortcut; as with the other component shortcuts, the success path runs
    /// even when no joint is attached.
    /// </summary>
    [System.ObsoleteAttribute][VisualLogicBlock("hingeJoint", "UnityEngine/ParticleSystemRenderer", ParentName = "[Inherited] ParticleSystemRenderer Get")][VisualLogicBlockDescription("Return hingeJoint (HingeJoint) property of ParticleSystemRenderer")]
    public class ParticleSystemRendererhingeJointGet : LogicBlock
    {
        public Variable ParticleSystemRendererIn = null;

        [Parameter(VariableType.Out, typeof(HingeJoint), Name = "hingeJoint")]
        public Variable hingejointOut = null;

        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage = null;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            ParticleSystemRenderer particlesystemrenderer = ParticleSystemRendererIn.Value as ParticleSystemRenderer;
            bool isNotNull = particlesystemrenderer != null;
            if (isNotNull == false)
            {
                errorMessage.Value = "ParticleSystemRenderer is NULL";
                ActivateTrigger("Error");
            }

            else if (isNotNull)
            {
                // A null joint is written out as-is, so a block that consumes hingejointOut has to
                // handle null itself.
                hingejointOut.Value = particlesystemrenderer.hingeJoint;
                ActivateTrigger();

            }
        }
    }

    /// <summary>
    /// Reads the particleEmitter shortcut of the owning GameObject, again without any null check on
    /// the result.
    /// </summary>
    [System.ObsoleteAttribute][VisualLogicBlock("particleEmitter", "UnityEngine/ParticleSystemRenderer", ParentName = "[Inherited] ParticleSystemRenderer Get")][VisualLogicBlockDescription("Return particleEmitter (ParticleEmitter) property of ParticleSystemRenderer")]
    public class ParticleSystemRendererparticleEmitterGet : LogicBlock
    {
        public Variable ParticleSystemRendererIn = null;

        [Parameter(VariableType.Out, typeof(ParticleEmitter), Name = "particleEmitter")]
        public Variable particleemitterOut = null;

        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage = null;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            ParticleSystemRenderer particlesystemrenderer = ParticleSystemRendererIn.Value as ParticleSystemRenderer;
            bool isNotNull = particlesystemrenderer != null;
            if (isNotNull == false)
            {
                errorMessage.Value = "ParticleSystemRenderer is NULL";
                ActivateTrigger("Error");
            }

            else if (isNotNull)
            {
                // The success trigger fires even when the result is null, so the error trigger
                // alone does not show whether an emitter exists.
                particleemitterOut.Value = particlesystemrenderer.particleEmitter;
                ActivateTrigger();

            }
        }
    }

    /// <summary>
    /// Unlike the neighbouring shortcut getters, this block carries no ObsoleteAttribute, so it
    /// appears without a deprecation mark.
    /// </summary>
    [VisualLogicBlock("particleSystem", "UnityEngine/ParticleSystemRenderer", ParentName = "[Inherited] ParticleSystemRenderer Get")][VisualLogicBlockDescription("Return particleSystem (ParticleSystem) property of ParticleSystemRenderer")]
    public class ParticleSystemRendererparticleSystemGet : LogicBlock
    {
        public Variable ParticleSystemRendererIn = null;

        [Parameter(VariableType.Out, typeof(ParticleSystem), Name = "particleSystem")]
        public Variable particlesystemOut = null;

        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage = null;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            ParticleSystemRenderer particlesystemrenderer = ParticleSystemRendererIn.Value as ParticleSystemRenderer;
            bool isNotNull = particlesystemrenderer != null;
            if (isNotNull == false)
            {
                errorMessage.Value = "ParticleSystemRenderer is NULL";
                ActivateTrigger("Error");
            }

            else if (isNotNull)
            {
                // Returns the ParticleSystem paired with this renderer; the renderer check above
                // is the only failure case handled.
                particlesystemOut.Value = particlesystemrenderer.particleSystem;
                ActivateTrigger();

            }
        }
    }

    /// <summary>
    /// Reads the 3D Collider shortcut of the owning GameObject; a missing collider yields null on
    /// the success path.
    /// </summary>
    [System.ObsoleteAttribute][VisualLogicBlock("collider", "UnityEngine/ParticleSystemRenderer", ParentName = "[Inherited] ParticleSystemRenderer Get")][VisualLogicBlockDescription("Return collider (Collider) property of ParticleSystemRenderer")]
    public class ParticleSystemRenderercolliderGet : LogicBlock
    {
        public Variable ParticleSystemRendererIn = null;

        [Parameter(VariableType.Out, typeof(Collider), Name = "collider")]
        public Variable colliderOut = null;

        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage = null;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            ParticleSystemRenderer particlesystemrenderer = ParticleSystemRendererIn.Value as ParticleSystemRenderer;
            bool isNotNull = particlesystemrenderer != null;
            if (isNotNull == false)
            {
                errorMessage.Value = "ParticleSystemRenderer is NULL";
                ActivateTrigger("Error");
            }

            else if (isNotNull)
            {
                // The value is written without a type check, matching the Collider type declared
                // on colliderOut.
                colliderOut.Value = particlesystemrenderer.collider;
                ActivateTrigger();

            }
        }
    }

    /// <summary>
    /// 2D counterpart of the collider getter, not marked obsolete; its output is typed Collider2D.
    /// </summary>
    [VisualLogicBlock("collider2D", "UnityEngine/ParticleSystemRenderer", ParentName = "[Inherited] ParticleSystemRenderer Get")][VisualLogicBlockDescription("Return collider2D (Collider2D) property of ParticleSystemRenderer")]
    public class ParticleSystemRenderercollider2DGet : LogicBlock
    {
        public Variable ParticleSystemRendererIn = null;

        [Parameter(VariableType.Out, typeof(Collider2D), Name = "collider2D")]
        public Variable collider2dOut = null;

        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage = null;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            ParticleSystemRenderer particlesystemrenderer = ParticleSystemRendererIn.Value as ParticleSystemRenderer;
            bool isNotNull = particlesystemrenderer != null;
            if (isNotNull == false)
            {
                errorMessage.Value = "ParticleSystemRenderer is NULL";
                ActivateTrigger("Error");
            }

            else if (isNotNull)
            {
                // Returns null with the success trigger when no Collider2D is attached, just as
                // the 3D version does.
                collider2dOut.Value = particlesystemrenderer.collider2D;
                ActivateTrigger();

            }
        }
    }

    /// <summary>
    /// Invokes Render with an int argument; the description lists material as both input and output
    /// because the block echoes the argument back out.
    /// </summary>
    [VisualLogicBlock("Render", "UnityEngine/ParticleSystemRenderer", ParentName = "[Inherited] ParticleSystemRenderer Do")][VisualLogicBlockDescription("ParticleSystemRenderer.Render()\r\n\r\nInput parameters:\r\n - ParticleSystemRenderer Instance (ParticleSystemRenderer)\r\n - material (Int32)\r\n\r\nOutput parameters:\r\n - material (Int32)\r\n")]
    public class ParticleSystemRendererRenderDo : LogicBlock
    {
        /// <summary>
        /// Same renderer input as the property blocks; In checks it against null directly instead
        /// of through a bool.
        /// </summary>
        public Variable ParticleSystemRendererIn = null;

        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage = null;

        [Parameter(VariableType.In, typeof(int), Name = "material")]
        public Variable materialIn = null;

        /// <summary>
        /// Shares the display name "material" with materialIn; it only mirrors the input, since
        /// Render returns nothing.
        /// </summary>
        [Parameter(VariableType.Out, typeof(int), Name = "material")]
        public Variable materialOut = null;

        /// <summary>
        /// Holds the renderer instance after the call, not a return value of Render.
        /// </summary>
        public Variable result = null;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            ParticleSystemRenderer particlesystemrenderer = ParticleSystemRendererIn.Value as ParticleSystemRenderer;
            // Unity's overloaded == also treats a destroyed renderer as null here; this block
            // family's message reads "Instance is NULL".
            if (particlesystemrenderer == null)
            {
                errorMessage.Value = "ParticleSystemRenderer Instance is NULL";
                ActivateTrigger("Error");
            }

            else
            {
                // The int cast unboxes materialIn; a null value throws NullReferenceException, so
                // Render is not called and no outputs change.
                particlesystemrenderer.Render((int)materialIn.Value);
                // Copies the boxed argument unchanged; for example, an input of 2 gives
                // materialOut 2 after the call.
                materialOut.Value = materialIn.Value;
                // Hands the renderer on through result so a following Do block can act on the same
                // instance.
                result.Value = particlesystemrenderer;
                ActivateTrigger();
            }
        }
    }

    /// <summary>
    /// Applies a MaterialPropertyBlock's values to the renderer as per-renderer overrides of its
    /// material properties.
    /// </summary>
    [VisualLogicBlock("SetPropertyBlock", "UnityEngine/ParticleSystemRenderer", ParentName = "[Inherited] ParticleSystemRenderer Do")][VisualLogicBlockDescription("ParticleSystemRenderer.SetPropertyBlock()\r\n\r\nInput parameters:\r\n - ParticleSystemRenderer Instance (ParticleSystemRenderer)\r\n - properties (MaterialPropertyBlock)\r\n\r\nOutput parameters:\r\n - properties (MaterialPropertyBlock)\r\n")]
    public class ParticleSystemRendererSetPropertyBlockDo : LogicBlock
    {
        public Variable ParticleSystemRendererIn = null;

        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage = null;

        /// <summary>
        /// The block whose values are applied; In casts it to MaterialPropertyBlock, so another
        /// type throws InvalidCastException there.
        /// </summary>
        [Parameter(VariableType.In, typeof(MaterialPropertyBlock), Name = "properties")]
        public Variable propertiesIn = null;

        [Parameter(VariableType.Out, typeof(MaterialPropertyBlock), Name = "properties")]
        public Variable propertiesOut = null;

        public Variable result = null;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            ParticleSystemRenderer particlesystemrenderer = ParticleSystemRendererIn.Value as ParticleSystemRenderer;
            if (particlesystemrenderer == null)
            {
                errorMessage.Value = "ParticleSystemRenderer Instance is NULL";
                ActivateTrigger("Error");
            }

            else
            {
                // Unity copies the block's values into the renderer, so later edits to the same
                // block object take effect only after another SetPropertyBlock call.
                particlesystemrenderer.SetPropertyBlock((MaterialPropertyBlock)propertiesIn.Value);
                // Passes on the same block object that was applied, letting the graph edit it and
                // apply it again.
                propertiesOut.Value = propertiesIn.Value;
                // The renderer goes to result, the same chaining output the Render block uses.
                result.Value = particlesystemrenderer;
                ActivateTrigger();
            }
        }
    }

    /// <summary>
    /// Reads the renderer's per-renderer property overrides into a caller-supplied
    /// MaterialPropertyBlock.
    /// </summary>
    [VisualLogicBlock("GetPropertyBlock", "UnityEngine/ParticleSystemRenderer", ParentName = "[Inherited] ParticleSystemRenderer Do")][VisualLogicBlockDescription("ParticleSystemRenderer.GetPropertyBlock()\r\n\r\nInput parameters:\r\n - ParticleSystemRenderer Instance (ParticleSystemRenderer)\r\n - dest (MaterialPropertyBlock)\r\n\r\nOutput parameters:\r\n - dest (MaterialPropertyBlock)\r\n")]
    public class ParticleSystemRendererGetPropertyBlockDo : LogicBlock
    {
        public Variable ParticleSystemRendererIn = null;

        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage = null;

        /// <summary>
        /// The block to fill; the call writes into this existing object, so the graph must supply
        /// an instance rather than expect one to be created.
        /// </summary>
        [Parameter(VariableType.In, typeof(MaterialPropertyBlock), Name = "dest")]
        public Variable destIn = null;

        [Parameter(VariableType.Out, typeof(MaterialPropertyBlock), Name = "dest")]
        public Variable destOut = null;

        public Variable result = null;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            ParticleSystemRenderer particlesystemrenderer = ParticleSystemRendererIn.Value as ParticleSystemRenderer;
            if (particlesystemrenderer == null)
            {
                errorMessage.Value = "ParticleSystemRenderer Instance is NULL";
                ActivateTrigger("Error");
            }

            else
            {
                // GetPropertyBlock overwrites dest's contents with the renderer's current
                // overrides; for example, after one SetPropertyBlock carrying a colour, this call
                // leaves that colour in dest.
                particlesystemrenderer.GetPropertyBlock((MaterialPropertyBlock)destIn.Value);
                // destOut refers to the same object passed in, now holding the renderer's values,
                // because the call fills it in place.
                destOut.Value = destIn.Value;
                result.Value = particlesystemrenderer;
                // Fires only after dest is filled and result is set, so success-path blocks read
                // the copied properties.
                ActivateTrigger();
            }
        }
    }
}
