/*
 * Exposes UnityEngine.Animation methods, and the Component lookups that Animation inherits, as
 * visual logic blocks, with one LogicBlock subclass per method overload. Every block follows the
 * same path. OnInitializeDefaultData registers the Exit and Error output triggers. The In entry
 * trigger then reads the Animation from AnimationIn and, if it is not a live Animation, writes a
 * message and fires Error. Otherwise it calls the wrapped method with its cast inputs, copies each
 * input to its matching output, stores the result and calls the parameterless ActivateTrigger.
 * Blocks share no state; each keeps its values only in its own Variable fields.
 */
using System;

using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
    #region Animation

    /// <summary>
    /// Wraps Animation.RemoveClip by name. The description string is a plain literal, separate from
    /// the fields, so renaming or adding a port does not update the text shown here.
    /// </summary>
    [VisualLogicBlockDescription(@"Animation.RemoveClip()

Input parameters:
 - Animation Instance (Animation)
 - clipName (String)

Output parameters:
 - clipName (String)
")]
    [VisualLogicBlock("RemoveClip", "UnityEngine/Animation", ParentName = @"Animation Do")]
    public class AnimationRemoveClipDo1 : LogicBlock
    {
        /// <summary>
        /// In casts this Value with as, so a value of any type other than Animation is treated
        /// exactly like null.
        /// </summary>
        public Variable AnimationIn;
        /// <summary>
        /// Written only on the failure path; a successful run leaves whatever message an earlier
        /// failed run stored.
        /// </summary>
        [VisualLogicBlock.Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
        public Variable errorMessage;
		/// <summary>
		/// Name of the clip to remove. It is cast to String, so null passes through as a null
		/// string, while a non-string value throws InvalidCastException.
		/// </summary>
		public Variable clipNameIn; 
		/// <summary>
		/// Receives the value of clipNameIn once RemoveClip has returned, passing the name on
		/// alongside the result.
		/// </summary>
		public Variable clipNameOut; 
		/// <summary>
		/// RemoveClip returns nothing, so this output is set to the Animation instance itself
		/// rather than to a return value.
		/// </summary>
		public Variable result; 

        /// <summary>
        /// Declares the exits this block can leave through. In fires Error by name and otherwise
        /// calls ActivateTrigger with no name.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        /// <summary>
        /// Entry point of the block. Each block's In keeps the same order: check the instance, call
        /// Unity, copy the inputs to the outputs, then fire.
        /// </summary>
        [VisualLogicBlock.EntryTrigger]
        public void In()
        {
            // The as-cast together with Unity's overloaded == sends a null value, a value of
            // another type and a destroyed Animation alike into the error branch below.
            var component = AnimationIn.Value as Animation;

            // The return here leaves clipNameOut and result untouched, so they keep the values
            // from any earlier successful run.
            if (component == null) {
                errorMessage.Value = "Animation Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // The Unity call runs before any output is written. If it throws, neither output
            // changes and no trigger fires.
            component.RemoveClip((String)clipNameIn.Value);
			clipNameOut.Value = clipNameIn.Value;
			result.Value = component;
			// Fired only after both outputs are written, so blocks wired after this one read the
			// new values.
			ActivateTrigger();
        }
    }
    #endregion

    #region Animation

    /// <summary>
    /// Reports how many clips the Animation holds. The instance is its only input.
    /// </summary>
    [VisualLogicBlockDescription(@"Animation.GetClipCount()

Input parameters:
 - Animation Instance (Animation)

Output parameters:
 - result (Int32)
")]
    [VisualLogicBlock("GetClipCount", "UnityEngine/Animation", ParentName = @"Animation Do")]
    public class AnimationGetClipCountDo : LogicBlock
    {
        public Variable AnimationIn;
        [VisualLogicBlock.Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
        public Variable errorMessage;
        /// <summary>
        /// Unlike the result of the neighbouring plain Animation blocks, this output carries a
        /// Parameter attribute that declares it Int32.
        /// </summary>
        [VisualLogicBlock.Parameter(VariableType.Out, typeof(Int32), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [VisualLogicBlock.EntryTrigger]
        public void In()
        {
            var component = AnimationIn.Value as Animation;

            if (component == null) {
                errorMessage.Value = "Animation Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // The int from GetClipCount is boxed into result. An Animation with no clips yields 0,
            // which still leaves through the success path rather than Error.
            result.Value = component.GetClipCount();
			ActivateTrigger();
        }
    }
    #endregion

    #region Animation

    /// <summary>
    /// Wraps Animation.SyncLayer for a single layer index, echoing that index on the output side.
    /// </summary>
    [VisualLogicBlockDescription(@"Animation.SyncLayer()

Input parameters:
 - Animation Instance (Animation)
 - layer (Int32)

Output parameters:
 - layer (Int32)
")]
    [VisualLogicBlock("SyncLayer", "UnityEngine/Animation", ParentName = @"Animation Do")]
    public class AnimationSyncLayerDo : LogicBlock
    {
        public Variable AnimationIn;
        [VisualLogicBlock.Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
        public Variable errorMessage;
		/// <summary>
		/// Layer index. The (Int32) cast in In is an unboxing, so the Value must be a boxed int
		/// exactly: null throws NullReferenceException, and a boxed long or float throws
		/// InvalidCastException.
		/// </summary>
		public Variable layerIn; 
		public Variable layerOut; 
		public Variable result; 

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [VisualLogicBlock.EntryTrigger]
        public void In()
        {
            var component = AnimationIn.Value as Animation;

            if (component == null) {
                errorMessage.Value = "Animation Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // Unboxing happens only here, after the null check, so a bad layer value throws only
            // when a live Animation is present.
            component.SyncLayer((Int32)layerIn.Value);
			layerOut.Value = layerIn.Value;
			// As with RemoveClip, SyncLayer returns nothing, so result holds the Animation that
			// was passed in.
			result.Value = component;
			ActivateTrigger();
        }
    }
    #endregion

    #region Animation

    /// <summary>
    /// Exposes the Animation's own enumerator. Unity's Animation enumerates its AnimationState
    /// entries.
    /// </summary>
    [VisualLogicBlockDescription(@"Animation.GetEnumerator()

Input parameters:
 - Animation Instance (Animation)

Output parameters:
 - result (IEnumerator)
")]
    [VisualLogicBlock("GetEnumerator", "UnityEngine/Animation", ParentName = @"Animation Do")]
    public class AnimationGetEnumeratorDo : LogicBlock
    {
        public Variable AnimationIn;
        [VisualLogicBlock.Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
        public Variable errorMessage;
        /// <summary>
        /// Holds the IEnumerator produced by In. No Parameter attribute declares its type.
        /// </summary>
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [VisualLogicBlock.EntryTrigger]
        public void In()
        {
            var component = AnimationIn.Value as Animation;

            if (component == null) {
                errorMessage.Value = "Animation Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // Each run calls GetEnumerator again, so every trigger of In replaces the enumerator
            // stored by the previous one.
            result.Value = component.GetEnumerator();
			ActivateTrigger();
        }
    }
    #endregion

    #region Animation

    /// <summary>
    /// Looks up a single AnimationClip on the Animation by name.
    /// </summary>
    [VisualLogicBlockDescription(@"Animation.GetClip()

Input parameters:
 - Animation Instance (Animation)
 - name (String)

Output parameters:
 - name (String)
 - result (AnimationClip)
")]
    [VisualLogicBlock("GetClip", "UnityEngine/Animation", ParentName = @"Animation Do")]
    public class AnimationGetClipDo : LogicBlock
    {
        public Variable AnimationIn;
        [VisualLogicBlock.Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
        public Variable errorMessage;
        /// <summary>
        /// The input and output ports share the display name "name" and are told apart only by
        /// VariableType.
        /// </summary>
        [VisualLogicBlock.Parameter(VariableType.In, typeof(String), Name = "name")]
		public Variable nameIn; 
        [VisualLogicBlock.Parameter(VariableType.Out, typeof(String), Name = "name")]
		public Variable nameOut; 
		public Variable result; 

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [VisualLogicBlock.EntryTrigger]
        public void In()
        {
            var component = AnimationIn.Value as Animation;

            if (component == null) {
                errorMessage.Value = "Animation Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // The lookup uses the String-cast value of nameIn; a null name is passed straight to
            // Unity.
            result.Value = component.GetClip((String)nameIn.Value);
			// Written after result, echoing the exact name used for the lookup.
			nameOut.Value = nameIn.Value;
			ActivateTrigger();
        }
    }
    #endregion

    #region Animation

    /// <summary>
    /// First of two blocks with the same display name and category: this one takes a Type, while
    /// AnimationGetComponentDo1 takes a type name string. [Obsolete] makes the compiler warn
    /// wherever the class is referenced from code.
    /// </summary>
    [VisualLogicBlockDescription(@"Animation.GetComponent()

Input parameters:
 - Animation Instance (Animation)
 - type (Type)

Output parameters:
 - type (Type)
 - result (Component)
")]
    [VisualLogicBlock("GetComponent", "UnityEngine/Animation", ParentName = @"[Inherited] Animation Do")]
    [Obsolete]
    public class AnimationGetComponentDo : LogicBlock
    {
        public Variable AnimationIn;
        [VisualLogicBlock.Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
        public Variable errorMessage;
        /// <summary>
        /// Must hold a System.Type; any other object makes the cast in In throw
        /// InvalidCastException before typeOut is set.
        /// </summary>
        [VisualLogicBlock.Parameter(VariableType.In, typeof(Type), Name = "type")]
		public Variable typeIn; 
        [VisualLogicBlock.Parameter(VariableType.Out, typeof(Type), Name = "type")]
		public Variable typeOut; 
        [VisualLogicBlock.Parameter(VariableType.Out, typeof(Component), Name = "result")]
		public Variable result; 

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [VisualLogicBlock.EntryTrigger]
        public void In()
        {
            var component = AnimationIn.Value as Animation;

            if (component == null) {
                errorMessage.Value = "Animation Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // GetComponent is inherited from Component, so it searches the whole GameObject the
            // Animation sits on, not only the Animation. The Component-typed result still needs a
            // cast further down the graph to reach members of the specific type.
            result.Value = component.GetComponent((Type)typeIn.Value);
			typeOut.Value = typeIn.Value;
			ActivateTrigger();
        }
    }
    #endregion

    #region Animation

    /// <summary>
    /// String overload of GetComponent. It registers under the same name and group as the Type
    /// version, so only the description and its ports tell the two apart.
    /// </summary>
    [VisualLogicBlockDescription(@"Animation.GetComponent()

Input parameters:
 - Animation Instance (Animation)
 - type (String)

Output parameters:
 - type (String)
 - result (Component)
")]
    [VisualLogicBlock("GetComponent", "UnityEngine/Animation", ParentName = @"[Inherited] Animation Do")]
    [Obsolete]
    public class AnimationGetComponentDo1 : LogicBlock
    {
        public Variable AnimationIn;
        [VisualLogicBlock.Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
        public Variable errorMessage;
        /// <summary>
        /// The type is given by name as a String rather than as a Type; this is the only difference
        /// from AnimationGetComponentDo.
        /// </summary>
        [VisualLogicBlock.Parameter(VariableType.In, typeof(String), Name = "type")]
		public Variable typeIn; 
        [VisualLogicBlock.Parameter(VariableType.Out, typeof(String), Name = "type")]
		public Variable typeOut; 
        [VisualLogicBlock.Parameter(VariableType.Out, typeof(Component), Name = "result")]
		public Variable result; 

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [VisualLogicBlock.EntryTrigger]
        public void In()
        {
            var component = AnimationIn.Value as Animation;

            if (component == null) {
                errorMessage.Value = "Animation Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // Resolves the component from the type name string on the Animation's GameObject. The
            // String cast lets a null name through unchanged.
            result.Value = component.GetComponent((String)typeIn.Value);
			typeOut.Value = typeIn.Value;
			ActivateTrigger();
        }
    }
    #endregion

    #region Animation

    /// <summary>
    /// Here the VisualLogicBlock attribute comes before the description. The order of attributes
    /// does not change what either one declares.
    /// </summary>
    [VisualLogicBlock("GetComponentInChildren", "UnityEngine/Animation", ParentName = @"[Inherited] Animation Do")]
    [VisualLogicBlockDescription(@"Animation.GetComponentInChildren()

Input parameters:
 - Animation Instance (Animation)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component)
")]
    [Obsolete]
    public class AnimationGetComponentInChildrenDo : LogicBlock
    {
        public Variable AnimationIn;
        [VisualLogicBlock.Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
        public Variable errorMessage;
        [VisualLogicBlock.Parameter(VariableType.In, typeof(Type), Name = "t")]
		public Variable tIn; 
        [VisualLogicBlock.Parameter(VariableType.Out, typeof(Type), Name = "t")]
		public Variable tOut; 
        [VisualLogicBlock.Parameter(VariableType.Out, typeof(Component), Name = "result")]
		public Variable result; 

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [VisualLogicBlock.EntryTrigger]
        public void In()
        {
            var component = AnimationIn.Value as Animation;

            if (component == null) {
                errorMessage.Value = "Animation Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // Searches the Animation's GameObject and its descendants for the first component of
            // type tIn. A null result when nothing matches still fires the success trigger, not
            // Error.
            result.Value = component.GetComponentInChildren((Type)tIn.Value);
			tOut.Value = tIn.Value;
			ActivateTrigger();
        }
    }
    #endregion

    #region Animation

    /// <summary>
    /// One-argument overload. AnimationGetComponentsInChildrenDo1 adds includeInactive and
    /// registers under the same display name.
    /// </summary>
    [VisualLogicBlockDescription(@"Animation.GetComponentsInChildren()

Input parameters:
 - Animation Instance (Animation)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component[])
")]
    [VisualLogicBlock("GetComponentsInChildren", "UnityEngine/Animation", ParentName = @"[Inherited] Animation Do")]
    [Obsolete]
    public class AnimationGetComponentsInChildrenDo : LogicBlock
    {
        public Variable AnimationIn;
        [VisualLogicBlock.Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
        public Variable errorMessage;
        [VisualLogicBlock.Parameter(VariableType.In, typeof(Type), Name = "t")]
		public Variable tIn; 
        [VisualLogicBlock.Parameter(VariableType.Out, typeof(Type), Name = "t")]
		public Variable tOut; 
        [VisualLogicBlock.Parameter(VariableType.Out, typeof(Component[]), Name = "result")]
		public Variable result; 

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [VisualLogicBlock.EntryTrigger]
        public void In()
        {
            var component = AnimationIn.Value as Animation;

            if (component == null) {
                errorMessage.Value = "Animation Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // Without includeInactive, Unity skips inactive children. The array can therefore be
            // shorter than the one from the two-argument block run with true on the same
            // hierarchy.
            result.Value = component.GetComponentsInChildren((Type)tIn.Value);
			tOut.Value = tIn.Value;
			ActivateTrigger();
        }
    }
    #endregion

    #region Animation

    /// <summary>
    /// Two-argument GetComponentsInChildren. It has one more input and one more echo output than
    /// AnimationGetComponentsInChildrenDo.
    /// </summary>
    [VisualLogicBlock("GetComponentsInChildren", "UnityEngine/Animation", ParentName = @"[Inherited] Animation Do")]
    [Obsolete]
    [VisualLogicBlockDescription(@"Animation.GetComponentsInChildren()

Input parameters:
 - Animation Instance (Animation)
 - t (Type)
 - includeInactive (Boolean)

Output parameters:
 - t (Type)
 - includeInactive (Boolean)
 - result (Component[])
")]
    public class AnimationGetComponentsInChildrenDo1 : LogicBlock
    {
        public Variable AnimationIn;
        [VisualLogicBlock.Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
        public Variable errorMessage;
        [VisualLogicBlock.Parameter(VariableType.In, typeof(Type), Name = "t")]
		public Variable tIn; 
        [VisualLogicBlock.Parameter(VariableType.Out, typeof(Type), Name = "t")]
		public Variable tOut; 
        /// <summary>
        /// Must hold a boxed bool. Unboxing null or any non-Boolean value throws in In before any
        /// output is written.
        /// </summary>
        [VisualLogicBlock.Parameter(VariableType.In, typeof(Boolean), Name = "includeInactive")]
		public Variable includeInactiveIn; 
        [VisualLogicBlock.Parameter(VariableType.Out, typeof(Boolean), Name = "includeInactive")]
		public Variable includeInactiveOut; 
        [VisualLogicBlock.Parameter(VariableType.Out, typeof(Component[]), Name = "result")]
		public Variable result; 

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [VisualLogicBlock.EntryTrigger]
        public void In()
        {
            var component = AnimationIn.Value as Animation;

            if (component == null) {
                errorMessage.Value = "Animation Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // Arguments are converted left to right, so a bad tIn throws InvalidCastException
            // before includeInactiveIn is unboxed.
            result.Value = component.GetComponentsInChildren((Type)tIn.Value, (Boolean)includeInactiveIn.Value);
			tOut.Value = tIn.Value;
			// Both echo outputs are written only after the Unity call returns, tOut first and
			// includeInactiveOut second.
			includeInactiveOut.Value = includeInactiveIn.Value;
			ActivateTrigger();
        }
    }
    #endregion

    #region Animation

    /// <summary>
    /// Searches upward from the Animation's GameObject through its parents for the first component
    /// of type tIn.
    /// </summary>
    [VisualLogicBlock("GetComponentInParent", "UnityEngine/Animation", ParentName = @"[Inherited] Animation Do")]
    [Obsolete]
    [VisualLogicBlockDescription(@"Animation.GetComponentInParent()

Input parameters:
 - Animation Instance (Animation)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component)
")]
    public class AnimationGetComponentInParentDo : LogicBlock
    {
        public Variable AnimationIn;
        [VisualLogicBlock.Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
        public Variable errorMessage;
        [VisualLogicBlock.Parameter(VariableType.In, typeof(Type), Name = "t")]
		public Variable tIn; 
        [VisualLogicBlock.Parameter(VariableType.Out, typeof(Type), Name = "t")]
		public Variable tOut; 
        [VisualLogicBlock.Parameter(VariableType.Out, typeof(Component), Name = "result")]
		public Variable result; 

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [VisualLogicBlock.EntryTrigger]
        public void In()
        {
            var component = AnimationIn.Value as Animation;

            if (component == null) {
                errorMessage.Value = "Animation Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // When no ancestor holds a match, Unity returns null. That still leaves through the
            // success trigger, because Error is reserved for a missing Animation.
            result.Value = component.GetComponentInParent((Type)tIn.Value);
			tOut.Value = tIn.Value;
			ActivateTrigger();
        }
    }
    #endregion

    #region Animation

    /// <summary>
    /// One-argument GetComponentsInParent. The Do1 variant below adds includeInactive under the
    /// same display name.
    /// </summary>
    [VisualLogicBlock("GetComponentsInParent", "UnityEngine/Animation", ParentName = @"[Inherited] Animation Do")]
    [VisualLogicBlockDescription(@"Animation.GetComponentsInParent()

Input parameters:
 - Animation Instance (Animation)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component[])
")]
    [Obsolete]
    public class AnimationGetComponentsInParentDo : LogicBlock
    {
        public Variable AnimationIn;
        [VisualLogicBlock.Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
        public Variable errorMessage;
        [VisualLogicBlock.Parameter(VariableType.In, typeof(Type), Name = "t")]
		public Variable tIn; 
        [VisualLogicBlock.Parameter(VariableType.Out, typeof(Type), Name = "t")]
		public Variable tOut; 
        [VisualLogicBlock.Parameter(VariableType.Out, typeof(Component[]), Name = "result")]
		public Variable result; 

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [VisualLogicBlock.EntryTrigger]
        public void In()
        {
            var component = AnimationIn.Value as Animation;

            if (component == null) {
                errorMessage.Value = "Animation Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // Collects every match on the GameObject and its ancestors into the Component[]
            // result. An empty result still counts as success.
            result.Value = component.GetComponentsInParent((Type)tIn.Value);
			tOut.Value = tIn.Value;
			ActivateTrigger();
        }
    }
    #endregion

    #region Animation

    /// <summary>
    /// Two-argument GetComponentsInParent. The includeInactive input is forwarded to Unity as-is
    /// and echoed afterwards.
    /// </summary>
    [VisualLogicBlockDescription(@"Animation.GetComponentsInParent()

Input parameters:
 - Animation Instance (Animation)
 - t (Type)
 - includeInactive (Boolean)

Output parameters:
 - t (Type)
 - includeInactive (Boolean)
 - result (Component[])
")]
    [VisualLogicBlock("GetComponentsInParent", "UnityEngine/Animation", ParentName = @"[Inherited] Animation Do")]
    [Obsolete]
    public class AnimationGetComponentsInParentDo1 : LogicBlock
    {
        public Variable AnimationIn;
        [VisualLogicBlock.Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
        public Variable errorMessage;
        [VisualLogicBlock.Parameter(VariableType.In, typeof(Type), Name = "t")]
		public Variable tIn; 
        [VisualLogicBlock.Parameter(VariableType.Out, typeof(Type), Name = "t")]
		public Variable tOut; 
        /// <summary>
        /// Passed to Unity as includeInactive; true also collects components that sit on inactive
        /// ancestors.
        /// </summary>
        [VisualLogicBlock.Parameter(VariableType.In, typeof(Boolean), Name = "includeInactive")]
		public Variable includeInactiveIn; 
        [VisualLogicBlock.Parameter(VariableType.Out, typeof(Boolean), Name = "includeInactive")]
		public Variable includeInactiveOut; 
        [VisualLogicBlock.Parameter(VariableType.Out, typeof(Component[]), Name = "result")]
		public Variable result; 

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [VisualLogicBlock.EntryTrigger]
        public void In()
        {
            var component = AnimationIn.Value as Animation;

            if (component == null) {
                errorMessage.Value = "Animation Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // As in the children variant, tIn is cast before includeInactiveIn is unboxed, so a
            // bad Type throws first.
            result.Value = component.GetComponentsInParent((Type)tIn.Value, (Boolean)includeInactiveIn.Value);
			tOut.Value = tIn.Value;
			includeInactiveOut.Value = includeInactiveIn.Value;
			ActivateTrigger();
        }
    }
    #endregion

    #region Animation

    /// <summary>
    /// Unlike the in-children and in-parent blocks, this block looks only at the Animation's own
    /// GameObject.
    /// </summary>
    [VisualLogicBlockDescription(@"Animation.GetComponents()

Input parameters:
 - Animation Instance (Animation)
 - type (Type)

Output parameters:
 - type (Type)
 - result (Component[])
")]
[Obsolete]
    [VisualLogicBlock("GetComponents", "UnityEngine/Animation", ParentName = @"[Inherited] Animation Do")]
    public class AnimationGetComponentsDo : LogicBlock
    {
        public Variable AnimationIn;
        [VisualLogicBlock.Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
        public Variable errorMessage;
        /// <summary>
        /// Must hold a System.Type. A base type widens the match: passing Component returns every
        /// component on the GameObject.
        /// </summary>
        [VisualLogicBlock.Parameter(VariableType.In, typeof(Type), Name = "type")]
		public Variable typeIn; 
        [VisualLogicBlock.Parameter(VariableType.Out, typeof(Type), Name = "type")]
		public Variable typeOut; 
        [VisualLogicBlock.Parameter(VariableType.Out, typeof(Component[]), Name = "result")]
		public Variable result; 

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [VisualLogicBlock.EntryTrigger]
        public void In()
        {
            var component = AnimationIn.Value as Animation;

            if (component == null) {
                errorMessage.Value = "Animation Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // Returns all components of type typeIn on that one GameObject. This includes the
            // Animation itself when typeIn is Animation or one of its base types, such as
            // Behaviour.
            result.Value = component.GetComponents((Type)typeIn.Value);
			// Echoed only after the lookup succeeds; on the error path typeOut keeps its earlier
			// value.
			typeOut.Value = typeIn.Value;
			ActivateTrigger();
        }
    }
    #endregion

}
