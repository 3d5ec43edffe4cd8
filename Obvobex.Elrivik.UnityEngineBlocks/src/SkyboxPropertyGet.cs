/*
 * Exposes members of Unity's Skybox component to a visual logic graph as blocks, one class per
 * property getter, property setter or component lookup. Every block follows the same path.
 * OnInitializeDefaultData registers the "Exit" and "Error" output triggers. Then the In entry
 * trigger reads the Skybox from SkyboxIn; if it is missing, In writes a message to errorMessage
 * and fires "Error". Otherwise In reads or writes one member, or calls a GetComponent variant,
 * stores the results in its output variables and fires the parameterless ActivateTrigger. The
 * classes share no state; each instance touches only its own Variable fields.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using Debug = UnityEngine.Debug;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
#pragma warning disable 612

    [System.ObsoleteAttribute]
    [VisualLogicBlockDescription("Return hideFlags (HideFlags) property of Skybox")]
    [VisualLogicBlock("hideFlags", path: "UnityEngine/Skybox",ParentName = "[Inherited] Skybox Get")]
    public class SkyboxhideFlagsGet : LogicBlock
    {
        /// <summary>
        /// Source Skybox. In casts its value with as, so a value of any other type is treated the
        /// same as a missing Skybox and takes the Error path.
        /// </summary>
        public Variable SkyboxIn;

        /// <summary>
        /// Receives the Skybox's hideFlags only on the success path. After an Error run it keeps
        /// whatever value it held before.
        /// </summary>
        [Parameter(VariableType.Out, typeof(HideFlags), Name = "hideFlags")]
        public Variable hideflagsOut;

        /// <summary>
        /// Written only when the Skybox is missing. A successful run does not clear it, so a
        /// message from an earlier failed run can remain.
        /// </summary>
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        /// <summary>
        /// Declares both outputs before any run, so the triggers that In fires already exist on the
        /// block.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // The as cast yields null for a missing value or a non-Skybox value instead of
            // throwing, so both cases reach the same check below.
            Skybox skyboxRef = SkyboxIn.Value as Skybox;

            // Casting both sides to UnityEngine.Object selects Unity's overloaded inequality,
            // which also reports a destroyed Skybox as null. A plain reference check would let a
            // destroyed component through, and the property read would then fail.
            bool nullTest = ((UnityEngine.Object)skyboxRef != (UnityEngine.Object)null);

            // Returns before touching the Skybox. The property output stays unchanged and only
            // errorMessage is written.
            if (!nullTest)
            {
                errorMessage.Value = "Skybox is NULL";
                ActivateTrigger("Error");
                return;
            }

            // Always true here, because the false case has already returned above.
            if (nullTest)
            {
                // Copies the enum value as it is at this moment. Later changes to the Skybox's
                // flags do not show in the output until the block runs again.
                hideflagsOut.Value = skyboxRef.hideFlags;
                ActivateTrigger();
                return;
            }
        }
    }


 
    /// <summary>
    /// Follows the same flow as the hideFlags getter; only the property read and the output type
    /// differ.
    /// </summary>
    [System.ObsoleteAttribute]
    [VisualLogicBlockDescription("Return hingeJoint (HingeJoint) property of Skybox")]
    [VisualLogicBlock("hingeJoint", path: "UnityEngine/Skybox", ParentName = "[Inherited] Skybox Get")]
    public class SkyboxhingeJointGet : LogicBlock
    {
        public Variable SkyboxIn;

        /// <summary>
        /// Holds the HingeJoint on the Skybox's GameObject. Unity yields null when none is
        /// attached.
        /// </summary>
        [Parameter(VariableType.Out, typeof(HingeJoint), Name = "hingeJoint")]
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
            Skybox skyboxRef = SkyboxIn.Value as Skybox;

            bool nullTest = ((UnityEngine.Object)skyboxRef != (UnityEngine.Object)null);

            if (!nullTest)
            {
                errorMessage.Value = "Skybox is NULL";
                ActivateTrigger("Error");
                return;
            }

            if (nullTest)
            {
                // A null joint is not treated as an error. Only a missing Skybox reaches the Error
                // trigger, so later blocks must check this output themselves.
                hingejointOut.Value = skyboxRef.hingeJoint;
                ActivateTrigger();
                return;
            }
        }
    }


 
    [VisualLogicBlockDescription("Return name (String) property of Skybox")]
    [VisualLogicBlock("name", path: "UnityEngine/Skybox", ParentName = "[Inherited] Skybox Get")]
    [System.ObsoleteAttribute]
    public class SkyboxnameGet : LogicBlock
    {
        public Variable SkyboxIn;

        [Parameter(VariableType.Out, typeof(string), Name = "name")]
        public Variable nameOut;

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
            Skybox skyboxRef = SkyboxIn.Value as Skybox;

            bool nullTest = ((UnityEngine.Object)skyboxRef != (UnityEngine.Object)null);

            if (!nullTest)
            {
                errorMessage.Value = "Skybox is NULL";
                ActivateTrigger("Error");
                return;
            }

            if (nullTest)
            {
                // A component's name is the name of its GameObject, so this equals the name that
                // every other component on that object reports.
                nameOut.Value = skyboxRef.name;
                ActivateTrigger();
                return;
            }
        }
    }


    [VisualLogicBlockDescription("Sets hideFlags (HideFlags) property of Skybox")]
    [VisualLogicBlock("hideFlags", path: "UnityEngine/Skybox", ParentName = "[Inherited] Skybox Set")]
    [System.ObsoleteAttribute]
    public class SkyboxhideFlagsSet : LogicBlock
    {
        /// <summary>
        /// Skybox whose flags are changed. A non-Skybox value is treated as missing, as in the
        /// getters.
        /// </summary>
        public Variable SkyboxIn;

        [Parameter(VariableType.In, typeof(HideFlags), Name = "hideFlags")]
        public Variable hideFlagsIn;

        /// <summary>
        /// Written only after the assignment succeeds. It passes on the same Skybox reference, so a
        /// following block can chain further edits on it.
        /// </summary>
        public Variable SkyboxOut;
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
            Skybox skyboxRef = SkyboxIn.Value as Skybox;

            bool nullTest = ((UnityEngine.Object)skyboxRef != (UnityEngine.Object)null);

            if (!nullTest)
            {
                errorMessage.Value = "Skybox is NULL";
                ActivateTrigger("Error");
                return;
            }

            if (nullTest)
            {
                // Unboxes the input directly, so a null input value throws a
                // NullReferenceException here instead of going to the Error trigger.
                skyboxRef.hideFlags = (HideFlags)hideFlagsIn.Value;
                SkyboxOut.Value = skyboxRef;
                ActivateTrigger();
                return;
            }
        }
    }
 
    [VisualLogicBlockDescription("Skybox.GetComponent()\r\n\r\nInput parameters:\r\n - Skybox Instance (Skybox)\r\n - type (Type)\r\n\r\nOutput parameters:\r\n - type (Type)\r\n - result (Component)\r\n")]
    [VisualLogicBlock("GetComponent", path: "UnityEngine/Skybox", ParentName = "[Inherited] Skybox Do")]
    [System.ObsoleteAttribute]
    public class SkyboxGetComponentDo : LogicBlock
    {
        public Variable SkyboxIn;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.In, typeof(Type), Name = "type")]
        public Variable typeIn;
        [Parameter(VariableType.Out, typeof(Type), Name = "type")]
        public Variable typeOut;

        [Parameter(VariableType.Out, typeof(Component), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // Skybox inherits Unity's == overload, so this test also treats a destroyed component
            // as missing, the same as the Object casts in the getter blocks.
            Skybox EntityRef = SkyboxIn.Value as Skybox;
            if (EntityRef == null)
            {
                    // This message text differs from the getter blocks ("Skybox Instance" rather
                    // than "Skybox"), so anything that matches on the text must allow for both
                    // forms.
                    errorMessage.Value = "Skybox Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // Searches the GameObject that hosts the Skybox. If no component of that type is
            // present, Unity returns null and the block still leaves through the normal trigger.
            result.Value = EntityRef.GetComponent((Type)typeIn.Value);
			// Echoes the requested type so later blocks can reuse it without another link to the
			// original input. It is written after the lookup, so it stays unset if GetComponent
			// throws.
			typeOut.Value = typeIn.Value;
			ActivateTrigger();
        }
    }

 
    [VisualLogicBlockDescription("Skybox.GetComponent()\r\n\r\nInput parameters:\r\n - Skybox Instance (Skybox)\r\n - type (String)\r\n\r\nOutput parameters:\r\n - type (String)\r\n - result (Component)\r\n")]
    [VisualLogicBlock("GetComponent", path: "UnityEngine/Skybox", ParentName = "[Inherited] Skybox Do")]
    [System.ObsoleteAttribute]
    public class SkyboxGetComponentDo1 : LogicBlock
    {
        public Variable SkyboxIn;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.In, typeof(string), Name = "type")]
        public Variable typeIn;
        [Parameter(VariableType.Out, typeof(string), Name = "type")]
        public Variable typeOut;

        [Parameter(VariableType.Out, typeof(Component), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            Skybox EntityRef = SkyboxIn.Value as Skybox;
            if (EntityRef == null)
            {
                    errorMessage.Value = "Skybox Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // Looks the component up by its type name instead of a Type. A name that matches
            // nothing gives null and still leaves through the normal trigger.
            result.Value = EntityRef.GetComponent((string)typeIn.Value);
			// Passes the same name string on unchanged. For example, an input of "Camera" also
			// appears on typeOut.
			typeOut.Value = typeIn.Value;
			ActivateTrigger();
        
        }
    }


 
    [VisualLogicBlockDescription("Skybox.GetComponentInChildren()\r\n\r\nInput parameters:\r\n - Skybox Instance (Skybox)\r\n - t (Type)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - result (Component)\r\n")]
    [VisualLogicBlock("GetComponentInChildren", path: "UnityEngine/Skybox", ParentName = "[Inherited] Skybox Do")]
    [System.ObsoleteAttribute]
    public class SkyboxGetComponentInChildrenDo : LogicBlock
    {
        public Variable SkyboxIn;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.In, typeof(Type), Name = "t")]
        public Variable tIn;
        [Parameter(VariableType.Out, typeof(Type), Name = "t")]
        public Variable tOut;

        [Parameter(VariableType.Out, typeof(Component), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            Skybox EntityRef = SkyboxIn.Value as Skybox;
            if (EntityRef == null)
            {
                    errorMessage.Value = "Skybox Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // Checks the Skybox's own GameObject first and then its children, and returns the
            // first match on active objects or null.
            result.Value = EntityRef.GetComponentInChildren((Type)tIn.Value);
			tOut.Value = tIn.Value;
			ActivateTrigger();
        }
    }

 
    [VisualLogicBlockDescription("Skybox.GetComponentsInChildren()\r\n\r\nInput parameters:\r\n - Skybox Instance (Skybox)\r\n - t (Type)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - result (Component[])\r\n")]
    [VisualLogicBlock("GetComponentsInChildren", path: "UnityEngine/Skybox", ParentName = "[Inherited] Skybox Do")]
    [System.ObsoleteAttribute]
    public class SkyboxGetComponentsInChildrenDo : LogicBlock
    {
        public Variable SkyboxIn;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.In, typeof(Type), Name = "t")]
        public Variable tIn;
        [Parameter(VariableType.Out, typeof(Type), Name = "t")]
        public Variable tOut;

        [Parameter(VariableType.Out, typeof(Component[]), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            Skybox EntityRef = SkyboxIn.Value as Skybox;
            if (EntityRef == null)
            {
                    errorMessage.Value = "Skybox Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // Collects every match on the object and its descendants into an array. This overload
            // leaves out components under inactive children.
            result.Value = EntityRef.GetComponentsInChildren((Type)tIn.Value);
			tOut.Value = tIn.Value;
			ActivateTrigger();
        }
    }

 
    [VisualLogicBlockDescription("Skybox.GetComponentsInChildren()\r\n\r\nInput parameters:\r\n - Skybox Instance (Skybox)\r\n - t (Type)\r\n - includeInactive (Boolean)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - includeInactive (Boolean)\r\n - result (Component[])\r\n")]
    [VisualLogicBlock("GetComponentsInChildren", path: "UnityEngine/Skybox", ParentName = "[Inherited] Skybox Do")]
    [System.ObsoleteAttribute]
    public class SkyboxGetComponentsInChildrenDo1 : LogicBlock
    {
        public Variable SkyboxIn;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.In, typeof(Type), Name = "t")]
        public Variable tIn;
        [Parameter(VariableType.Out, typeof(Type), Name = "t")]
        public Variable tOut;
        [Parameter(VariableType.In, typeof(Boolean), Name = "includeInactive")]
        public Variable includeInactiveIn;
        [Parameter(VariableType.Out, typeof(Boolean), Name = "includeInactive")]
        public Variable includeInactiveOut;

        [Parameter(VariableType.Out, typeof(Component[]), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            Skybox EntityRef = SkyboxIn.Value as Skybox;
            if (EntityRef == null)
            {
                    errorMessage.Value = "Skybox Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // The bool is unboxed from the input, so a null includeInactive value throws here. For
            // example, true also gathers components under disabled children, which the overload
            // without the flag skips.
            result.Value = EntityRef.GetComponentsInChildren((Type)tIn.Value, (Boolean)includeInactiveIn.Value);
			tOut.Value = tIn.Value;
			// Echoed after the search, alongside the type, so both inputs are available downstream
			// only on the success path.
			includeInactiveOut.Value = includeInactiveIn.Value;
			ActivateTrigger();
        }
    }

 
    [VisualLogicBlockDescription("Return particleEmitter (ParticleEmitter) property of Skybox")]
    [VisualLogicBlock("particleEmitter", path: "UnityEngine/Skybox", ParentName = "[Inherited] Skybox Get")]
    [System.ObsoleteAttribute]
    public class SkyboxparticleEmitterGet : LogicBlock
    {
        public Variable SkyboxIn;

        [Parameter(VariableType.Out, typeof(ParticleEmitter), Name = "particleEmitter")]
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
            Skybox skyboxRef = SkyboxIn.Value as Skybox;

            bool nullTest = ((UnityEngine.Object)skyboxRef != (UnityEngine.Object)null);

            if (!nullTest)
            {
                errorMessage.Value = "Skybox is NULL";
                ActivateTrigger("Error");
                return;
            }

            if (nullTest)
            {
                // Copies the Skybox's particleEmitter reference, which can be null. As in the
                // other getters, null is not routed to Error.
                particleemitterOut.Value = skyboxRef.particleEmitter;
                ActivateTrigger();
                return;
            }
        }
    }


 
    [VisualLogicBlockDescription("Return gameObject (GameObject) property of Skybox")]
    [VisualLogicBlock("gameObject", path: "UnityEngine/Skybox", ParentName = "[Inherited] Skybox Get")]
    [System.ObsoleteAttribute]
    public class SkyboxgameObjectGet : LogicBlock
    {
        public Variable SkyboxIn;

        [Parameter(VariableType.Out, typeof(GameObject), Name = "gameObject")]
        public Variable gameobjectOut;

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
            Skybox skyboxRef = SkyboxIn.Value as Skybox;

            bool nullTest = ((UnityEngine.Object)skyboxRef != (UnityEngine.Object)null);

            if (!nullTest)
            {
                errorMessage.Value = "Skybox is NULL";
                ActivateTrigger("Error");
                return;
            }

            if (nullTest)
            {
                // The hosting GameObject is always present for a live component, so this block
                // reaches the normal exit whenever the null test passes.
                gameobjectOut.Value = skyboxRef.gameObject;
                ActivateTrigger();
                return;
            }
        }
    }


 
    /// <summary>
    /// Unlike the other classes here, this one carries no ObsoleteAttribute and is not marked
    /// obsolete.
    /// </summary>
    [VisualLogicBlockDescription("Return particleSystem (ParticleSystem) property of Skybox")]
    [VisualLogicBlock("particleSystem", path: "UnityEngine/Skybox", ParentName = "[Inherited] Skybox Get")]
    public class SkyboxparticleSystemGet : LogicBlock
    {
        public Variable SkyboxIn;

        [Parameter(VariableType.Out, typeof(ParticleSystem), Name = "particleSystem")]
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
            Skybox skyboxRef = SkyboxIn.Value as Skybox;

            bool nullTest = ((UnityEngine.Object)skyboxRef != (UnityEngine.Object)null);

            if (!nullTest)
            {
                errorMessage.Value = "Skybox is NULL";
                ActivateTrigger("Error");
                return;
            }

            if (nullTest)
            {
                // Copies the Skybox's particleSystem reference. A null result still leaves through
                // the normal trigger.
                particlesystemOut.Value = skyboxRef.particleSystem;
                ActivateTrigger();
                return;
            }
        }
    }


 
    [VisualLogicBlockDescription("Return tag (String) property of Skybox")]
    [VisualLogicBlock("tag", path: "UnityEngine/Skybox", ParentName = "[Inherited] Skybox Get")]
    [System.ObsoleteAttribute]
    public class SkyboxtagGet : LogicBlock
    {
        public Variable SkyboxIn;

        [Parameter(VariableType.Out, typeof(string), Name = "tag")]
        public Variable tagOut;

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
            Skybox skyboxRef = SkyboxIn.Value as Skybox;

            bool nullTest = ((UnityEngine.Object)skyboxRef != (UnityEngine.Object)null);

            if (!nullTest)
            {
                errorMessage.Value = "Skybox is NULL";
                ActivateTrigger("Error");
                return;
            }

            if (nullTest)
            {
                // The tag belongs to the hosting GameObject, so every component on that object
                // reports the same value.
                tagOut.Value = skyboxRef.tag;
                ActivateTrigger();
                return;
            }
        }
    }


    [VisualLogicBlockDescription("Sets tag (String) property of Skybox")]
    [VisualLogicBlock("tag", path: "UnityEngine/Skybox", ParentName = "[Inherited] Skybox Set")]
    [System.ObsoleteAttribute]
    public class SkyboxtagSet : LogicBlock
    {
        public Variable SkyboxIn;

        [Parameter(VariableType.In, typeof(string), Name = "tag")]
        public Variable tagIn;

        public Variable SkyboxOut;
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
            Skybox skyboxRef = SkyboxIn.Value as Skybox;

            bool nullTest = ((UnityEngine.Object)skyboxRef != (UnityEngine.Object)null);

            if (!nullTest)
            {
                errorMessage.Value = "Skybox is NULL";
                ActivateTrigger("Error");
                return;
            }

            if (nullTest)
            {
                // Unity raises an exception when the tag is not defined in the project's tag list.
                // That exception escapes In rather than reaching the Error trigger, and SkyboxOut
                // stays unwritten.
                skyboxRef.tag = (string)tagIn.Value;
                // Forwards the same instance, so chained blocks see the new tag.
                SkyboxOut.Value = skyboxRef;
                ActivateTrigger();
                return;
            }
        }
    }


    [VisualLogicBlockDescription("Sets name (String) property of Skybox")]
    [VisualLogicBlock("name", path: "UnityEngine/Skybox", ParentName = "[Inherited] Skybox Set")]
    [System.ObsoleteAttribute]
    public class SkyboxnameSet : LogicBlock
    {
        public Variable SkyboxIn;

        [Parameter(VariableType.In, typeof(string), Name = "name")]
        public Variable nameIn;

        public Variable SkyboxOut;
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
            Skybox skyboxRef = SkyboxIn.Value as Skybox;

            bool nullTest = ((UnityEngine.Object)skyboxRef != (UnityEngine.Object)null);

            if (!nullTest)
            {
                errorMessage.Value = "Skybox is NULL";
                ActivateTrigger("Error");
                return;
            }

            if (nullTest)
            {
                // Renames the GameObject that hosts the Skybox, so every component on that object
                // reports the new name from now on.
                skyboxRef.name = (string)nameIn.Value;
                // Like the other setters, it outputs the modified Skybox only after the
                // assignment, so a failed cast leaves SkyboxOut unchanged.
                SkyboxOut.Value = skyboxRef;
                ActivateTrigger();
                return;
            }
        }
    }
 
#pragma warning restore 612
}
