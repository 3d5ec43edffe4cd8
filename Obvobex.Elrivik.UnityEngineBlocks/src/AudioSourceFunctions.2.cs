/*
 * Wraps the GetComponent-family lookups on a UnityEngine.AudioSource as visual logic blocks, one
 * class per overload, each marked Obsolete and filed under "[Inherited] AudioSource Do". Every
 * block follows the same path. It registers Exit and Error when default data is initialised. On
 * its In entry trigger it casts AudioSourceIn to AudioSource and reports a missing instance
 * through errorMessage and the Error trigger; otherwise it calls the Unity method with the cast
 * inputs. On success it copies each input to its matching out port, stores the lookup result and
 * fires the success trigger. The blocks share no state, and each reads and writes only its own
 * Variables.
 */
using System;
using System.Collections.Generic;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Looks up a component by System.Type on the AudioSource's own GameObject. The result is the
    /// first match, or null when none is attached, and the requested type is echoed to typeOut.
    /// </summary>
    [VisualLogicBlock("GetComponent", "UnityEngine/AudioSource", ParentName = "[Inherited] AudioSource Do")]
    [VisualLogicBlockDescription(@"AudioSource.GetComponent()

Input parameters:
 - AudioSource Instance (AudioSource)
 - type (Type)

Output parameters:
 - type (Type)
 - result (Component)
")]
    [Obsolete]
    public class AudioSourceGetComponentDo : LogicBlock
    {
        /// <summary>
        /// Read with an as-cast in In. An empty variable and one that holds some other kind of
        /// object both end up as null and take the Error branch.
        /// </summary>
        public Variable AudioSourceIn;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.In, typeof(System.Type), Name = "type")]
        public Variable typeIn;
        [Parameter(VariableType.Out, typeof(System.Type), Name = "type")]
        public Variable typeOut;
        [Parameter(VariableType.Out, typeof(UnityEngine.Component), Name = "result")]
        public Variable result;

        /// <summary>
        /// Registers the two outgoing triggers that In can fire. "Error" is fired by name when the
        /// instance is missing, and the success path uses the parameterless ActivateTrigger call.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // `as` yields null both when the variable is empty and when it holds a different
            // object type, such as a Transform, so neither case throws here.
            var audioSource = AudioSourceIn.Value as UnityEngine.AudioSource;
            if (audioSource == null)
            {
                // The message is written before the trigger fires, so blocks wired to Error can
                // read it. typeOut and result are not touched on this path and keep whatever they
                // held from an earlier run.
                this.errorMessage.Value = "AudioSource Instance is NULL";
                this.ActivateTrigger("Error");
                return;
            }
            // A null or non-Type input throws instead of raising Error.
            result.Value = audioSource.GetComponent((System.Type)typeIn.Value);
            // The type is echoed only after the lookup has run, so a failing cast above leaves
            // typeOut unchanged.
            typeOut.Value = typeIn.Value;
            this.ActivateTrigger();
        }
    }

    /// <summary>
    /// String-keyed variant that looks the component up by its type name. Unity's
    /// GetComponent(string) returns null when no component has that name, so an unknown name still
    /// reaches the success trigger with a null result.
    /// </summary>
    [VisualLogicBlock("GetComponent", "UnityEngine/AudioSource", ParentName = "[Inherited] AudioSource Do")]
    [VisualLogicBlockDescription(@"AudioSource.GetComponent()

Input parameters:
 - AudioSource Instance (AudioSource)
 - type (String)

Output parameters:
 - type (String)
 - result (Component)
")]
    [Obsolete]
    public class AudioSourceGetComponentDo1 : LogicBlock
    {
        public Variable AudioSourceIn;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.In, typeof(string), Name = "type")]
        public Variable typeIn;
        [Parameter(VariableType.Out, typeof(string), Name = "type")]
        public Variable typeOut;
        [Parameter(VariableType.Out, typeof(UnityEngine.Component), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            var audioSource = AudioSourceIn.Value as UnityEngine.AudioSource;
            if (audioSource == null)
            {
                this.errorMessage.Value = "AudioSource Instance is NULL";
                this.ActivateTrigger("Error");
                return;
            }
            // Casting a null object to string succeeds, so an unset typeIn is handed to
            // GetComponent(string) as a null name instead of failing at the cast.
            result.Value = audioSource.GetComponent((System.String)typeIn.Value);
            typeOut.Value = typeIn.Value;
            this.ActivateTrigger();
        }
    }

    /// <summary>
    /// Searches the AudioSource's GameObject and then its children for the first component of type
    /// t. This single-argument Unity overload leaves out inactive children.
    /// </summary>
    [VisualLogicBlock("GetComponentInChildren", "UnityEngine/AudioSource", ParentName = "[Inherited] AudioSource Do")]
    [VisualLogicBlockDescription(@"AudioSource.GetComponentInChildren()

Input parameters:
 - AudioSource Instance (AudioSource)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component)
")]
    [Obsolete]
    public class AudioSourceGetComponentInChildrenDo : LogicBlock
    {
        public Variable AudioSourceIn;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.In, typeof(System.Type), Name = "t")]
        public Variable tIn;
        [Parameter(VariableType.Out, typeof(System.Type), Name = "t")]
        public Variable tOut;
        [Parameter(VariableType.Out, typeof(UnityEngine.Component), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            var audioSource = AudioSourceIn.Value as UnityEngine.AudioSource;
            if (audioSource == null)
            {
                this.errorMessage.Value = "AudioSource Instance is NULL";
                this.ActivateTrigger("Error");
                return;
            }
            // tIn must hold a System.Type. Any other object makes the explicit cast throw
            // InvalidCastException before tOut is written.
            result.Value = audioSource.GetComponentInChildren((System.Type)tIn.Value);
            tOut.Value = tIn.Value;
            this.ActivateTrigger();
        }
    }

    /// <summary>
    /// Array form of the child search. result collects the matching components from the GameObject
    /// and its children as a Component[], and this overload leaves out inactive children.
    /// </summary>
    [VisualLogicBlock("GetComponentsInChildren", "UnityEngine/AudioSource", ParentName = "[Inherited] AudioSource Do")]
    [VisualLogicBlockDescription(@"AudioSource.GetComponentsInChildren()

Input parameters:
 - AudioSource Instance (AudioSource)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component[])
")]
    [Obsolete]
    public class AudioSourceGetComponentsInChildrenDo : LogicBlock
    {
        public Variable AudioSourceIn;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.In, typeof(System.Type), Name = "t")]
        public Variable tIn;
        [Parameter(VariableType.Out, typeof(System.Type), Name = "t")]
        public Variable tOut;
        [Parameter(VariableType.Out, typeof(UnityEngine.Component[]), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            var audioSource = AudioSourceIn.Value as UnityEngine.AudioSource;
            if (audioSource == null)
            {
                this.errorMessage.Value = "AudioSource Instance is NULL";
                this.ActivateTrigger("Error");
                return;
            }
            result.Value = audioSource.GetComponentsInChildren((System.Type)tIn.Value);
            tOut.Value = tIn.Value;
            this.ActivateTrigger();
        }
    }

    /// <summary>
    /// The same child search with includeInactive exposed. For example, passing true also returns
    /// components on disabled child objects.
    /// </summary>
    [VisualLogicBlock("GetComponentsInChildren", "UnityEngine/AudioSource", ParentName = "[Inherited] AudioSource Do")]
    [VisualLogicBlockDescription(@"AudioSource.GetComponentsInChildren()

Input parameters:
 - AudioSource Instance (AudioSource)
 - t (Type)
 - includeInactive (Boolean)

Output parameters:
 - t (Type)
 - includeInactive (Boolean)
 - result (Component[])
")]
    [Obsolete]
    public class AudioSourceGetComponentsInChildrenDo1 : LogicBlock
    {
        public Variable AudioSourceIn;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.In, typeof(System.Type), Name = "t")]
        public Variable tIn;
        [Parameter(VariableType.Out, typeof(System.Type), Name = "t")]
        public Variable tOut;
        [Parameter(VariableType.In, typeof(System.Boolean), Name = "includeInactive")]
        public Variable includeInactiveIn;
        [Parameter(VariableType.Out, typeof(System.Boolean), Name = "includeInactive")]
        public Variable includeInactiveOut;
        [Parameter(VariableType.Out, typeof(UnityEngine.Component[]), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            var audioSource = AudioSourceIn.Value as UnityEngine.AudioSource;
            if (audioSource == null)
            {
                this.errorMessage.Value = "AudioSource Instance is NULL";
                this.ActivateTrigger("Error");
                return;
            }
            // includeInactiveIn is unboxed to bool, so it must hold a boxed Boolean. A null value
            // throws NullReferenceException, and any other boxed type, even an int 1, throws
            // InvalidCastException, in both cases before any out port is set.
            result.Value = audioSource.GetComponentsInChildren((System.Type)tIn.Value, (System.Boolean)includeInactiveIn.Value);
            tOut.Value = tIn.Value;
            includeInactiveOut.Value = includeInactiveIn.Value;
            this.ActivateTrigger();
        }
    }

    /// <summary>
    /// Walks upward from the AudioSource's GameObject through its parents. It returns the first
    /// component of type t it finds, or null if no object on that path has one.
    /// </summary>
    [VisualLogicBlock("GetComponentInParent", "UnityEngine/AudioSource", ParentName = "[Inherited] AudioSource Do")]
    [VisualLogicBlockDescription(@"AudioSource.GetComponentInParent()

Input parameters:
 - AudioSource Instance (AudioSource)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component)
")]
    [Obsolete]
    public class AudioSourceGetComponentInParentDo : LogicBlock
    {
        public Variable AudioSourceIn;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.In, typeof(System.Type), Name = "t")]
        public Variable tIn;
        [Parameter(VariableType.Out, typeof(System.Type), Name = "t")]
        public Variable tOut;
        [Parameter(VariableType.Out, typeof(UnityEngine.Component), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            var audioSource = AudioSourceIn.Value as UnityEngine.AudioSource;
            if (audioSource == null)
            {
                this.errorMessage.Value = "AudioSource Instance is NULL";
                this.ActivateTrigger("Error");
                return;
            }
            result.Value = audioSource.GetComponentInParent((System.Type)tIn.Value);
            tOut.Value = tIn.Value;
            this.ActivateTrigger();
        }
    }

    /// <summary>
    /// Array form of the parent walk. result collects the matching components from the GameObject
    /// and its ancestors.
    /// </summary>
    [VisualLogicBlock("GetComponentsInParent", "UnityEngine/AudioSource", ParentName = "[Inherited] AudioSource Do")]
    [VisualLogicBlockDescription(@"AudioSource.GetComponentsInParent()

Input parameters:
 - AudioSource Instance (AudioSource)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component[])
")]
    [Obsolete]
    public class AudioSourceGetComponentsInParentDo : LogicBlock
    {
        public Variable AudioSourceIn;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.In, typeof(System.Type), Name = "t")]
        public Variable tIn;
        [Parameter(VariableType.Out, typeof(System.Type), Name = "t")]
        public Variable tOut;
        [Parameter(VariableType.Out, typeof(UnityEngine.Component[]), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            var audioSource = AudioSourceIn.Value as UnityEngine.AudioSource;
            if (audioSource == null)
            {
                this.errorMessage.Value = "AudioSource Instance is NULL";
                this.ActivateTrigger("Error");
                return;
            }
            result.Value = audioSource.GetComponentsInParent((System.Type)tIn.Value);
            tOut.Value = tIn.Value;
            this.ActivateTrigger();
        }
    }

    /// <summary>
    /// Parent walk with includeInactive exposed. The Boolean input follows the same unboxing rule
    /// as the child-search variant and is echoed alongside t after the call.
    /// </summary>
    [Obsolete]
    [VisualLogicBlock("GetComponentsInParent", "UnityEngine/AudioSource", ParentName = "[Inherited] AudioSource Do")]
    [VisualLogicBlockDescription(@"AudioSource.GetComponentsInParent()

Input parameters:
 - AudioSource Instance (AudioSource)
 - t (Type)
 - includeInactive (Boolean)

Output parameters:
 - t (Type)
 - includeInactive (Boolean)
 - result (Component[])
")]
    public class AudioSourceGetComponentsInParentDo1 : LogicBlock
    {
        public Variable AudioSourceIn;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.In, typeof(System.Type), Name = "t")]
        public Variable tIn;
        [Parameter(VariableType.Out, typeof(System.Type), Name = "t")]
        public Variable tOut;
        [Parameter(VariableType.In, typeof(System.Boolean), Name = "includeInactive")]
        public Variable includeInactiveIn;
        [Parameter(VariableType.Out, typeof(System.Boolean), Name = "includeInactive")]
        public Variable includeInactiveOut;
        [Parameter(VariableType.Out, typeof(UnityEngine.Component[]), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            var audioSource = AudioSourceIn.Value as UnityEngine.AudioSource;
            if (audioSource == null)
            {
                this.errorMessage.Value = "AudioSource Instance is NULL";
                this.ActivateTrigger("Error");
                return;
            }
            // Both casts are evaluated before the call, so a wrong input type throws before tOut,
            // includeInactiveOut or result changes.
            result.Value = audioSource.GetComponentsInParent((System.Type)tIn.Value, (System.Boolean)includeInactiveIn.Value);
            tOut.Value = tIn.Value;
            includeInactiveOut.Value = includeInactiveIn.Value;
            this.ActivateTrigger();
        }
    }

    /// <summary>
    /// Collects the components of the given type attached to the AudioSource's own GameObject,
    /// without looking at parents or children, and returns them as a Component[].
    /// </summary>
    [VisualLogicBlock("GetComponents", "UnityEngine/AudioSource", ParentName = "[Inherited] AudioSource Do")]
    [VisualLogicBlockDescription(@"AudioSource.GetComponents()

Input parameters:
 - AudioSource Instance (AudioSource)
 - type (Type)

Output parameters:
 - type (Type)
 - result (Component[])
")]
    [Obsolete]
    public class AudioSourceGetComponentsDo : LogicBlock
    {
        public Variable AudioSourceIn;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.In, typeof(System.Type), Name = "type")]
        public Variable typeIn;
        [Parameter(VariableType.Out, typeof(System.Type), Name = "type")]
        public Variable typeOut;
        [Parameter(VariableType.Out, typeof(UnityEngine.Component[]), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            var audioSource = AudioSourceIn.Value as UnityEngine.AudioSource;
            if (audioSource == null)
            {
                this.errorMessage.Value = "AudioSource Instance is NULL";
                this.ActivateTrigger("Error");
                return;
            }
            result.Value = audioSource.GetComponents((System.Type)typeIn.Value);
            typeOut.Value = typeIn.Value;
            this.ActivateTrigger();
        }
    }

    /// <summary>
    /// List-filling variant. Unity's GetComponents(Type, List&lt;Component&gt;) writes the matches
    /// into the list supplied on resultsIn instead of returning an array, and resultsOut then
    /// passes on what resultsIn holds.
    /// </summary>
    [Obsolete]
    [VisualLogicBlock("GetComponents", "UnityEngine/AudioSource", ParentName = "[Inherited] AudioSource Do")]
    [VisualLogicBlockDescription(@"AudioSource.GetComponents()

Input parameters:
 - AudioSource Instance (AudioSource)
 - type (Type)
 - results (List`1)

Output parameters:
 - type (Type)
 - results (List<Component>)
")]
    public class AudioSourceGetComponentsDo1 : LogicBlock
    {
        public Variable AudioSourceIn;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.In, typeof(System.Type), Name = "type")]
        public Variable typeIn;
        [Parameter(VariableType.Out, typeof(System.Type), Name = "type")]
        public Variable typeOut;
        /// <summary>
        /// This block never creates the list itself. It must come from elsewhere in the graph, and
        /// whatever resultsIn holds is cast and passed to GetComponents as is.
        /// </summary>
        [Parameter(VariableType.In, typeof(System.Collections.Generic.List<UnityEngine.Component>), Name = "results")]
        public Variable resultsIn;
        [Parameter(VariableType.Out, typeof(System.Collections.Generic.List<UnityEngine.Component>), Name = "results")]
        public Variable resultsOut;
        /// <summary>
        /// Unlike the other ports, this field has no Parameter attribute. In sets it to the
        /// AudioSource instance itself, not to the lookup results.
        /// </summary>
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            var audioSource = AudioSourceIn.Value as UnityEngine.AudioSource;
            if (audioSource == null)
            {
                this.errorMessage.Value = "AudioSource Instance is NULL";
                this.ActivateTrigger("Error");
                return;
            }
            // The call returns nothing, so its output exists only as the contents of the list that
            // was passed in.
            audioSource.GetComponents((System.Type)typeIn.Value, (System.Collections.Generic.List<UnityEngine.Component>)resultsIn.Value);
            typeOut.Value = typeIn.Value;
            resultsOut.Value = resultsIn.Value;
            result.Value = audioSource;
            this.ActivateTrigger();
        }
    }
}
