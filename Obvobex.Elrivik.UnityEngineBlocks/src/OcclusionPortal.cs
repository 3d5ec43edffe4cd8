/*
 * Exposes members that OcclusionPortal inherits from Component and UnityEngine.Object as visual
 * logic blocks. Each block is a LogicBlock subclass whose Variable fields are its inputs and
 * outputs. At initialization every block registers "Exit" and "Error" triggers. When its In entry
 * trigger runs, it reads OcclusionPortalIn and sends a missing or non-portal value to "Error" with
 * a message. Otherwise it reads a property, writes a property, or calls GetComponent. Setters also
 * pass the same instance on through OcclusionPortalOut so later blocks can keep working on it.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks {
    using System;
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;

    /// <summary>
    /// ParentName puts this block under the "Do" group, while the getters and setters below sit
    /// under "Get" and "Set" parents in the same "UnityEngine/OcclusionPortal" category.
    /// </summary>
    [VisualLogicBlock("GetComponent", "UnityEngine/OcclusionPortal", ParentName = "[Inherited] OcclusionPortal Do")]
    [VisualLogicBlockDescription(@"OcclusionPortal.GetComponent()

Input parameters:
 - OcclusionPortal Instance (OcclusionPortal)
 - type (Type)

Output parameters:
 - type (Type)
 - result (Component)
")]
    [Obsolete]
    public class OcclusionPortalGetComponentDo : LogicBlock {
        
        /// <summary>
        /// The portal to query. In reads it with an as cast, so any value that is not an
        /// OcclusionPortal is handled exactly like null.
        /// </summary>
        public Variable OcclusionPortalIn;

        /// <summary>
        /// Written only on the failure path. A successful run does not clear it, so text from an
        /// earlier failed run can remain; read it only after "Error" has fired.
        /// </summary>
        [Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
        public Variable errorMessage;

        /// <summary>
        /// Must hold a System.Type. The explicit cast in In throws for any other kind of value, and
        /// nothing here catches that exception, so neither trigger fires in that case.
        /// </summary>
        [Parameter(VariableType.Input, typeof(Type), Name = "type")]
        public Variable typeIn;
        /// <summary>
        /// Echoes typeIn unchanged so a following block can reuse the same Type without being wired
        /// back to its original source.
        /// </summary>
        [Parameter(VariableType.Output, typeof(Type), Name = "type")]
        public Variable typeOut;
        /// <summary>
        /// Holds GetComponent's answer. When the portal's GameObject has no component of the
        /// requested type, Unity returns null, and the block still leaves through the normal path
        /// rather than "Error".
        /// </summary>
        [Parameter(VariableType.Output, typeof(UnityEngine.Component), Name = "result")]
        public Variable result;
        
        /// <summary>
        /// Declares the two outgoing triggers a graph can connect to. "Error" is the one In fires
        /// by name on failure; every block in this file registers the same pair.
        /// </summary>
        public override void OnInitializeDefaultData() {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In() {
            // Because __input is typed OcclusionPortal, the null test below uses
            // UnityEngine.Object equality. A portal whose object has been destroyed therefore also
            // compares equal to null and takes the Error path.
            var __input = (OcclusionPortalIn.Value as OcclusionPortal);

            // The message is stored before the trigger fires, and the early return leaves result
            // and typeOut holding whatever they had before.
            if(__input == null) {
                // This text differs from the "OcclusionPortal is NULL" used by every other block
                // in the file, which matters to anything that compares messages.
                errorMessage.Value = "OcclusionPortal Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

                // Example: with typeIn holding typeof(Collider), result receives a Collider on the
                // portal's GameObject, or null if there is none. A null typeIn survives the cast
                // and is handed to GetComponent as is.
                result.Value = __input.GetComponent((System.Type)(typeIn.Value));

                    // Assigned only after GetComponent returns, so if that call throws, typeOut
                    // keeps its previous value.
                    typeOut.Value = typeIn.Value;

           
            // The parameterless overload is the success path, reached only once the instance check
            // has passed and both outputs are written.
            ActivateTrigger();
        }
    }

    [VisualLogicBlock("gameObject", "UnityEngine/OcclusionPortal", ParentName = "[Inherited] OcclusionPortal Get")]
    [VisualLogicBlockDescription("Return gameObject (GameObject) property of OcclusionPortal")]
    [Obsolete]
    public class OcclusionPortalgameObjectGet : LogicBlock
    {
        
        /// <summary>
        /// Same input contract as the GetComponent block: null, destroyed or non-portal values all
        /// lead to "Error".
        /// </summary>
        public Variable OcclusionPortalIn;


        /// <summary>
        /// The GameObject the portal component is attached to.
        /// </summary>
        [Parameter(VariableType.Output, typeof(GameObject), Name = "gameObject")]
        public Variable gameobjectOut;

        [Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            var __input = (OcclusionPortalIn.Value as OcclusionPortal);

            if (__input == null)
            {
                errorMessage.Value = "OcclusionPortal is NULL";
                ActivateTrigger("Error");
                return;
            }
            
                // Only the input is validated; the property value is copied across without further
                // checks.
                gameobjectOut.Value = __input.gameObject;
            
            ActivateTrigger();
        }

    }

    [VisualLogicBlock("name", "UnityEngine/OcclusionPortal", ParentName = "[Inherited] OcclusionPortal Get")]
    [VisualLogicBlockDescription("Return name (String) property of OcclusionPortal")]
    [Obsolete]
    public class OcclusionPortalnameGet : LogicBlock
    {
        
        /// <summary>
        /// Read with the same as cast and null test as the other getters.
        /// </summary>
        public Variable OcclusionPortalIn;


        /// <summary>
        /// Because name on a component reads the name of its GameObject, this output matches that
        /// object's name.
        /// </summary>
        [Parameter(VariableType.Output, typeof(String), Name = "name")]
        public Variable nameOut;

        [Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            var __input = (OcclusionPortalIn.Value as OcclusionPortal);

            if (__input == null)
            {
                errorMessage.Value = "OcclusionPortal is NULL";
                ActivateTrigger("Error");
                return;
            }
            
                // Strings are immutable, so later renames of the GameObject do not change the
                // value already stored in nameOut.
                nameOut.Value = __input.name;
            
            ActivateTrigger();
        }

    }

    [VisualLogicBlock("tag", "UnityEngine/OcclusionPortal", ParentName = "[Inherited] OcclusionPortal Get")]
    [VisualLogicBlockDescription("Return tag (String) property of OcclusionPortal")]
    [Obsolete]
    public class OcclusionPortaltagGet : LogicBlock
    {
        
        public Variable OcclusionPortalIn;


        /// <summary>
        /// Component.tag reads the tag of the portal's GameObject, so every component on that
        /// object yields the same value.
        /// </summary>
        [Parameter(VariableType.Output, typeof(String), Name = "tag")]
        public Variable tagOut;

        [Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            var __input = (OcclusionPortalIn.Value as OcclusionPortal);

            if (__input == null)
            {
                errorMessage.Value = "OcclusionPortal is NULL";
                ActivateTrigger("Error");
                return;
            }
            
                // Copied as it stands; this block neither trims nor validates the tag.
                tagOut.Value = __input.tag;
            
            ActivateTrigger();
        }

    }

    [VisualLogicBlock("tag", "UnityEngine/OcclusionPortal", ParentName = "[Inherited] OcclusionPortal Set")]
    [VisualLogicBlockDescription("Sets tag (String) property of OcclusionPortal")]
    [Obsolete]
    public class OcclusionPortaltagSet : LogicBlock {
        
        /// <summary>
        /// The portal to modify. After the write, this same reference is passed on through
        /// OcclusionPortalOut.
        /// </summary>
        public Variable OcclusionPortalIn;


        /// <summary>
        /// Cast directly to string with no conversion. A value that is not a string throws before
        /// the tag changes, while null passes the cast and reaches the tag setter.
        /// </summary>
        [Parameter(VariableType.Input, typeof(String), Name = "tag")]
        public Variable tagIn;

        /// <summary>
        /// Carries the modified instance itself, not a copy, so downstream blocks see the new tag
        /// on the shared object.
        /// </summary>
        public Variable OcclusionPortalOut;

        [Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In() {
            var __input = (OcclusionPortalIn.Value as OcclusionPortal);

            if(__input == null) {
                errorMessage.Value = "OcclusionPortal is NULL";
                ActivateTrigger("Error");
                return;
            }

                // The write happens before OcclusionPortalOut is assigned. If the setter throws,
                // OcclusionPortalOut keeps its old value and no trigger fires.
                __input.tag = (System.String)(tagIn.Value);
            OcclusionPortalOut.Value = __input;

            ActivateTrigger();
        }
    }

    [VisualLogicBlock("name", "UnityEngine/OcclusionPortal", ParentName = "[Inherited] OcclusionPortal Set")]
    [VisualLogicBlockDescription("Sets name (String) property of OcclusionPortal")]
    [Obsolete]
    public class OcclusionPortalnameSet : LogicBlock {
        
        /// <summary>
        /// The portal to rename, validated the same way as in the tag setter.
        /// </summary>
        public Variable OcclusionPortalIn;


        /// <summary>
        /// Assigning a component's name renames its GameObject, so every component on that object
        /// reports the new name afterwards.
        /// </summary>
        [Parameter(VariableType.Input, typeof(String), Name = "name")]
        public Variable nameIn;

        public Variable OcclusionPortalOut;

        [Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In() {
            var __input = (OcclusionPortalIn.Value as OcclusionPortal);

            if(__input == null) {
                errorMessage.Value = "OcclusionPortal is NULL";
                ActivateTrigger("Error");
                return;
            }

                // Example: nameIn holding "PortalA" renames the portal's GameObject to "PortalA".
                // A nameIn holding a number fails at the cast and leaves the name untouched.
                __input.name = (System.String)(nameIn.Value);
            // Passed on after the rename, so a name getter wired to OcclusionPortalOut returns the
            // new value.
            OcclusionPortalOut.Value = __input;

            ActivateTrigger();
        }
    }

    [VisualLogicBlock("hideFlags", "UnityEngine/OcclusionPortal", ParentName = "[Inherited] OcclusionPortal Get")]
    [VisualLogicBlockDescription("Return hideFlags (HideFlags) property of OcclusionPortal")]
    [Obsolete]
    public class OcclusionPortalhideFlagsGet : LogicBlock
    {
        
        public Variable OcclusionPortalIn;


        /// <summary>
        /// Carries the HideFlags enum value read from the portal.
        /// </summary>
        [Parameter(VariableType.Output, typeof(HideFlags), Name = "hideFlags")]
        public Variable hideflagsOut;

        [Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            var __input = (OcclusionPortalIn.Value as OcclusionPortal);

            if (__input == null)
            {
                errorMessage.Value = "OcclusionPortal is NULL";
                ActivateTrigger("Error");
                return;
            }
            
                // hideFlags belongs to the component object itself, unlike name and tag above,
                // which forward to the GameObject.
                hideflagsOut.Value = __input.hideFlags;
            
            ActivateTrigger();
        }

    }

    [VisualLogicBlock("hideFlags", "UnityEngine/OcclusionPortal", ParentName = "[Inherited] OcclusionPortal Set")]
    [VisualLogicBlockDescription("Sets hideFlags (HideFlags) property of OcclusionPortal")]
    [Obsolete]
    public class OcclusionPortalhideFlagsSet : LogicBlock {
        
        public Variable OcclusionPortalIn;


        /// <summary>
        /// Converted in In with an explicit cast to HideFlags. A value the cast cannot handle
        /// throws before the flags change.
        /// </summary>
        [Parameter(VariableType.Input, typeof(HideFlags), Name = "hideFlags")]
        public Variable hideFlagsIn;

        public Variable OcclusionPortalOut;

        [Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In() {
            var __input = (OcclusionPortalIn.Value as OcclusionPortal);

            if(__input == null) {
                errorMessage.Value = "OcclusionPortal is NULL";
                ActivateTrigger("Error");
                return;
            }

                // Replaces the whole flag set rather than merging with the current flags. To add a
                // single flag, read hideFlags first and combine the bits before feeding this
                // block.
                __input.hideFlags = (UnityEngine.HideFlags)(hideFlagsIn.Value);
            // Forwarded after the assignment so a following hideFlags getter on OcclusionPortalOut
            // reports the replaced set.
            OcclusionPortalOut.Value = __input;

            ActivateTrigger();
        }
    }
    
    [VisualLogicBlock("collider", "UnityEngine/OcclusionPortal", ParentName = "[Inherited] OcclusionPortal Get")]
    [VisualLogicBlockDescription("Return collider (Collider) property of OcclusionPortal")]
    [Obsolete]
    public class OcclusionPortalcolliderGet : LogicBlock
    {
        
        public Variable OcclusionPortalIn;


        /// <summary>
        /// Typed as Collider for the graph editor. The block itself never inspects the value it
        /// writes here.
        /// </summary>
        [Parameter(VariableType.Output, typeof(Collider), Name = "collider")]
        public Variable colliderOut;

        [Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            var __input = (OcclusionPortalIn.Value as OcclusionPortal);

            if (__input == null)
            {
                errorMessage.Value = "OcclusionPortal is NULL";
                ActivateTrigger("Error");
                return;
            }
            
                // Whatever the property yields, including null, is written, and the success
                // trigger fires regardless.
                colliderOut.Value = __input.collider;
            
            ActivateTrigger();
        }

    }
    
    /// <summary>
    /// Unlike most blocks here, this one carries no Obsolete attribute; otherwise it follows the
    /// same getter pattern.
    /// </summary>
    [VisualLogicBlock("collider2D", "UnityEngine/OcclusionPortal", ParentName = "[Inherited] OcclusionPortal Get")]
    [VisualLogicBlockDescription("Return collider2D (Collider2D) property of OcclusionPortal")]
    public class OcclusionPortalcollider2DGet : LogicBlock
    {
        
        public Variable OcclusionPortalIn;


        [Parameter(VariableType.Output, typeof(Collider2D), Name = "collider2D")]
        public Variable collider2dOut;

        [Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            var __input = (OcclusionPortalIn.Value as OcclusionPortal);

            if (__input == null)
            {
                errorMessage.Value = "OcclusionPortal is NULL";
                ActivateTrigger("Error");
                return;
            }
            
                // A null collider2D is not treated as an error; downstream blocks must test
                // collider2dOut themselves.
                collider2dOut.Value = __input.collider2D;
            
            ActivateTrigger();
        }

    }
    
    [VisualLogicBlock("particleEmitter", "UnityEngine/OcclusionPortal", ParentName = "[Inherited] OcclusionPortal Get")]
    [VisualLogicBlockDescription("Return particleEmitter (ParticleEmitter) property of OcclusionPortal")]
    [Obsolete]
    public class OcclusionPortalparticleEmitterGet : LogicBlock
    {
        
        public Variable OcclusionPortalIn;


        /// <summary>
        /// Typed as ParticleEmitter for the graph editor; the property read in In supplies its
        /// value.
        /// </summary>
        [Parameter(VariableType.Output, typeof(ParticleEmitter), Name = "particleEmitter")]
        public Variable particleemitterOut;

        [Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            var __input = (OcclusionPortalIn.Value as OcclusionPortal);

            if (__input == null)
            {
                errorMessage.Value = "OcclusionPortal is NULL";
                ActivateTrigger("Error");
                return;
            }
            
                // Same pattern as the other getters: one property read, with no check on its
                // result.
                particleemitterOut.Value = __input.particleEmitter;
            
            ActivateTrigger();
        }

    }
    
    /// <summary>
    /// Also without an Obsolete attribute, like the collider2D getter.
    /// </summary>
    [VisualLogicBlock("particleSystem", "UnityEngine/OcclusionPortal", ParentName = "[Inherited] OcclusionPortal Get")]
    [VisualLogicBlockDescription("Return particleSystem (ParticleSystem) property of OcclusionPortal")]
    public class OcclusionPortalparticleSystemGet : LogicBlock
    {
        
        public Variable OcclusionPortalIn;


        [Parameter(VariableType.Output, typeof(ParticleSystem), Name = "particleSystem")]
        public Variable particlesystemOut;

        [Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            var __input = (OcclusionPortalIn.Value as OcclusionPortal);

            if (__input == null)
            {
                errorMessage.Value = "OcclusionPortal is NULL";
                ActivateTrigger("Error");
                return;
            }
            
                // Only OcclusionPortalIn is checked; particlesystemOut may still end up null on
                // the success path.
                particlesystemOut.Value = __input.particleSystem;
            
            ActivateTrigger();
        }

    }
    
    [VisualLogicBlock("audio", "UnityEngine/OcclusionPortal", ParentName = "[Inherited] OcclusionPortal Get")]
    [VisualLogicBlockDescription("Return audio (AudioSource) property of OcclusionPortal")]
    [Obsolete]
    public class OcclusionPortalaudioGet : LogicBlock
    {
        
        public Variable OcclusionPortalIn;


        /// <summary>
        /// Typed as AudioSource for the graph editor.
        /// </summary>
        [Parameter(VariableType.Output, typeof(AudioSource), Name = "audio")]
        public Variable audioOut;

        [Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            var __input = (OcclusionPortalIn.Value as OcclusionPortal);

            if (__input == null)
            {
                errorMessage.Value = "OcclusionPortal is NULL";
                ActivateTrigger("Error");
                return;
            }
            
                // Stores a reference, so later changes made to that AudioSource are visible
                // through audioOut.
                audioOut.Value = __input.audio;
            
            ActivateTrigger();
        }

    }
    
    [VisualLogicBlock("guiText", "UnityEngine/OcclusionPortal", ParentName = "[Inherited] OcclusionPortal Get")]
    [VisualLogicBlockDescription("Return guiText (GUIText) property of OcclusionPortal")]
    [Obsolete]
    public class OcclusionPortalguiTextGet : LogicBlock
    {
        
        public Variable OcclusionPortalIn;


        /// <summary>
        /// Typed as GUIText for the graph editor.
        /// </summary>
        [Parameter(VariableType.Output, typeof(GUIText), Name = "guiText")]
        public Variable guitextOut;

        [Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            var __input = (OcclusionPortalIn.Value as OcclusionPortal);

            if (__input == null)
            {
                errorMessage.Value = "OcclusionPortal is NULL";
                ActivateTrigger("Error");
                return;
            }
            
                // Overwritten on every successful run, including with null.
                guitextOut.Value = __input.guiText;
            
            ActivateTrigger();
        }

    }
    
    [VisualLogicBlock("guiTexture", "UnityEngine/OcclusionPortal", ParentName = "[Inherited] OcclusionPortal Get")]
    [VisualLogicBlockDescription("Return guiTexture (GUITexture) property of OcclusionPortal")]
    [Obsolete]
    public class OcclusionPortalguiTextureGet : LogicBlock
    {
        
        public Variable OcclusionPortalIn;


        /// <summary>
        /// Typed as GUITexture for the graph editor.
        /// </summary>
        [Parameter(VariableType.Output, typeof(GUITexture), Name = "guiTexture")]
        public Variable guitextureOut;

        [Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            var __input = (OcclusionPortalIn.Value as OcclusionPortal);

            if (__input == null)
            {
                errorMessage.Value = "OcclusionPortal is NULL";
                ActivateTrigger("Error");
                return;
            }
            
                // Same unchecked copy as the guiText getter above.
                guitextureOut.Value = __input.guiTexture;
            
            ActivateTrigger();
        }

    }
    
    [VisualLogicBlock("hingeJoint", "UnityEngine/OcclusionPortal", ParentName = "[Inherited] OcclusionPortal Get")]
    [VisualLogicBlockDescription("Return hingeJoint (HingeJoint) property of OcclusionPortal")]
    [Obsolete]
    public class OcclusionPortalhingeJointGet : LogicBlock
    {
        
        public Variable OcclusionPortalIn;


        /// <summary>
        /// Typed as HingeJoint for the graph editor.
        /// </summary>
        [Parameter(VariableType.Output, typeof(HingeJoint), Name = "hingeJoint")]
        public Variable hingejointOut;

        [Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            var __input = (OcclusionPortalIn.Value as OcclusionPortal);

            if (__input == null)
            {
                errorMessage.Value = "OcclusionPortal is NULL";
                ActivateTrigger("Error");
                return;
            }
            
                // A null result leaves through the normal path, the same as in every getter here.
                hingejointOut.Value = __input.hingeJoint;
            
            ActivateTrigger();
        }

    }
    
    [VisualLogicBlock("networkView", "UnityEngine/OcclusionPortal", ParentName = "[Inherited] OcclusionPortal Get")]
    [VisualLogicBlockDescription("Return networkView (NetworkView) property of OcclusionPortal")]
    [Obsolete]
    public class OcclusionPortalnetworkViewGet : LogicBlock
    {
        
        public Variable OcclusionPortalIn;


        /// <summary>
        /// Typed as NetworkView for the graph editor.
        /// </summary>
        [Parameter(VariableType.Output, typeof(NetworkView), Name = "networkView")]
        public Variable networkviewOut;

        [Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            var __input = (OcclusionPortalIn.Value as OcclusionPortal);

            if (__input == null)
            {
                errorMessage.Value = "OcclusionPortal is NULL";
                ActivateTrigger("Error");
                return;
            }
            
                // As in every block here, this output is overwritten on each successful run, and
                // errorMessage is left unchanged on success.
                networkviewOut.Value = __input.networkView;
            
            ActivateTrigger();
        }

    }
}
