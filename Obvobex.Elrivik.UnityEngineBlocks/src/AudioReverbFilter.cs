/*
 * Wraps members that AudioReverbFilter inherits from Component and UnityEngine.Object as visual
 * logic blocks, each a LogicBlock subclass with the same shape. OnInitializeDefaultData registers
 * two output triggers, Exit and Error. The In entry trigger then reads the filter from the input
 * variable. On a null or wrong-typed value it writes a message to the Error Message output and
 * fires Error. Otherwise it reads, writes or calls the inherited member, copies results and
 * pass-through values to outputs, and fires the parameterless ActivateTrigger. The blocks share no
 * state; each keeps its own Variable fields.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Get block for the particleSystem member declared on Component; unlike the other blocks in
    /// this file it carries no Obsolete attribute.
    /// </summary>
    [VisualLogicBlockDescription("Return particleSystem (ParticleSystem) property of AudioReverbFilter")]
    [VisualLogicBlock("particleSystem", "UnityEngine/AudioReverbFilter", ParentName = "[Inherited] AudioReverbFilter Get")]
    public class  AudioReverbFilterparticleSystemGet : LogicBlock
    {
        /// <summary>
        /// Holds the filter to read from; it has no Parameter attribute, unlike the output fields
        /// below it.
        /// </summary>
        public Variable AudioReverbFilterIn;
        /// <summary>
        /// Receives the ParticleSystem read through the Component base, and is written only on the
        /// success path.
        /// </summary>
        [Parameter(VariableType.Out, typeof (ParticleSystem), Name = "particleSystem")]
        public Variable particlesystemOut;
        /// <summary>
        /// Written only when the input does not resolve to a filter; this block never clears it on
        /// a successful run.
        /// </summary>
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        /// <summary>
        /// Registers Exit first and Error second; In names Error by string, so that name must stay
        /// identical to the one registered here.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        /// <summary>
        /// Entry point. The as-cast turns both a null value and a value of another type into null,
        /// so for example a Transform on the input takes the Error path.
        /// </summary>
        [EntryTrigger()]
        public void In()
        {
            AudioReverbFilter AudioReverbFilterInstance = AudioReverbFilterIn.Value as AudioReverbFilter;
            // The local is typed as a UnityEngine.Object subclass, so this uses Unity's overloaded
            // equality, and a destroyed filter also counts as null here.
            if (AudioReverbFilterInstance == null)
            {
                errorMessage.Value = "AudioReverbFilter is NULL";
                ActivateTrigger("Error");
            }
            else
            {
                // The upcast to Component only selects the inherited member; it has no effect at
                // run time.
                particlesystemOut.Value = ((Component)AudioReverbFilterInstance).particleSystem;
                // Fires only after the output is written, so blocks downstream of this trigger see
                // the new value.
                ActivateTrigger();
            }
        }
    }

    /// <summary>
    /// Reads the GameObject the filter is attached to, through the Component base.
    /// </summary>
    [VisualLogicBlockDescription("Return gameObject (GameObject) property of AudioReverbFilter")]
    [VisualLogicBlock("gameObject", "UnityEngine/AudioReverbFilter", ParentName = "[Inherited] AudioReverbFilter Get"), Obsolete]
    public class  AudioReverbFiltergameObjectGet : LogicBlock
    {
        /// <summary>
        /// Same role as in every block here: the filter instance to act on, cast in In with as.
        /// </summary>
        public Variable AudioReverbFilterIn;
        [Parameter(VariableType.Out, typeof (GameObject), Name = "gameObject")]
        public Variable gameobjectOut;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            // Same two triggers as every block in this file; In fires Error by name on the null
            // path.
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger()]
        public void In()
        {
            // A value that is not an AudioReverbFilter yields null here rather than an
            // InvalidCastException.
            AudioReverbFilter AudioReverbFilterInstance = AudioReverbFilterIn.Value as AudioReverbFilter;
            if (AudioReverbFilterInstance == null)
            {
                errorMessage.Value = "AudioReverbFilter is NULL";
                ActivateTrigger("Error");
            }
            else
            {
                // The gameObject output is written before the trigger fires, matching the order in
                // every Get block here.
                gameobjectOut.Value = ((Component)AudioReverbFilterInstance).gameObject;
                ActivateTrigger();
            }
        }
    }

    /// <summary>
    /// Reads the tag of the filter's GameObject through Component.tag.
    /// </summary>
    [VisualLogicBlockDescription(@"Return tag (String) property of AudioReverbFilter")]
    [VisualLogicBlock("tag", "UnityEngine/AudioReverbFilter", ParentName = "[Inherited] AudioReverbFilter Get"), Obsolete]
    public class  AudioReverbFiltertagGet : LogicBlock
    {
        public Variable AudioReverbFilterIn;
        /// <summary>
        /// Output for the tag string; left untouched when the Error path runs.
        /// </summary>
        [Parameter(VariableType.Out, typeof (string), Name = "tag")]
        public Variable tagOut;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger()]
        public void In()
        {
            AudioReverbFilter AudioReverbFilterInstance = AudioReverbFilterIn.Value as AudioReverbFilter;
            if (AudioReverbFilterInstance == null)
            {
                // The Get and Set blocks use this message, while the Do blocks further down add
                // the word Instance.
                errorMessage.Value = "AudioReverbFilter is NULL";
                ActivateTrigger("Error");
            }
            else
            {
                // The string read from Component.tag goes straight to the output with no
                // conversion.
                tagOut.Value = ((Component)AudioReverbFilterInstance).tag;
                ActivateTrigger();
            }
        }
    }

    /// <summary>
    /// Set block: writes a new tag, then hands the same filter on through AudioReverbFilterOut so a
    /// graph can chain more blocks on it.
    /// </summary>
    [VisualLogicBlockDescription(@"Sets tag (String) property of AudioReverbFilter")]
    [VisualLogicBlock("tag", "UnityEngine/AudioReverbFilter", ParentName = "[Inherited] AudioReverbFilter Set"), Obsolete]
    public class  AudioReverbFiltertagSet : LogicBlock
    {
        public Variable AudioReverbFilterIn;

        /// <summary>
        /// Read in In with a reference cast, so a null value passes through as null, while a value
        /// that is not a string throws InvalidCastException before anything changes.
        /// </summary>
        [Parameter(VariableType.In, typeof (string), Name = "tag")]
        public Variable tagIn;

        /// <summary>
        /// Holds the same object as the input, not a copy; it has no Parameter attribute.
        /// </summary>
        public Variable AudioReverbFilterOut;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger()]
        public void In()
        {
            AudioReverbFilter AudioReverbFilterInstance = AudioReverbFilterIn.Value as AudioReverbFilter;
            if (AudioReverbFilterInstance == null)
            {
                errorMessage.Value = "AudioReverbFilter is NULL";
                // On this path neither the tag nor AudioReverbFilterOut is touched.
                ActivateTrigger("Error");
            }
            else
            {
                ((Component)AudioReverbFilterInstance).tag = (string) tagIn.Value;
                // Runs after the setter, so if the cast or the assignment throws, neither this
                // output nor any trigger fires.
                AudioReverbFilterOut.Value = AudioReverbFilterInstance;
                ActivateTrigger();
            }
        }
    }

    /// <summary>
    /// Reads name through the UnityEngine.Object base rather than Component.
    /// </summary>
    [VisualLogicBlockDescription(@"Return name (String) property of AudioReverbFilter")]
    [VisualLogicBlock("name", "UnityEngine/AudioReverbFilter", ParentName = "[Inherited] AudioReverbFilter Get"), Obsolete]
    public class  AudioReverbFilternameGet : LogicBlock
    {
        public Variable AudioReverbFilterIn;
        [Parameter(VariableType.Out, typeof (string), Name = "name")]
        public Variable nameOut;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger()]
        public void In()
        {
            AudioReverbFilter AudioReverbFilterInstance = AudioReverbFilterIn.Value as AudioReverbFilter;
            if (AudioReverbFilterInstance == null)
            {
                errorMessage.Value = "AudioReverbFilter is NULL";
                ActivateTrigger("Error");
            }
            else
            {
                // The cast to UnityEngine.Object picks the base that declares name; it changes
                // nothing at run time.
                nameOut.Value = ((UnityEngine.Object)AudioReverbFilterInstance).name;
                ActivateTrigger();
            }
        }
    }

    /// <summary>
    /// Set block for name; like the tag setter, it passes the filter on after the write.
    /// </summary>
    [VisualLogicBlockDescription(@"Sets name (String) property of AudioReverbFilter")]
    [VisualLogicBlock("name", "UnityEngine/AudioReverbFilter", ParentName = "[Inherited] AudioReverbFilter Set"), Obsolete]
    public class  AudioReverbFilternameSet : LogicBlock
    {
        public Variable AudioReverbFilterIn;

        /// <summary>
        /// Read with a reference cast in In, so null is passed to the name setter as is, and a
        /// non-string value throws before the write.
        /// </summary>
        [Parameter(VariableType.In, typeof (string), Name = "name")]
        public Variable nameIn;

        public Variable AudioReverbFilterOut;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger()]
        public void In()
        {
            AudioReverbFilter AudioReverbFilterInstance = AudioReverbFilterIn.Value as AudioReverbFilter;
            if (AudioReverbFilterInstance == null)
            {
                errorMessage.Value = "AudioReverbFilter is NULL";
                ActivateTrigger("Error");
            }
            else
            {
                ((UnityEngine.Object)AudioReverbFilterInstance).name = (string) nameIn.Value;
                // Assigned only once the name setter has returned, keeping the output and the
                // trigger in step with a completed write.
                AudioReverbFilterOut.Value = AudioReverbFilterInstance;
                ActivateTrigger();
            }
        }
    }

    /// <summary>
    /// Reads the hideFlags enum through the UnityEngine.Object base.
    /// </summary>
    [VisualLogicBlockDescription("Return hideFlags (HideFlags) property of AudioReverbFilter")]
    [VisualLogicBlock("hideFlags", "UnityEngine/AudioReverbFilter", ParentName = "[Inherited] AudioReverbFilter Get"), Obsolete]
    public class  AudioReverbFilterhideFlagsGet : LogicBlock
    {
        public Variable AudioReverbFilterIn;
        [Parameter(VariableType.Out, typeof (HideFlags), Name = "hideFlags")]
        public Variable hideflagsOut;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger()]
        public void In()
        {
            AudioReverbFilter AudioReverbFilterInstance = AudioReverbFilterIn.Value as AudioReverbFilter;
            if (AudioReverbFilterInstance == null)
            {
                errorMessage.Value = "AudioReverbFilter is NULL";
                ActivateTrigger("Error");
            }
            else
            {
                // The enum value is stored on the output as is, with no conversion to a number or
                // string.
                hideflagsOut.Value = ((UnityEngine.Object)AudioReverbFilterInstance).hideFlags;
                ActivateTrigger();
            }
        }
    }

    /// <summary>
    /// Set block for hideFlags; writes the flags, then passes the filter on through
    /// AudioReverbFilterOut.
    /// </summary>
    [VisualLogicBlockDescription(@"Sets hideFlags (HideFlags) property of AudioReverbFilter")]
    [VisualLogicBlock("hideFlags", "UnityEngine/AudioReverbFilter", ParentName = "[Inherited] AudioReverbFilter Set"), Obsolete]
    public class  AudioReverbFilterhideFlagsSet : LogicBlock
    {
        public Variable AudioReverbFilterIn;

        /// <summary>
        /// In reads this with an unboxing cast to HideFlags, so a null value throws
        /// NullReferenceException before the flags change.
        /// </summary>
        [Parameter(VariableType.In, typeof (HideFlags), Name = "hideFlags")]
        public Variable hideFlagsIn;

        public Variable AudioReverbFilterOut;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger()]
        public void In()
        {
            AudioReverbFilter AudioReverbFilterInstance = AudioReverbFilterIn.Value as AudioReverbFilter;
            if (AudioReverbFilterInstance == null)
            {
                errorMessage.Value = "AudioReverbFilter is NULL";
                ActivateTrigger("Error");
            }
            else
            {
                ((UnityEngine.Object)AudioReverbFilterInstance).hideFlags = (HideFlags) hideFlagsIn.Value;
                // Reached only after the flags are written; if the cast throws, this output keeps
                // its old value and no trigger fires.
                AudioReverbFilterOut.Value = AudioReverbFilterInstance;
                ActivateTrigger();
            }
        }
    }

    /// <summary>
    /// Calls Component.GetComponent with a Type and echoes that Type on typeOut alongside the
    /// result.
    /// </summary>
    [VisualLogicBlockDescription(@"AudioReverbFilter.GetComponent()

Input parameters:
 - AudioReverbFilter Instance (AudioReverbFilter)
 - type (Type)

Output parameters:
 - type (Type)
 - result (Component)
")]
    [VisualLogicBlock("GetComponent", "UnityEngine/AudioReverbFilter", ParentName = "[Inherited] AudioReverbFilter Do"), Obsolete]
    public class  AudioReverbFilterGetComponentDo : LogicBlock
    {
        public Variable AudioReverbFilterIn;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        /// <summary>
        /// The Type to look up; read twice in In, once for the call and once for the echo.
        /// </summary>
        [Parameter(VariableType.In, typeof (Type), Name = "type")]
        public Variable typeIn;
        [Parameter(VariableType.Out, typeof (Type), Name = "type")]
        public Variable typeOut;
        /// <summary>
        /// Receives whatever GetComponent returns, which may be null.
        /// </summary>
        [Parameter(VariableType.Out, typeof (Component), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger()]
        public void In()
        {
            AudioReverbFilter AudioReverbFilterInstance = AudioReverbFilterIn.Value as AudioReverbFilter;
            if (AudioReverbFilterInstance == null)
            {
                // The Do blocks use this longer message, so graphs comparing the text must tell
                // the two forms apart.
                errorMessage.Value = "AudioReverbFilter Instance is NULL";
                ActivateTrigger("Error");
            }
            else
            {
                // Unity returns null when no component of that type is on the GameObject; that
                // null is written to result and the success trigger still fires.
                result.Value = ((Component)AudioReverbFilterInstance).GetComponent((Type) typeIn.Value);
                // Echoes the input unchanged so the same Type can be wired on to later blocks.
                typeOut.Value = (Type) typeIn.Value;
                ActivateTrigger();
            }
        }
    }

    /// <summary>
    /// Same lookup as the block above, but by a type name string rather than a Type object.
    /// </summary>
    [VisualLogicBlockDescription(@"AudioReverbFilter.GetComponent()

Input parameters:
 - AudioReverbFilter Instance (AudioReverbFilter)
 - type (String)

Output parameters:
 - type (String)
 - result (Component)
")]
    [VisualLogicBlock("GetComponent", "UnityEngine/AudioReverbFilter", ParentName = "[Inherited] AudioReverbFilter Do"), Obsolete]
    public class  AudioReverbFilterGetComponentDo1 : LogicBlock
    {
        public Variable AudioReverbFilterIn;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        /// <summary>
        /// The type name string; the reference cast in In lets null through and throws on a
        /// non-string value.
        /// </summary>
        [Parameter(VariableType.In, typeof (string), Name = "type")]
        public Variable typeIn;
        [Parameter(VariableType.Out, typeof (string), Name = "type")]
        public Variable typeOut;
        [Parameter(VariableType.Out, typeof (Component), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger()]
        public void In()
        {
            AudioReverbFilter AudioReverbFilterInstance = AudioReverbFilterIn.Value as AudioReverbFilter;
            if (AudioReverbFilterInstance == null)
            {
                errorMessage.Value = "AudioReverbFilter Instance is NULL";
                ActivateTrigger("Error");
            }
            else
            {
                // A name that matches no component gives null in result rather than taking the
                // Error path.
                result.Value = ((Component)AudioReverbFilterInstance).GetComponent((string) typeIn.Value);
                // Copies the same name to the output after the call, whatever the lookup returned.
                typeOut.Value = (string) typeIn.Value;
                ActivateTrigger();
            }
        }
    }

    /// <summary>
    /// Wraps Component.GetComponentInChildren with a Type; the t naming follows the block's
    /// parameter names.
    /// </summary>
    [VisualLogicBlockDescription(@"AudioReverbFilter.GetComponentInChildren()

Input parameters:
 - AudioReverbFilter Instance (AudioReverbFilter)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component)
"), Obsolete]
    [VisualLogicBlock("GetComponentInChildren", "UnityEngine/AudioReverbFilter", ParentName = "[Inherited] AudioReverbFilter Do")]
    public class  AudioReverbFilterGetComponentInChildrenDo : LogicBlock
    {
        public Variable AudioReverbFilterIn;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        /// <summary>
        /// The Type to search for; echoed on tOut after the call.
        /// </summary>
        [Parameter(VariableType.In, typeof (Type), Name = "t")]
        public Variable tIn;
        [Parameter(VariableType.Out, typeof (Type), Name = "t")]
        public Variable tOut;
        [Parameter(VariableType.Out, typeof (Component), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger()]
        public void In()
        {
            AudioReverbFilter AudioReverbFilterInstance = AudioReverbFilterIn.Value as AudioReverbFilter;
            if (AudioReverbFilterInstance == null)
            {
                errorMessage.Value = "AudioReverbFilter Instance is NULL";
                ActivateTrigger("Error");
            }
            else
            {
                // Unity checks the filter's own GameObject before its children, so a match on the
                // same object is returned first; no match gives null, not Error.
                result.Value = ((Component)AudioReverbFilterInstance).GetComponentInChildren((Type) tIn.Value);
                // Echo of the input, written after result so both are set before the trigger.
                tOut.Value = (Type) tIn.Value;
                ActivateTrigger();
            }
        }
    }

    /// <summary>
    /// Wraps GetComponentsInChildren with only a Type, returning every match as a Component array.
    /// </summary>
    [VisualLogicBlock("GetComponentsInChildren", "UnityEngine/AudioReverbFilter", ParentName = "[Inherited] AudioReverbFilter Do"), Obsolete]
    [VisualLogicBlockDescription(@"AudioReverbFilter.GetComponentsInChildren()

Input parameters:
 - AudioReverbFilter Instance (AudioReverbFilter)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component[])
")]
    public class  AudioReverbFilterGetComponentsInChildrenDo : LogicBlock
    {
        public Variable AudioReverbFilterIn;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        [Parameter(VariableType.In, typeof (Type), Name = "t")]
        public Variable tIn;
        [Parameter(VariableType.Out, typeof (Type), Name = "t")]
        public Variable tOut;
        /// <summary>
        /// Receives the array; an empty array, not null, means nothing matched.
        /// </summary>
        [Parameter(VariableType.Out, typeof (Component[]), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger()]
        public void In()
        {
            AudioReverbFilter AudioReverbFilterInstance = AudioReverbFilterIn.Value as AudioReverbFilter;
            if (AudioReverbFilterInstance == null)
            {
                errorMessage.Value = "AudioReverbFilter Instance is NULL";
                ActivateTrigger("Error");
            }
            else
            {
                // The one-argument overload leaves out components on inactive children; the Do1
                // block below exposes that choice.
                result.Value = ((Component)AudioReverbFilterInstance).GetComponentsInChildren((Type) tIn.Value);
                tOut.Value = (Type) tIn.Value;
                ActivateTrigger();
            }
        }
    }

    /// <summary>
    /// Variant of the block above that also takes includeInactive and echoes both inputs.
    /// </summary>
    [VisualLogicBlock("GetComponentsInChildren", "UnityEngine/AudioReverbFilter", ParentName = "[Inherited] AudioReverbFilter Do"), Obsolete]
    [VisualLogicBlockDescription(@"AudioReverbFilter.GetComponentsInChildren()

Input parameters:
 - AudioReverbFilter Instance (AudioReverbFilter)
 - t (Type)
 - includeInactive (Boolean)

Output parameters:
 - t (Type)
 - includeInactive (Boolean)
 - result (Component[])
")]
    public class  AudioReverbFilterGetComponentsInChildrenDo1 : LogicBlock
    {
        public Variable AudioReverbFilterIn;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        [Parameter(VariableType.In, typeof (Type), Name = "t")]
        public Variable tIn;
        [Parameter(VariableType.Out, typeof (Type), Name = "t")]
        public Variable tOut;
        /// <summary>
        /// Read in In with an unboxing cast to bool, so a null value throws NullReferenceException
        /// before result is written.
        /// </summary>
        [Parameter(VariableType.In, typeof (bool), Name = "includeInactive")]
        public Variable includeInactiveIn;
        /// <summary>
        /// Echo of includeInactive, set after result and tOut.
        /// </summary>
        [Parameter(VariableType.Out, typeof (bool), Name = "includeInactive")]
        public Variable includeInactiveOut;
        [Parameter(VariableType.Out, typeof (Component[]), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger()]
        public void In()
        {
            AudioReverbFilter AudioReverbFilterInstance = AudioReverbFilterIn.Value as AudioReverbFilter;
            if (AudioReverbFilterInstance == null)
            {
                errorMessage.Value = "AudioReverbFilter Instance is NULL";
                ActivateTrigger("Error");
            }
            else
            {
                // Example: with includeInactive true a component on a disabled child is in the
                // array; with false it is skipped.
                result.Value = ((Component)AudioReverbFilterInstance).GetComponentsInChildren((Type) tIn.Value, (bool) includeInactiveIn.Value);
                tOut.Value = (Type) tIn.Value;
                // Unboxes the input a second time for the echo, after the call has already used
                // it.
                includeInactiveOut.Value = (bool) includeInactiveIn.Value;
                ActivateTrigger();
            }
        }
    }

    /// <summary>
    /// Wraps Component.GetComponentInParent with a Type and echoes the Type on tOut.
    /// </summary>
    [VisualLogicBlockDescription(@"AudioReverbFilter.GetComponentInParent()

Input parameters:
 - AudioReverbFilter Instance (AudioReverbFilter)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component)
"), Obsolete]
    [VisualLogicBlock("GetComponentInParent", "UnityEngine/AudioReverbFilter", ParentName = "[Inherited] AudioReverbFilter Do")]
    public class  AudioReverbFilterGetComponentInParentDo : LogicBlock
    {
        public Variable AudioReverbFilterIn;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        /// <summary>
        /// The Type to search for up the hierarchy from the filter's GameObject.
        /// </summary>
        [Parameter(VariableType.In, typeof (Type), Name = "t")]
        public Variable tIn;
        [Parameter(VariableType.Out, typeof (Type), Name = "t")]
        public Variable tOut;
        [Parameter(VariableType.Out, typeof (Component), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger()]
        public void In()
        {
            AudioReverbFilter AudioReverbFilterInstance = AudioReverbFilterIn.Value as AudioReverbFilter;
            if (AudioReverbFilterInstance == null)
            {
                errorMessage.Value = "AudioReverbFilter Instance is NULL";
                // Fires Error by name, matching the string registered in OnInitializeDefaultData.
                ActivateTrigger("Error");
            }
            else
            {
                // Searches the filter's own GameObject first and then its ancestors; null in
                // result means no match, not an error.
                result.Value = ((Component)AudioReverbFilterInstance).GetComponentInParent((Type) tIn.Value);
                tOut.Value = (Type) tIn.Value;
                // Fires the parameterless trigger after both outputs are set, as every block here
                // does on success.
                ActivateTrigger();
            }
        }
    }
}
