/*
 * Wraps single properties of a Unity GUIElement as visual logic blocks, one class per property:
 * eleven read a property and one writes enabled. Every block works the same way. Its In entry
 * trigger checks that GUIElementIn holds a live GUIElement. On success it copies the property into
 * its output variable, or for the setter writes the input into the element, and then fires the
 * unnamed trigger. Otherwise it writes a fixed message to errorMessage and fires Error. The blocks
 * share no state; data moves between them only through the variables a graph connects.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Reads whether the element is enabled and exposes it as the bool output named enabled.
    /// </summary>
    [VisualLogicBlock("enabled", "UnityEngine/GUIElement",ParentName="[Inherited] GUIElement Get")]
    [VisualLogicBlockDescription(@"Return enabled (Boolean) property of GUIElement")]
    [Obsolete]
    public class GUIElementenabledGet
        : LogicBlock
    {
        /// <summary>
        /// Should hold the GUIElement to read. A null value, or a value of any other type, sends
        /// the block down the Error path.
        /// </summary>
        public Variable GUIElementIn;
        [Parameter(VariableType.Output, typeof(bool), Name = "enabled")]
        public Variable enabledOut;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        /// <summary>
        /// Registers the two outgoing triggers that In chooses between. Error is also the literal
        /// name In passes to ActivateTrigger when the input check fails.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        [EntryTrigger()]
        public void In()
        {
            // The as cast yields null for a value of another type. The comparison then uses
            // UnityEngine.Object equality, so an element whose object has been destroyed also
            // compares equal to null. Example: a destroyed GUIElement gives cond false and
            // produces the Error message.
            bool cond = (GUIElementIn.Value as GUIElement) != null;
            if (cond)
            {
                // This second cast cannot fail, because cond has just established the type.
                enabledOut.Value = ((GUIElement)GUIElementIn.Value).enabled;

                // Called with no name, unlike the Error branch, so the graph continues along the
                // block's normal outgoing trigger.
                ActivateTrigger();
            }
            else
            {
                // The message is written before the trigger fires so that blocks wired to Error
                // can read it. enabledOut keeps whatever value it held before.
                errorMessage.Value = "GUIElement is NULL";

                ActivateTrigger("Error");
            }
        }
    }
    /// <summary>
    /// Writes GUIElement.enabled from a bool input and passes the same element on through
    /// GUIElementOut, so further blocks can chain on it.
    /// </summary>
    [VisualLogicBlock("enabled", "UnityEngine/GUIElement",ParentName="[Inherited] GUIElement Set")]
    [VisualLogicBlockDescription(@"Sets enabled (Boolean) property of GUIElement")]
    [Obsolete]
    public class GUIElementenabledSet
        : LogicBlock
    {
        public Variable GUIElementIn;
        [Parameter(VariableType.Input, typeof(bool), Name = "enabled")]
        public Variable enabledIn;
        public Variable GUIElementOut;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        [EntryTrigger()]
        public void In()
        {
            // Uses the same type and destroyed-object check as the getters. When the check fails,
            // neither the element nor GUIElementOut is written.
            bool cond = (GUIElementIn.Value as GUIElement) != null;
            if (cond)
            {
                ((GUIElement)GUIElementIn.Value).enabled = (bool)enabledIn.Value;
                // Outputs the element that was just changed, so GUIElementOut reflects the new
                // enabled state. The cast on the previous line needs enabledIn to hold a boxed
                // bool; any other value makes that cast throw before this output is set.
                GUIElementOut.Value = ((GUIElement)GUIElementIn.Value);
                ActivateTrigger();
            }
            else
            {
                errorMessage.Value = "GUIElement is NULL";

                ActivateTrigger("Error");
            }
        }
    }
    /// <summary>
    /// Exposes the element's Transform through a Transform-typed output. The output is the
    /// component reference itself, so blocks that change it affect the element's GameObject.
    /// </summary>
    [VisualLogicBlock("transform", "UnityEngine/GUIElement",ParentName="[Inherited] GUIElement Get")]
    [VisualLogicBlockDescription(@"Return transform (Transform) property of GUIElement")]
    [Obsolete]
    public class GUIElementtransformGet
        : LogicBlock
    {
        public Variable GUIElementIn;
        [Parameter(VariableType.Output, typeof(Transform), Name = "transform")]
        public Variable transformOut;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        [EntryTrigger()]
        public void In()
        {
            // Only the input element is checked, and never the property value read below.
            bool cond = (GUIElementIn.Value as GUIElement) != null;
            if (cond)
            {
                transformOut.Value = ((GUIElement)GUIElementIn.Value).transform;

                ActivateTrigger();
            }
            else
            {
                errorMessage.Value = "GUIElement is NULL";

                ActivateTrigger("Error");
            }
        }
    }
    /// <summary>
    /// Reads the rigidbody property into a Rigidbody-typed output.
    /// </summary>
    [VisualLogicBlock("rigidbody", "UnityEngine/GUIElement",ParentName="[Inherited] GUIElement Get")]
    [VisualLogicBlockDescription(@"Return rigidbody (Rigidbody) property of GUIElement")]
    [Obsolete]
    public class GUIElementrigidbodyGet
        : LogicBlock
    {
        public Variable GUIElementIn;
        [Parameter(VariableType.Output, typeof(Rigidbody), Name = "rigidbody")]
        public Variable rigidbodyOut;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        [EntryTrigger()]
        public void In()
        {
            bool cond = (GUIElementIn.Value as GUIElement) != null;
            if (cond)
            {
                // Whatever the property returns, including null, is passed on, and the block still
                // takes the normal trigger. Downstream blocks must handle a null rigidbodyOut
                // themselves.
                rigidbodyOut.Value = ((GUIElement)GUIElementIn.Value).rigidbody;

                ActivateTrigger();
            }
            else
            {
                errorMessage.Value = "GUIElement is NULL";

                ActivateTrigger("Error");
            }
        }
    }
    /// <summary>
    /// Reads rigidbody2D into a Rigidbody2D-typed output, with the same input check and triggers as
    /// the other getters.
    /// </summary>
    [VisualLogicBlock("rigidbody2D", "UnityEngine/GUIElement",ParentName="[Inherited] GUIElement Get")]
    [VisualLogicBlockDescription(@"Return rigidbody2D (Rigidbody2D) property of GUIElement")]
    public class GUIElementrigidbody2DGet
        : LogicBlock
    {
        public Variable GUIElementIn;
        [Parameter(VariableType.Output, typeof(Rigidbody2D), Name = "rigidbody2D")]
        public Variable rigidbody2dOut;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        [EntryTrigger()]
        public void In()
        {
            bool cond = (GUIElementIn.Value as GUIElement) != null;
            if (cond)
            {
                // Passed through as returned, so a null result is reported through the normal
                // trigger and not through Error.
                rigidbody2dOut.Value = ((GUIElement)GUIElementIn.Value).rigidbody2D;

                ActivateTrigger();
            }
            else
            {
                errorMessage.Value = "GUIElement is NULL";

                ActivateTrigger("Error");
            }
        }
    }
    /// <summary>
    /// Reads the camera property into cameraOut.
    /// </summary>
    [VisualLogicBlock("camera", "UnityEngine/GUIElement",ParentName="[Inherited] GUIElement Get")]
    [VisualLogicBlockDescription(@"Return camera (Camera) property of GUIElement")]
    [Obsolete]
    public class GUIElementcameraGet
        : LogicBlock
    {
        public Variable GUIElementIn;
        public Variable cameraOut;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        [EntryTrigger()]
        public void In()
        {
            bool cond = (GUIElementIn.Value as GUIElement) != null;
            if (cond)
            {
                // The value is stored as returned, without any further check on its type or on
                // null.
                cameraOut.Value = ((GUIElement)GUIElementIn.Value).camera;

                ActivateTrigger();
            }
            else
            {
                errorMessage.Value = "GUIElement is NULL";

                ActivateTrigger("Error");
            }
        }
    }
    /// <summary>
    /// Reads the light property into a Light-typed output.
    /// </summary>
    [VisualLogicBlock("light", "UnityEngine/GUIElement",ParentName="[Inherited] GUIElement Get")]
    [VisualLogicBlockDescription(@"Return light (Light) property of GUIElement")]
    [Obsolete]
    public class GUIElementlightGet
        : LogicBlock
    {
        public Variable GUIElementIn;
        [Parameter(VariableType.Output, typeof(Light), Name = "light")]
        public Variable lightOut;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        [EntryTrigger()]
        public void In()
        {
            bool cond = (GUIElementIn.Value as GUIElement) != null;
            if (cond)
            {
                // Follows the same pattern as the other getters: the value is read only after the
                // input check has passed.
                lightOut.Value = ((GUIElement)GUIElementIn.Value).light;

                ActivateTrigger();
            }
            else
            {
                errorMessage.Value = "GUIElement is NULL";

                ActivateTrigger("Error");
            }
        }
    }
    [VisualLogicBlock("animation", "UnityEngine/GUIElement",ParentName="[Inherited] GUIElement Get")]
    [VisualLogicBlockDescription(@"Return animation (Animation) property of GUIElement")]
    [Obsolete]
    public class GUIElementanimationGet
        : LogicBlock
    {
        public Variable GUIElementIn;
        /// <summary>
        /// The global:: prefix makes the type resolve to UnityEngine.Animation even if another
        /// Animation type is in scope.
        /// </summary>
        [Parameter(VariableType.Output, typeof(global::UnityEngine.Animation), Name = "animation")]
        public Variable animationOut;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        [EntryTrigger()]
        public void In()
        {
            bool cond = (GUIElementIn.Value as GUIElement) != null;
            if (cond)
            {
                // The animation property value, null or not, becomes the output.
                animationOut.Value = ((GUIElement)GUIElementIn.Value).animation;

                ActivateTrigger();
            }
            else
            {
                errorMessage.Value = "GUIElement is NULL";

                ActivateTrigger("Error");
            }
        }
    }
    /// <summary>
    /// Reads constantForce into a ConstantForce-typed output.
    /// </summary>
    [VisualLogicBlock("constantForce", "UnityEngine/GUIElement",ParentName="[Inherited] GUIElement Get")]
    [VisualLogicBlockDescription(@"Return constantForce (ConstantForce) property of GUIElement")]
    [Obsolete]
    public class GUIElementconstantForceGet
        : LogicBlock
    {
        public Variable GUIElementIn;
        [Parameter(VariableType.Output, typeof(ConstantForce), Name = "constantForce")]
        public Variable constantforceOut;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        [EntryTrigger()]
        public void In()
        {
            bool cond = (GUIElementIn.Value as GUIElement) != null;
            if (cond)
            {
                // Passed through unchecked, so a null property value still leads to the normal
                // trigger.
                constantforceOut.Value = ((GUIElement)GUIElementIn.Value).constantForce;

                ActivateTrigger();
            }
            else
            {
                errorMessage.Value = "GUIElement is NULL";

                ActivateTrigger("Error");
            }
        }
    }
    /// <summary>
    /// Reads the renderer property into a Renderer-typed output.
    /// </summary>
    [VisualLogicBlock("renderer", "UnityEngine/GUIElement",ParentName="[Inherited] GUIElement Get")]
    [VisualLogicBlockDescription(@"Return renderer (Renderer) property of GUIElement")]
    [Obsolete]
    public class GUIElementrendererGet
        : LogicBlock
    {
        public Variable GUIElementIn;
        [Parameter(VariableType.Output, typeof(Renderer), Name = "renderer")]
        public Variable rendererOut;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        [EntryTrigger()]
        public void In()
        {
            bool cond = (GUIElementIn.Value as GUIElement) != null;
            if (cond)
            {
                // The output is the component reference itself, so later changes through it affect
                // this element's renderer.
                rendererOut.Value = ((GUIElement)GUIElementIn.Value).renderer;

                ActivateTrigger();
            }
            else
            {
                errorMessage.Value = "GUIElement is NULL";

                ActivateTrigger("Error");
            }
        }
    }
    /// <summary>
    /// Reads the audio property into an AudioSource-typed output.
    /// </summary>
    [VisualLogicBlock("audio", "UnityEngine/GUIElement",ParentName="[Inherited] GUIElement Get")]
    [VisualLogicBlockDescription(@"Return audio (AudioSource) property of GUIElement")]
    [Obsolete]
    public class GUIElementaudioGet
        : LogicBlock
    {
        public Variable GUIElementIn;
        [Parameter(VariableType.Output, typeof(AudioSource), Name = "audio")]
        public Variable audioOut;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        [EntryTrigger()]
        public void In()
        {
            bool cond = (GUIElementIn.Value as GUIElement) != null;
            if (cond)
            {
                // A missing property value is not treated as an error here; only a missing element
                // is.
                audioOut.Value = ((GUIElement)GUIElementIn.Value).audio;

                ActivateTrigger();
            }
            else
            {
                errorMessage.Value = "GUIElement is NULL";

                ActivateTrigger("Error");
            }
        }
    }
    /// <summary>
    /// Reads guiText into a GUIText-typed output.
    /// </summary>
    [VisualLogicBlock("guiText", "UnityEngine/GUIElement",ParentName="[Inherited] GUIElement Get")]
    [VisualLogicBlockDescription(@"Return guiText (GUIText) property of GUIElement")]
    [Obsolete]
    public class GUIElementguiTextGet
        : LogicBlock
    {
        public Variable GUIElementIn;
        [Parameter(VariableType.Output, typeof(GUIText), Name = "guiText")]
        public Variable guitextOut;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        [EntryTrigger()]
        public void In()
        {
            bool cond = (GUIElementIn.Value as GUIElement) != null;
            if (cond)
            {
                // The value is stored as returned, like the other property reads.
                guitextOut.Value = ((GUIElement)GUIElementIn.Value).guiText;

                ActivateTrigger();
            }
            else
            {
                // Every block in this group uses this identical message, so the text alone does
                // not say which property was being read.
                errorMessage.Value = "GUIElement is NULL";

                ActivateTrigger("Error");
            }
        }
    }




}
