/*
 * Exposes methods that UnityEngine.AudioDistortionFilter inherits from Component as blocks for a
 * visual logic graph, one class per overload, with the "Do1" classes covering the overloads that
 * take extra arguments. Each block reads its inputs from Variable ports when its entry trigger
 * runs. It checks the filter instance, calls the Unity method, copies each input to a matching
 * output port and then fires an exit trigger. Nothing is shared between blocks, and within a block
 * only In touches the ports. Every class is marked Obsolete, so referencing any of them from C#
 * code raises a compiler warning.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Wraps GetComponentInChildren(Type) for a single filter. The description text is a separate
    /// literal that lists the same ports the Parameter-tagged fields declare, and nothing in code
    /// links the two, so adding or renaming a port means editing both.
    /// </summary>
    [Obvobex.Elrivik.Runtime.VisualLogicBlock("GetComponentInChildren", "UnityEngine/AudioDistortionFilter", ParentName="[Inherited] AudioDistortionFilter Do")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescription(@"AudioDistortionFilter.GetComponentInChildren()

Input parameters:
 - AudioDistortionFilter Instance (AudioDistortionFilter)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component)
")]
    [Obsolete]
    public class AudioDistortionFilterGetComponentInChildrenDo : Obvobex.Elrivik.Runtime.LogicBlock
    {
        /// <summary>
        /// The filter instance port, read once per activation in In. Unlike the other ports it
        /// carries no Parameter attribute.
        /// </summary>
        public Obvobex.Elrivik.Runtime.Variable AudioDistortionFilterIn;
        /// <summary>
        /// Written only on the failure path. A later successful run does not clear it, so it keeps
        /// the text from the last failed activation.
        /// </summary>
        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(string), Name="Error Message")]
        public Obvobex.Elrivik.Runtime.Variable errorMessage;
        /// <summary>
        /// Holds the Type to search for. In applies a direct cast, so a value of any other type
        /// throws InvalidCastException before the lookup runs.
        /// </summary>
        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.In, typeof(Type), Name="t")]
        public Obvobex.Elrivik.Runtime.Variable tIn;
        /// <summary>
        /// Pass-through copy of tIn, assigned after the lookup, so downstream blocks can read the
        /// type from this block.
        /// </summary>
        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(Type), Name="t")]
        public Obvobex.Elrivik.Runtime.Variable tOut;
        /// <summary>
        /// Receives the found component typed as Component, so a consumer that needs the concrete
        /// type must cast it.
        /// </summary>
        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(Component), Name="result")]
        public Obvobex.Elrivik.Runtime.Variable result;
        /// <summary>
        /// Declares the two exits. "Error" is the name In activates on its failure path.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger ("Exit");
            RegisterOutputTrigger ("Error");
        }
        /// <summary>
        /// Runs on activation in a fixed order: validate the instance, call Unity, mirror the
        /// inputs, fire exactly one exit.
        /// </summary>
        [Obvobex.Elrivik.Runtime.EntryTrigger()]
        public void In()
        {
            // The as-cast yields null both for an empty port and for a value that is not an
            // AudioDistortionFilter, so the single check below covers both cases.
            UnityEngine.AudioDistortionFilter component = AudioDistortionFilterIn.Value as UnityEngine.AudioDistortionFilter;
            // Because component is typed as a UnityEngine.Object, this test uses Unity's
            // overloaded equality, which also treats a destroyed filter as null.
            if (component == null) {
                // The message is the same for all three null causes (empty port, wrong type,
                // destroyed object).
                errorMessage.Value="AudioDistortionFilter Instance is NULL";
                // Returning right after Error means no output port is written and no second exit
                // fires in the same activation.
                ActivateTrigger ("Error");
                return;
            }
            // Outputs are assigned only after the call. If GetComponentInChildren throws, the
            // exception leaves In with result and tOut unchanged and no exit fired.
            result.Value = component.GetComponentInChildren((Type)(tIn.Value));
            tOut.Value = tIn.Value;
            // Success uses the no-argument call, while failure names Error explicitly. Which
            // registered exit the no-argument call selects is decided by LogicBlock.
            ActivateTrigger ();
        }
    }

    /// <summary>
    /// Array-returning form of the children search. It uses Unity's default treatment of inactive
    /// objects, which AudioDistortionFilterGetComponentsInChildrenDo1 exposes as a port.
    /// </summary>
    [Obvobex.Elrivik.Runtime.VisualLogicBlock("GetComponentsInChildren", "UnityEngine/AudioDistortionFilter", ParentName="[Inherited] AudioDistortionFilter Do")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescription(@"AudioDistortionFilter.GetComponentsInChildren()

Input parameters:
 - AudioDistortionFilter Instance (AudioDistortionFilter)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component[])
")]
    [Obsolete]
    public class AudioDistortionFilterGetComponentsInChildrenDo : Obvobex.Elrivik.Runtime.LogicBlock
    {
        public Obvobex.Elrivik.Runtime.Variable AudioDistortionFilterIn;
        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(string), Name="Error Message")]
        public Obvobex.Elrivik.Runtime.Variable errorMessage;
        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.In, typeof(Type), Name="t")]
        public Obvobex.Elrivik.Runtime.Variable tIn;
        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(Type), Name="t")]
        public Obvobex.Elrivik.Runtime.Variable tOut;
        /// <summary>
        /// Holds the Component[] returned by Unity. Each activation replaces the previous array
        /// rather than adding to it.
        /// </summary>
        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(Component[]), Name="result")]
        public Obvobex.Elrivik.Runtime.Variable result;
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger ("Exit");
            RegisterOutputTrigger ("Error");
        }
        [Obvobex.Elrivik.Runtime.EntryTrigger()]
        public void In()
        {
            // Same instance check as the other blocks: an empty port, a wrong type or a destroyed
            // filter all take the Error exit.
            UnityEngine.AudioDistortionFilter component = AudioDistortionFilterIn.Value as UnityEngine.AudioDistortionFilter;
            if (component == null) {
                errorMessage.Value="AudioDistortionFilter Instance is NULL";
                ActivateTrigger ("Error");
                return;
            }
            // The Type cast runs before the call, so a non-Type input fails here rather than
            // inside Unity.
            result.Value = component.GetComponentsInChildren((Type)(tIn.Value));
            tOut.Value = tIn.Value;
            ActivateTrigger ();
        }
    }

    /// <summary>
    /// The overload that adds includeInactive. With true, components on inactive child objects are
    /// also returned.
    /// </summary>
    [Obvobex.Elrivik.Runtime.VisualLogicBlock("GetComponentsInChildren", "UnityEngine/AudioDistortionFilter", ParentName="[Inherited] AudioDistortionFilter Do")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescription(@"AudioDistortionFilter.GetComponentsInChildren()

Input parameters:
 - AudioDistortionFilter Instance (AudioDistortionFilter)
 - t (Type)
 - includeInactive (Boolean)

Output parameters:
 - t (Type)
 - includeInactive (Boolean)
 - result (Component[])
")]
    [Obsolete]
    public class AudioDistortionFilterGetComponentsInChildrenDo1 : Obvobex.Elrivik.Runtime.LogicBlock
    {
        public Obvobex.Elrivik.Runtime.Variable AudioDistortionFilterIn;
        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(string), Name="Error Message")]
        public Obvobex.Elrivik.Runtime.Variable errorMessage;
        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.In, typeof(Type), Name="t")]
        public Obvobex.Elrivik.Runtime.Variable tIn;
        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(Type), Name="t")]
        public Obvobex.Elrivik.Runtime.Variable tOut;
        /// <summary>
        /// Must hold a boxed bool. In unboxes it, so a null or non-bool value throws before the
        /// search and leaves every output unwritten.
        /// </summary>
        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.In, typeof(Boolean), Name="includeInactive")]
        public Obvobex.Elrivik.Runtime.Variable includeInactiveIn;
        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(Boolean), Name="includeInactive")]
        public Obvobex.Elrivik.Runtime.Variable includeInactiveOut;
        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(Component[]), Name="result")]
        public Obvobex.Elrivik.Runtime.Variable result;
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger ("Exit");
            RegisterOutputTrigger ("Error");
        }
        [Obvobex.Elrivik.Runtime.EntryTrigger()]
        public void In()
        {
            // The instance is validated before either argument is cast, so a missing filter
            // reaches Error even when the other inputs are invalid.
            UnityEngine.AudioDistortionFilter component = AudioDistortionFilterIn.Value as UnityEngine.AudioDistortionFilter;
            if (component == null) {
                errorMessage.Value="AudioDistortionFilter Instance is NULL";
                ActivateTrigger ("Error");
                return;
            }
            // Arguments are cast left to right, so a bad tIn throws before includeInactiveIn is
            // examined.
            result.Value = component.GetComponentsInChildren((Type)(tIn.Value), (Boolean)(includeInactiveIn.Value));
            tOut.Value = tIn.Value;
            // Copies the boxed value as read, with no re-boxing, so the output holds exactly what
            // the input held.
            includeInactiveOut.Value = includeInactiveIn.Value;
            ActivateTrigger ();
        }
    }

    /// <summary>
    /// Wraps GetComponentInParent(Type), which searches the filter's own GameObject and then upward
    /// through its ancestors.
    /// </summary>
    [Obvobex.Elrivik.Runtime.VisualLogicBlock("GetComponentInParent", "UnityEngine/AudioDistortionFilter", ParentName="[Inherited] AudioDistortionFilter Do")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescription(@"AudioDistortionFilter.GetComponentInParent()

Input parameters:
 - AudioDistortionFilter Instance (AudioDistortionFilter)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component)
")]
    [Obsolete]
    public class AudioDistortionFilterGetComponentInParentDo : Obvobex.Elrivik.Runtime.LogicBlock
    {
        public Obvobex.Elrivik.Runtime.Variable AudioDistortionFilterIn;
        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(string), Name="Error Message")]
        public Obvobex.Elrivik.Runtime.Variable errorMessage;
        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.In, typeof(Type), Name="t")]
        public Obvobex.Elrivik.Runtime.Variable tIn;
        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(Type), Name="t")]
        public Obvobex.Elrivik.Runtime.Variable tOut;
        /// <summary>
        /// Receives the first match found on the way up.
        /// </summary>
        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(Component), Name="result")]
        public Obvobex.Elrivik.Runtime.Variable result;
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger ("Exit");
            RegisterOutputTrigger ("Error");
        }
        [Obvobex.Elrivik.Runtime.EntryTrigger()]
        public void In()
        {
            // The null test also covers a filter destroyed after it was wired into the port.
            UnityEngine.AudioDistortionFilter component = AudioDistortionFilterIn.Value as UnityEngine.AudioDistortionFilter;
            if (component == null) {
                errorMessage.Value="AudioDistortionFilter Instance is NULL";
                ActivateTrigger ("Error");
                return;
            }
            // The search direction is the only difference from the children variant. Ports, exits
            // and error handling are identical.
            result.Value = component.GetComponentInParent((Type)(tIn.Value));
            tOut.Value = tIn.Value;
            ActivateTrigger ();
        }
    }

    /// <summary>
    /// Array form of the parent search with Unity's default handling of inactive objects. The next
    /// class adds the flag as a port.
    /// </summary>
    [Obvobex.Elrivik.Runtime.VisualLogicBlock("GetComponentsInParent", "UnityEngine/AudioDistortionFilter", ParentName="[Inherited] AudioDistortionFilter Do")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescription(@"AudioDistortionFilter.GetComponentsInParent()

Input parameters:
 - AudioDistortionFilter Instance (AudioDistortionFilter)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component[])
")]
    [Obsolete]
    public class AudioDistortionFilterGetComponentsInParentDo : Obvobex.Elrivik.Runtime.LogicBlock
    {
        public Obvobex.Elrivik.Runtime.Variable AudioDistortionFilterIn;
        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(string), Name="Error Message")]
        public Obvobex.Elrivik.Runtime.Variable errorMessage;
        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.In, typeof(Type), Name="t")]
        public Obvobex.Elrivik.Runtime.Variable tIn;
        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(Type), Name="t")]
        public Obvobex.Elrivik.Runtime.Variable tOut;
        /// <summary>
        /// Receives the array Unity returns for the upward search.
        /// </summary>
        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(Component[]), Name="result")]
        public Obvobex.Elrivik.Runtime.Variable result;
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger ("Exit");
            RegisterOutputTrigger ("Error");
        }
        [Obvobex.Elrivik.Runtime.EntryTrigger()]
        public void In()
        {
            UnityEngine.AudioDistortionFilter component = AudioDistortionFilterIn.Value as UnityEngine.AudioDistortionFilter;
            if (component == null) {
                errorMessage.Value="AudioDistortionFilter Instance is NULL";
                ActivateTrigger ("Error");
                return;
            }
            // tOut is set only after this call returns normally.
            result.Value = component.GetComponentsInParent((Type)(tIn.Value));
            tOut.Value = tIn.Value;
            ActivateTrigger ();
        }
    }

    /// <summary>
    /// Parent search overload that takes includeInactive as a port.
    /// </summary>
    [Obvobex.Elrivik.Runtime.VisualLogicBlock("GetComponentsInParent", "UnityEngine/AudioDistortionFilter", ParentName="[Inherited] AudioDistortionFilter Do")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescription(@"AudioDistortionFilter.GetComponentsInParent()

Input parameters:
 - AudioDistortionFilter Instance (AudioDistortionFilter)
 - t (Type)
 - includeInactive (Boolean)

Output parameters:
 - t (Type)
 - includeInactive (Boolean)
 - result (Component[])
")]
    [Obsolete]
    public class AudioDistortionFilterGetComponentsInParentDo1 : Obvobex.Elrivik.Runtime.LogicBlock
    {
        public Obvobex.Elrivik.Runtime.Variable AudioDistortionFilterIn;
        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(string), Name="Error Message")]
        public Obvobex.Elrivik.Runtime.Variable errorMessage;
        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.In, typeof(Type), Name="t")]
        public Obvobex.Elrivik.Runtime.Variable tIn;
        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(Type), Name="t")]
        public Obvobex.Elrivik.Runtime.Variable tOut;
        /// <summary>
        /// Must hold a boxed bool, because In unboxes it directly.
        /// </summary>
        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.In, typeof(Boolean), Name="includeInactive")]
        public Obvobex.Elrivik.Runtime.Variable includeInactiveIn;
        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(Boolean), Name="includeInactive")]
        public Obvobex.Elrivik.Runtime.Variable includeInactiveOut;
        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(Component[]), Name="result")]
        public Obvobex.Elrivik.Runtime.Variable result;
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger ("Exit");
            RegisterOutputTrigger ("Error");
        }
        [Obvobex.Elrivik.Runtime.EntryTrigger()]
        public void In()
        {
            // Failure here skips both the Unity call and all three output copies.
            UnityEngine.AudioDistortionFilter component = AudioDistortionFilterIn.Value as UnityEngine.AudioDistortionFilter;
            if (component == null) {
                errorMessage.Value="AudioDistortionFilter Instance is NULL";
                ActivateTrigger ("Error");
                return;
            }
            // With includeInactive set to true, inactive ancestors are searched as well.
            result.Value = component.GetComponentsInParent((Type)(tIn.Value), (Boolean)(includeInactiveIn.Value));
            tOut.Value = tIn.Value;
            // Mirrors the flag so downstream blocks can reuse it.
            includeInactiveOut.Value = includeInactiveIn.Value;
            ActivateTrigger ();
        }
    }

    /// <summary>
    /// Wraps GetComponents(Type), which looks only at the filter's own GameObject and not its
    /// children or parents. Its ports are named "type", following the Unity parameter name, instead
    /// of "t".
    /// </summary>
    [Obvobex.Elrivik.Runtime.VisualLogicBlock("GetComponents", "UnityEngine/AudioDistortionFilter", ParentName="[Inherited] AudioDistortionFilter Do")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescription(@"AudioDistortionFilter.GetComponents()

Input parameters:
 - AudioDistortionFilter Instance (AudioDistortionFilter)
 - type (Type)

Output parameters:
 - type (Type)
 - result (Component[])
")]
    [Obsolete]
    public class AudioDistortionFilterGetComponentsDo : Obvobex.Elrivik.Runtime.LogicBlock
    {
        public Obvobex.Elrivik.Runtime.Variable AudioDistortionFilterIn;
        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(string), Name="Error Message")]
        public Obvobex.Elrivik.Runtime.Variable errorMessage;
        /// <summary>
        /// Cast straight to Type in In, as in the other lookups.
        /// </summary>
        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.In, typeof(Type), Name="type")]
        public Obvobex.Elrivik.Runtime.Variable typeIn;
        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(Type), Name="type")]
        public Obvobex.Elrivik.Runtime.Variable typeOut;
        /// <summary>
        /// Receives the array of matching components on the filter's own GameObject.
        /// </summary>
        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(Component[]), Name="result")]
        public Obvobex.Elrivik.Runtime.Variable result;
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger ("Exit");
            RegisterOutputTrigger ("Error");
        }
        [Obvobex.Elrivik.Runtime.EntryTrigger()]
        public void In()
        {
            UnityEngine.AudioDistortionFilter component = AudioDistortionFilterIn.Value as UnityEngine.AudioDistortionFilter;
            if (component == null) {
                errorMessage.Value="AudioDistortionFilter Instance is NULL";
                ActivateTrigger ("Error");
                return;
            }
            // result and typeOut are written in this order. An exception in the call leaves both
            // unchanged.
            result.Value = component.GetComponents((Type)(typeIn.Value));
            typeOut.Value = typeIn.Value;
            ActivateTrigger ();
        }
    }

    /// <summary>
    /// List-filling overload of GetComponents. Matches go into a caller-supplied
    /// List&lt;Component&gt; instead of a returned array.
    /// </summary>
    [Obvobex.Elrivik.Runtime.VisualLogicBlock("GetComponents", "UnityEngine/AudioDistortionFilter", ParentName="[Inherited] AudioDistortionFilter Do")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescription(@"AudioDistortionFilter.GetComponents()

Input parameters:
 - AudioDistortionFilter Instance (AudioDistortionFilter)
 - type (Type)
 - results (List`1)

Output parameters:
 - type (Type)
 - results (List<Component>)
")]
    [Obsolete]
    public class AudioDistortionFilterGetComponentsDo1 : Obvobex.Elrivik.Runtime.LogicBlock
    {
        public Obvobex.Elrivik.Runtime.Variable AudioDistortionFilterIn;
        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(string), Name="Error Message")]
        public Obvobex.Elrivik.Runtime.Variable errorMessage;
        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.In, typeof(Type), Name="type")]
        public Obvobex.Elrivik.Runtime.Variable typeIn;
        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(Type), Name="type")]
        public Obvobex.Elrivik.Runtime.Variable typeOut;
        /// <summary>
        /// The list to fill, supplied by the graph. In casts it to List&lt;Component&gt;, so any
        /// other value type throws InvalidCastException before Unity is called.
        /// </summary>
        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.In, typeof(List<Component>), Name="results")]
        public Obvobex.Elrivik.Runtime.Variable resultsIn;
        /// <summary>
        /// Assigned the same List reference as resultsIn, so a change made through either port is
        /// visible through the other.
        /// </summary>
        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(List<Component>), Name="results")]
        public Obvobex.Elrivik.Runtime.Variable resultsOut;
        /// <summary>
        /// An untagged port that receives the filter itself, not the lookup result. The matches are
        /// only reachable through resultsOut.
        /// </summary>
        public Obvobex.Elrivik.Runtime.Variable result;
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger ("Exit");
            RegisterOutputTrigger ("Error");
        }
        [Obvobex.Elrivik.Runtime.EntryTrigger()]
        public void In()
        {
            // The instance check runs before the list cast, so a missing filter takes the Error
            // exit without inspecting resultsIn.
            UnityEngine.AudioDistortionFilter component = AudioDistortionFilterIn.Value as UnityEngine.AudioDistortionFilter;
            if (component == null) {
                errorMessage.Value="AudioDistortionFilter Instance is NULL";
                ActivateTrigger ("Error");
                return;
            }
            // The call returns nothing. Its effect is on the list object passed in, which is why
            // the list is mirrored to resultsOut afterwards.
            component.GetComponents((Type)(typeIn.Value), (List<Component>)(resultsIn.Value));
            typeOut.Value = typeIn.Value;
            // Copies the reference, not the contents. Both ports end up naming the one list Unity
            // just filled.
            resultsOut.Value = resultsIn.Value;
            // Outputs the instance, so a chain of blocks can continue on the same filter.
            result.Value = component;
            ActivateTrigger ();
        }
    }

    /// <summary>
    /// Tag test that branches on the answer. There is no Error exit or error path; only TRUE and
    /// FALSE are registered.
    /// </summary>
    [Obvobex.Elrivik.Runtime.VisualLogicBlock("CompareTag", "UnityEngine/AudioDistortionFilter", ParentName="[Inherited] AudioDistortionFilter Do")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescription(@"AudioDistortionFilter.CompareTag()

Input parameters:
 - AudioDistortionFilter Instance (AudioDistortionFilter)
 - tag (String)

Output parameters:
 - tag (String)
 - result (Boolean)
")]
    [Obsolete]
    public class AudioDistortionFilterCompareTagDo : Obvobex.Elrivik.Runtime.LogicBlock
    {
        public Obvobex.Elrivik.Runtime.Variable AudioDistortionFilterIn;
        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(string), Name="Error Message")]
        public Obvobex.Elrivik.Runtime.Variable errorMessage;
        /// <summary>
        /// The tag to compare against the GameObject's tag. It is cast to String, so a non-string
        /// value throws.
        /// </summary>
        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.In, typeof(string), Name="tag")]
        public Obvobex.Elrivik.Runtime.Variable tagIn;
        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(string), Name="tag")]
        public Obvobex.Elrivik.Runtime.Variable tagOut;
        /// <summary>
        /// Receives the boxed comparison result. In also reads it back to choose the exit.
        /// </summary>
        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(Boolean), Name="result")]
        public Obvobex.Elrivik.Runtime.Variable result;
        public override void OnInitializeDefaultData()
        {
            // Only the two branch exits are registered. An invalid instance does not reach either
            // one and surfaces as an exception instead.
            RegisterOutputTrigger ("TRUE");
            RegisterOutputTrigger ("FALSE");
        }
        [Obvobex.Elrivik.Runtime.EntryTrigger()]
        public void In()
        {
            // A direct cast, unlike the as-cast in the other blocks. A null port yields a null
            // component and the next line throws NullReferenceException, while a value of another
            // type throws InvalidCastException here. errorMessage is never written in this block.
            UnityEngine.AudioDistortionFilter component = (UnityEngine.AudioDistortionFilter)AudioDistortionFilterIn.Value;
            // For example, if the filter's GameObject is tagged "Player" and tagIn holds "Player",
            // result becomes true; with "Enemy" it becomes false.
            result.Value = component.CompareTag((String)(tagIn.Value));
            // tagOut is written before the branch, so it is set whichever exit fires.
            tagOut.Value = tagIn.Value;
            // Unboxes the value just stored. A true result takes the no-argument call, and false
            // names FALSE explicitly.
            if ((bool)result.Value)
                ActivateTrigger ();
            else
                ActivateTrigger ("FALSE");
        }
    }

    /// <summary>
    /// Wraps SendMessageUpwards with explicit options. Unity invokes methodName on the filter's
    /// GameObject and then on each ancestor.
    /// </summary>
    [Obvobex.Elrivik.Runtime.VisualLogicBlock("SendMessageUpwards", "UnityEngine/AudioDistortionFilter", ParentName="[Inherited] AudioDistortionFilter Do")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescription(@"AudioDistortionFilter.SendMessageUpwards()

Input parameters:
 - AudioDistortionFilter Instance (AudioDistortionFilter)
 - methodName (String)
 - value (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - value (System.Object)
 - options (SendMessageOptions)
")]
    [Obsolete]
    public class AudioDistortionFilterSendMessageUpwardsDo : Obvobex.Elrivik.Runtime.LogicBlock
    {
        public Obvobex.Elrivik.Runtime.Variable AudioDistortionFilterIn;
        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(string), Name="Error Message")]
        public Obvobex.Elrivik.Runtime.Variable errorMessage;
        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.In, typeof(String), Name="methodName")]
        public Obvobex.Elrivik.Runtime.Variable methodNameIn;
        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(String), Name="methodName")]
        public Obvobex.Elrivik.Runtime.Variable methodNameOut;
        /// <summary>
        /// Passed to Unity as-is with no cast, so any object, including null, is accepted.
        /// </summary>
        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.In, typeof(System.Object), Name="value")]
        public Obvobex.Elrivik.Runtime.Variable valueIn;
        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(System.Object), Name="value")]
        public Obvobex.Elrivik.Runtime.Variable valueOut;
        /// <summary>
        /// Must hold a boxed SendMessageOptions value, because In unboxes it when making the call.
        /// </summary>
        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.In, typeof(SendMessageOptions), Name="options")]
        public Obvobex.Elrivik.Runtime.Variable optionsIn;
        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(SendMessageOptions), Name="options")]
        public Obvobex.Elrivik.Runtime.Variable optionsOut;
        /// <summary>
        /// An untagged port that receives the filter itself, since the Unity call returns nothing.
        /// </summary>
        public Obvobex.Elrivik.Runtime.Variable result;
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger ("Exit");
            RegisterOutputTrigger ("Error");
        }
        [Obvobex.Elrivik.Runtime.EntryTrigger()]
        public void In()
        {
            UnityEngine.AudioDistortionFilter component = AudioDistortionFilterIn.Value as UnityEngine.AudioDistortionFilter;
            if (component == null) {
                errorMessage.Value="AudioDistortionFilter Instance is NULL";
                ActivateTrigger ("Error");
                return;
            }
            // The three inputs are cast in argument order. A bad methodName or options value
            // throws before any message is sent.
            component.SendMessageUpwards((String)(methodNameIn.Value), valueIn.Value, (SendMessageOptions)(optionsIn.Value));
            methodNameOut.Value = methodNameIn.Value;
            valueOut.Value = valueIn.Value;
            // Mirrors are written only after the message has been delivered.
            optionsOut.Value = optionsIn.Value;
            // Outputs the instance for chaining, as in the other void-call blocks.
            result.Value = component;
            ActivateTrigger ();
        }
    }

    /// <summary>
    /// Overload without the options port. How a missing receiver is handled is left to Unity's
    /// default for this overload.
    /// </summary>
    [Obvobex.Elrivik.Runtime.VisualLogicBlock("SendMessageUpwards", "UnityEngine/AudioDistortionFilter", ParentName="[Inherited] AudioDistortionFilter Do")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescription(@"AudioDistortionFilter.SendMessageUpwards()

Input parameters:
 - AudioDistortionFilter Instance (AudioDistortionFilter)
 - methodName (String)
 - value (Object)

Output parameters:
 - methodName (String)
 - value (System.Object)
")]
    [Obsolete]
    public class AudioDistortionFilterSendMessageUpwardsDo1 : Obvobex.Elrivik.Runtime.LogicBlock
    {
        public Obvobex.Elrivik.Runtime.Variable AudioDistortionFilterIn;
        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(string), Name="Error Message")]
        public Obvobex.Elrivik.Runtime.Variable errorMessage;
        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.In, typeof(String), Name="methodName")]
        public Obvobex.Elrivik.Runtime.Variable methodNameIn;
        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(String), Name="methodName")]
        public Obvobex.Elrivik.Runtime.Variable methodNameOut;
        /// <summary>
        /// Forwarded uncast, as in the options overload.
        /// </summary>
        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.In, typeof(System.Object), Name="value")]
        public Obvobex.Elrivik.Runtime.Variable valueIn;
        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(System.Object), Name="value")]
        public Obvobex.Elrivik.Runtime.Variable valueOut;
        /// <summary>
        /// Receives the filter after the call, giving downstream blocks the same instance.
        /// </summary>
        public Obvobex.Elrivik.Runtime.Variable result;
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger ("Exit");
            RegisterOutputTrigger ("Error");
        }
        [Obvobex.Elrivik.Runtime.EntryTrigger()]
        public void In()
        {
            // Same instance check. On failure no message is sent and no mirror port is written.
            UnityEngine.AudioDistortionFilter component = AudioDistortionFilterIn.Value as UnityEngine.AudioDistortionFilter;
            if (component == null) {
                errorMessage.Value="AudioDistortionFilter Instance is NULL";
                ActivateTrigger ("Error");
                return;
            }
            // Only methodName is cast. value goes through as an object, so the receiving method
            // decides what it accepts.
            component.SendMessageUpwards((String)(methodNameIn.Value), valueIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            valueOut.Value = valueIn.Value;
            result.Value = component;
            // The success exit fires only after the message call and all three port writes have
            // completed.
            ActivateTrigger ();
        }
    }

}
