/*
 * Wraps individual UnityEngine Projector calls (GetComponents, CompareTag, SendMessageUpwards and
 * SendMessage) as visual logic blocks, one class per overload. Each block follows the same cycle.
 * OnInitializeDefaultData registers its output trigger names, and the In entry trigger reads the
 * target Projector and its inputs from Variable fields, makes one Unity call, writes outputs and
 * raises a trigger. The input parameters are copied to same-named outputs so that downstream
 * blocks can reuse them without wiring back to the source. Every class is marked Obsolete, so the
 * compiler warns when code references it directly.
 */
using Obvobex.Elrivik.Runtime;
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Projector.GetComponents()
    /// 
    /// Input parameters:
    ///  - Projector Instance (Projector)
    ///  - type (Type)
    ///  
    /// Output parameters:
    ///  - type (Type)
    ///  - result (Component[])
    ///
    /// </summary>
    [VisualLogicBlockDescription(
    @"Projector.GetComponents()

Input parameters:
 - Projector Instance (Projector)
 - type (Type)

Output parameters:
 - type (Type)
 - result (Component[])
")]
    [VisualLogicBlock("GetComponents", "UnityEngine/Projector", ParentName = "[Inherited] Projector Do")]
    [Obsolete]
    public class ProjectorGetComponentsDo : LogicBlock
    {
        /// <summary>
        /// Target instance for the call. In reads it with an `as` cast, so a null value or a value
        /// of another type both end up on the Error path.
        /// </summary>
        public Variable ProjectorIn;

        /// <summary>
        /// Written only when the target is missing. A successful run leaves whatever message an
        /// earlier failed run stored here.
        /// </summary>
        [Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
        public Variable errorMessage;

        /// <summary>
        /// Component type to search for. It is cast to Type and passed straight to Unity, so it
        /// must hold a System.Type.
        /// </summary>
        [Parameter(VariableType.Input, typeof(Type), Name = "type")]
        public Variable typeIn;

        /// <summary>
        /// Echo of the type input, set only after the search succeeds.
        /// </summary>
        [Parameter(VariableType.Output, typeof(Type), Name = "type")]
        public Variable typeOut;

        /// <summary>
        /// Array returned by Unity, holding each component of the requested type on the projector's
        /// GameObject. It is empty rather than null when none match.
        /// </summary>
        [Parameter(VariableType.Output, typeof(Component[]), Name = "result")]
        public Variable result;

        /// <summary>
        /// Registers the trigger names that In may raise. The literal "Error" passed to
        /// ActivateTrigger in In must match the name registered here.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // `as` yields null instead of throwing on a wrong type. Because the local is typed
            // Projector, the `== null` below uses Unity's overloaded operator, which also treats a
            // destroyed projector as null.
            var prjIn = ProjectorIn.Value as Projector;
            if (prjIn == null)
            {
                // The outputs are left untouched on this path, so downstream blocks wired to them
                // still see values from the last successful run.
                errorMessage.Value = "Projector Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // Searches the GameObject the projector sits on, not just the Projector component. For
            // example, passing typeof(Collider) returns every collider on that object.
            result.Value = prjIn.GetComponents((Type)typeIn.Value);
            typeOut.Value = typeIn.Value;
            // The parameterless overload marks the success path, in contrast with the named Error
            // trigger above. The outputs are already written at this point.
            ActivateTrigger();
        }
    }

    /// <summary>
    /// Projector.GetComponents()
    /// 
    /// Input parameters:
    ///  - Projector Instance (Projector)
    ///  - type (Type)
    ///  - results (List`1)
    ///  
    /// Output parameters:
    ///  - type (Type)
    ///  - results (List<Component>)
    ///
    /// </summary>
    [VisualLogicBlockDescription(
    @"Projector.GetComponents()

Input parameters:
 - Projector Instance (Projector)
 - type (Type)
 - results (List`1)

Output parameters:
 - type (Type)
 - results (List<Component>)
")]
    [VisualLogicBlock("GetComponents", "UnityEngine/Projector", ParentName = "[Inherited] Projector Do")]
    [Obsolete]
    public class ProjectorGetComponentsDo1 : LogicBlock
    {
        /// <summary>
        /// Target instance. It is handled exactly as in the array-returning GetComponents block.
        /// </summary>
        public Variable ProjectorIn;

        [Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
        public Variable errorMessage;

        [Parameter(VariableType.Input, typeof(Type), Name = "type")]
        public Variable typeIn;

        [Parameter(VariableType.Output, typeof(Type), Name = "type")]
        public Variable typeOut;

        /// <summary>
        /// Caller-supplied list that Unity fills in place. The block creates no list of its own, so
        /// one must be provided.
        /// </summary>
        [Parameter(VariableType.Input, typeof(List<Component>), Name = "results")]
        public Variable resultsIn;

        /// <summary>
        /// Receives the same value that was read from the results input, after Unity has filled it.
        /// </summary>
        [Parameter(VariableType.Output, typeof(List<Component>), Name = "results")]
        public Variable resultsOut;

        /// <summary>
        /// Holds the projector itself rather than the found components, which are in the list.
        /// </summary>
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // Same null and destroyed-object check as the other blocks. A non-Projector value also
            // takes the Error path.
            var prjIn = ProjectorIn.Value as Projector;
            if (prjIn == null)
            {
                errorMessage.Value = "Projector Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // This overload returns nothing; the matches arrive through the list argument. The
            // cast means the input must hold a List<Component> (or null), or an
            // InvalidCastException is thrown before any output is written.
            prjIn.GetComponents((Type)typeIn.Value, (List<Component>)resultsIn.Value);
            typeOut.Value = typeIn.Value;
            // Forwards the list that was passed in, now holding the matches.
            resultsOut.Value = resultsIn.Value;
            // Exposes the target so a following block can keep operating on the same projector.
            result.Value = prjIn;
            ActivateTrigger();
        }
    }

    /// <summary>
    /// Projector.CompareTag()
    /// 
    /// Input parameters:
    ///  - Projector Instance (Projector)
    ///  - tag (String)
    ///  
    /// Output parameters:
    ///  - tag (String)
    ///  - result (Boolean)
    ///
    /// </summary>
    [VisualLogicBlockDescription(
    @"Projector.CompareTag()

Input parameters:
 - Projector Instance (Projector)
 - tag (String)

Output parameters:
 - tag (String)
 - result (Boolean)
")]
    [VisualLogicBlock("CompareTag", "UnityEngine/Projector", ParentName = "[Inherited] Projector Do")]
    [Obsolete]
    public class ProjectorCompareTagDo : LogicBlock
    {
        /// <summary>
        /// Target instance. Unlike the other blocks, In casts it directly and has no null branch.
        /// </summary>
        public Variable ProjectorIn;

        [Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
        public Variable errorMessage;

        /// <summary>
        /// Tag name to compare against the GameObject's tag. It is also copied to the tag output.
        /// </summary>
        [Parameter(VariableType.Input, typeof(String), Name = "tag")]
        public Variable tagIn;

        [Parameter(VariableType.Output, typeof(String), Name = "tag")]
        public Variable tagOut;

        /// <summary>
        /// Outcome of the comparison. In stores it before branching, so downstream blocks can read
        /// it on either path.
        /// </summary>
        [Parameter(VariableType.Output, typeof(Boolean), Name = "result")]
        public Variable result;

        /// <summary>
        /// Registers TRUE and FALSE instead of Exit and Error, so this block routes flow on the
        /// comparison result and has no error output.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("TRUE");
            RegisterOutputTrigger("FALSE");
        }

        [EntryTrigger]
        public void In()
        {
            // A direct cast throws InvalidCastException for a non-Projector value. A null value
            // passes the cast and then fails at the CompareTag call.
            Projector prjIn = (Projector)ProjectorIn.Value;
            // CompareTag checks the tag of the GameObject the projector is attached to. For
            // example, with tag input "Player" on an object tagged "Player", result becomes true.
            result.Value = prjIn.CompareTag((String)tagIn.Value);
            tagOut.Value = tagIn.Value;
            // Reads the stored result back and unboxes it. The branch therefore follows exactly
            // the value downstream blocks will see.
            if ((Boolean)result.Value)
            {
                // The true case uses the parameterless trigger, while the false case below names
                // FALSE explicitly.
                ActivateTrigger();
            }
            else
            {
                ActivateTrigger("FALSE");
            }
        }
    }

    /// <summary>
    /// Projector.SendMessageUpwards()
    /// 
    /// Input parameters:
    ///  - Projector Instance (Projector)
    ///  - methodName (String)
    ///  - value (Object)
    ///  - options (SendMessageOptions)
    ///  
    /// Output parameters:
    ///  - methodName (String)
    ///  - value (System.Object)
    ///  - options (SendMessageOptions)
    ///
    /// </summary>
    [VisualLogicBlockDescription(
    @"Projector.SendMessageUpwards()

Input parameters:
 - Projector Instance (Projector)
 - methodName (String)
 - value (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - value (System.Object)
 - options (SendMessageOptions)
")]
    [VisualLogicBlock("SendMessageUpwards", "UnityEngine/Projector", ParentName = "[Inherited] Projector Do")]
    [Obsolete]
    public class ProjectorSendMessageUpwardsDo : LogicBlock
    {
        /// <summary>
        /// Target whose GameObject and ancestors receive the message.
        /// </summary>
        public Variable ProjectorIn;

        [Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
        public Variable errorMessage;

        [Parameter(VariableType.Input, typeof(String), Name = "methodName")]
        public Variable methodNameIn;

        [Parameter(VariableType.Output, typeof(String), Name = "methodName")]
        public Variable methodNameOut;

        /// <summary>
        /// Optional argument delivered to the receiving method. It is typed object and passed
        /// through unchanged.
        /// </summary>
        [Parameter(VariableType.Input, typeof(object), Name = "value")]
        public Variable valueIn;

        [Parameter(VariableType.Output, typeof(object), Name = "value")]
        public Variable valueOut;

        /// <summary>
        /// Controls whether a missing receiver is reported. It is unboxed with a direct cast, so it
        /// must hold a SendMessageOptions value; null throws a NullReferenceException.
        /// </summary>
        [Parameter(VariableType.Input, typeof(SendMessageOptions), Name = "options")]
        public Variable optionsIn;

        [Parameter(VariableType.Output, typeof(SendMessageOptions), Name = "options")]
        public Variable optionsOut;

        /// <summary>
        /// Holds the projector after a successful send, so calls can be chained on it.
        /// </summary>
        public Variable result;

        /// <summary>
        /// Exit and Error are registered for every SendMessage-style block, although only Error is
        /// raised by name.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // A destroyed projector also fails this check through Unity's null comparison. No
            // message is sent on that path.
            var prjIn = ProjectorIn.Value as Projector;
            if (prjIn == null)
            {
                errorMessage.Value = "Projector Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // Unity invokes the named method on each MonoBehaviour of this GameObject and then on
            // each ancestor up the hierarchy. Any exception from the cast or the call stops In
            // before the outputs are written.
            prjIn.SendMessageUpwards((String)methodNameIn.Value, valueIn.Value, (SendMessageOptions)optionsIn.Value);
            // The echo outputs are filled after the send, so they reflect inputs that were
            // actually delivered.
            methodNameOut.Value = methodNameIn.Value;
            valueOut.Value = valueIn.Value;
            optionsOut.Value = optionsIn.Value;
            result.Value = prjIn;
            // Raised last, after every output is written, so subsequent blocks see the complete
            // set.
            ActivateTrigger();
        }
    }

    /// <summary>
    /// Projector.SendMessageUpwards()
    /// 
    /// Input parameters:
    ///  - Projector Instance (Projector)
    ///  - methodName (String)
    ///  - value (Object)
    ///  
    /// Output parameters:
    ///  - methodName (String)
    ///  - value (System.Object)
    ///
    /// </summary>
    [VisualLogicBlockDescription(
    @"Projector.SendMessageUpwards()

Input parameters:
 - Projector Instance (Projector)
 - methodName (String)
 - value (Object)

Output parameters:
 - methodName (String)
 - value (System.Object)
")]
    [VisualLogicBlock("SendMessageUpwards", "UnityEngine/Projector", ParentName = "[Inherited] Projector Do")]
    [Obsolete]
    public class ProjectorSendMessageUpwardsDo1 : LogicBlock
    {
        public Variable ProjectorIn;

        [Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
        public Variable errorMessage;

        [Parameter(VariableType.Input, typeof(String), Name = "methodName")]
        public Variable methodNameIn;

        [Parameter(VariableType.Output, typeof(String), Name = "methodName")]
        public Variable methodNameOut;

        /// <summary>
        /// Argument forwarded to the receiver. This overload takes no options input.
        /// </summary>
        [Parameter(VariableType.Input, typeof(object), Name = "value")]
        public Variable valueIn;

        [Parameter(VariableType.Output, typeof(object), Name = "value")]
        public Variable valueOut;

        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // Same target check as the other send blocks.
            var prjIn = ProjectorIn.Value as Projector;
            if (prjIn == null)
            {
                errorMessage.Value = "Projector Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // The two-argument overload applies Unity's default options, which require a receiver.
            prjIn.SendMessageUpwards((String)methodNameIn.Value, valueIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            valueOut.Value = valueIn.Value;
            result.Value = prjIn;
            // Parameterless success trigger, as in the sibling blocks.
            ActivateTrigger();
        }
    }

    /// <summary>
    /// Projector.SendMessageUpwards()
    /// 
    /// Input parameters:
    ///  - Projector Instance (Projector)
    ///  - methodName (String)
    ///  
    /// Output parameters:
    ///  - methodName (String)
    ///
    /// </summary>
    [VisualLogicBlockDescription(
    @"Projector.SendMessageUpwards()

Input parameters:
 - Projector Instance (Projector)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
    [VisualLogicBlock("SendMessageUpwards", "UnityEngine/Projector", ParentName = "[Inherited] Projector Do")]
    [Obsolete]
    public class ProjectorSendMessageUpwardsDo2 : LogicBlock
    {
        public Variable ProjectorIn;

        [Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
        public Variable errorMessage;

        [Parameter(VariableType.Input, typeof(String), Name = "methodName")]
        public Variable methodNameIn;

        [Parameter(VariableType.Output, typeof(String), Name = "methodName")]
        public Variable methodNameOut;

        /// <summary>
        /// Holds the target after sending, matching the other send overloads.
        /// </summary>
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // Wrong type, null and destroyed targets all take the Error branch.
            var prjIn = ProjectorIn.Value as Projector;
            if (prjIn == null)
            {
                errorMessage.Value = "Projector Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // Sends with no argument and default options, so the receiving method is called
            // without a value.
            prjIn.SendMessageUpwards((String)methodNameIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            result.Value = prjIn;
            // Success trigger raised after the methodName echo and result are set.
            ActivateTrigger();
        }
    }

    /// <summary>
    /// Projector.SendMessageUpwards()
    /// 
    /// Input parameters:
    ///  - Projector Instance (Projector)
    ///  - methodName (String)
    ///  - options (SendMessageOptions)
    ///  
    /// Output parameters:
    ///  - methodName (String)
    ///  - options (SendMessageOptions)
    ///
    /// </summary>
    [VisualLogicBlockDescription(
    @"Projector.SendMessageUpwards()

Input parameters:
 - Projector Instance (Projector)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
    [VisualLogicBlock("SendMessageUpwards", "UnityEngine/Projector", ParentName = "[Inherited] Projector Do")]
    [Obsolete]
    public class ProjectorSendMessageUpwardsDo3 : LogicBlock
    {
        public Variable ProjectorIn;

        [Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
        public Variable errorMessage;

        [Parameter(VariableType.Input, typeof(String), Name = "methodName")]
        public Variable methodNameIn;

        [Parameter(VariableType.Output, typeof(String), Name = "methodName")]
        public Variable methodNameOut;

        /// <summary>
        /// Options unboxed by a direct cast, with the same requirement as the four-argument
        /// variant.
        /// </summary>
        [Parameter(VariableType.Input, typeof(SendMessageOptions), Name = "options")]
        public Variable optionsIn;

        [Parameter(VariableType.Output, typeof(SendMessageOptions), Name = "options")]
        public Variable optionsOut;

        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // Target check shared by all blocks in this group.
            var prjIn = ProjectorIn.Value as Projector;
            if (prjIn == null)
            {
                errorMessage.Value = "Projector Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // Sends with no argument value but explicit options. For example, DontRequireReceiver
            // keeps Unity from reporting an error when no ancestor has the method.
            prjIn.SendMessageUpwards((String)methodNameIn.Value, (SendMessageOptions)optionsIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            optionsOut.Value = optionsIn.Value;
            // Stores the target so chaining works the same for every overload.
            result.Value = prjIn;
            ActivateTrigger();
        }
    }

    /// <summary>
    /// Projector.SendMessage()
    /// 
    /// Input parameters:
    ///  - Projector Instance (Projector)
    ///  - methodName (String)
    ///  - value (Object)
    ///  - options (SendMessageOptions)
    ///  
    /// Output parameters:
    ///  - methodName (String)
    ///  - value (System.Object)
    ///  - options (SendMessageOptions)
    ///
    /// </summary>
    [VisualLogicBlockDescription(
    @"Projector.SendMessage()

Input parameters:
 - Projector Instance (Projector)
 - methodName (String)
 - value (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - value (System.Object)
 - options (SendMessageOptions)
")]
    [VisualLogicBlock("SendMessage", "UnityEngine/Projector", ParentName = "[Inherited] Projector Do")]
    [Obsolete]
    public class ProjectorSendMessageDo : LogicBlock
    {
        /// <summary>
        /// Target whose own GameObject receives the message. Unlike SendMessageUpwards, ancestors
        /// are not included.
        /// </summary>
        public Variable ProjectorIn;

        [Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
        public Variable errorMessage;

        [Parameter(VariableType.Input, typeof(String), Name = "methodName")]
        public Variable methodNameIn;

        [Parameter(VariableType.Output, typeof(String), Name = "methodName")]
        public Variable methodNameOut;

        [Parameter(VariableType.Input, typeof(object), Name = "value")]
        public Variable valueIn;

        [Parameter(VariableType.Output, typeof(object), Name = "value")]
        public Variable valueOut;

        [Parameter(VariableType.Input, typeof(SendMessageOptions), Name = "options")]
        public Variable optionsIn;

        [Parameter(VariableType.Output, typeof(SendMessageOptions), Name = "options")]
        public Variable optionsOut;

        /// <summary>
        /// Set to the projector on success only.
        /// </summary>
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // `as` plus Unity's null check routes bad input to Error without calling SendMessage.
            var prjIn = ProjectorIn.Value as Projector;
            if (prjIn == null)
            {
                errorMessage.Value = "Projector Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // Calls the named method on each MonoBehaviour of this GameObject only, passing the
            // value and honoring the options.
            prjIn.SendMessage((String)methodNameIn.Value, valueIn.Value, (SendMessageOptions)optionsIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            valueOut.Value = valueIn.Value;
            optionsOut.Value = optionsIn.Value;
            result.Value = prjIn;
            // Success trigger, raised after all three echoes and the result are set.
            ActivateTrigger();
        }
    }

    /// <summary>
    /// Projector.SendMessage()
    /// 
    /// Input parameters:
    ///  - Projector Instance (Projector)
    ///  - methodName (String)
    ///  - value (Object)
    ///  
    /// Output parameters:
    ///  - methodName (String)
    ///  - value (System.Object)
    ///
    /// </summary>
    [VisualLogicBlockDescription(
    @"Projector.SendMessage()

Input parameters:
 - Projector Instance (Projector)
 - methodName (String)
 - value (Object)

Output parameters:
 - methodName (String)
 - value (System.Object)
")]
    [VisualLogicBlock("SendMessage", "UnityEngine/Projector", ParentName = "[Inherited] Projector Do")]
    [Obsolete]
    public class ProjectorSendMessageDo1 : LogicBlock
    {
        public Variable ProjectorIn;

        [Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
        public Variable errorMessage;

        [Parameter(VariableType.Input, typeof(String), Name = "methodName")]
        public Variable methodNameIn;

        [Parameter(VariableType.Output, typeof(String), Name = "methodName")]
        public Variable methodNameOut;

        [Parameter(VariableType.Input, typeof(object), Name = "value")]
        public Variable valueIn;

        [Parameter(VariableType.Output, typeof(object), Name = "value")]
        public Variable valueOut;

        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // Same target check as the other send blocks.
            var prjIn = ProjectorIn.Value as Projector;
            if (prjIn == null)
            {
                errorMessage.Value = "Projector Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // Omitting options means Unity requires a receiver on this GameObject.
            prjIn.SendMessage((String)methodNameIn.Value, valueIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            valueOut.Value = valueIn.Value;
            result.Value = prjIn;
            ActivateTrigger();
        }
    }

    /// <summary>
    /// Projector.SendMessage()
    /// 
    /// Input parameters:
    ///  - Projector Instance (Projector)
    ///  - methodName (String)
    ///  
    /// Output parameters:
    ///  - methodName (String)
    ///
    /// </summary>
    [VisualLogicBlockDescription(
    @"Projector.SendMessage()

Input parameters:
 - Projector Instance (Projector)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
    [VisualLogicBlock("SendMessage", "UnityEngine/Projector", ParentName = "[Inherited] Projector Do")]
    [Obsolete]
    public class ProjectorSendMessageDo2 : LogicBlock
    {
        public Variable ProjectorIn;

        [Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
        public Variable errorMessage;

        [Parameter(VariableType.Input, typeof(String), Name = "methodName")]
        public Variable methodNameIn;

        [Parameter(VariableType.Output, typeof(String), Name = "methodName")]
        public Variable methodNameOut;

        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            var prjIn = ProjectorIn.Value as Projector;
            if (prjIn == null)
            {
                errorMessage.Value = "Projector Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // No value and default options, so the receiving method is invoked without an
            // argument.
            prjIn.SendMessage((String)methodNameIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            result.Value = prjIn;
            // Raised after the methodName echo and the result are in place.
            ActivateTrigger();
        }
    }

    /// <summary>
    /// Projector.SendMessage()
    /// 
    /// Input parameters:
    ///  - Projector Instance (Projector)
    ///  - methodName (String)
    ///  - options (SendMessageOptions)
    ///  
    /// Output parameters:
    ///  - methodName (String)
    ///  - options (SendMessageOptions)
    ///
    /// </summary>
    [VisualLogicBlockDescription(
    @"Projector.SendMessage()

Input parameters:
 - Projector Instance (Projector)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
    [VisualLogicBlock("SendMessage", "UnityEngine/Projector", ParentName = "[Inherited] Projector Do")]
    [Obsolete]
    public class ProjectorSendMessageDo3 : LogicBlock
    {
        public Variable ProjectorIn;

        [Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
        public Variable errorMessage;

        [Parameter(VariableType.Input, typeof(String), Name = "methodName")]
        public Variable methodNameIn;

        [Parameter(VariableType.Output, typeof(String), Name = "methodName")]
        public Variable methodNameOut;

        [Parameter(VariableType.Input, typeof(SendMessageOptions), Name = "options")]
        public Variable optionsIn;

        [Parameter(VariableType.Output, typeof(SendMessageOptions), Name = "options")]
        public Variable optionsOut;

        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // Target check identical to the sibling blocks.
            var prjIn = ProjectorIn.Value as Projector;
            if (prjIn == null)
            {
                errorMessage.Value = "Projector Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // Explicit options without a value. The options input must hold a SendMessageOptions
            // value for the unboxing cast to succeed.
            prjIn.SendMessage((String)methodNameIn.Value, (SendMessageOptions)optionsIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            optionsOut.Value = optionsIn.Value;
            result.Value = prjIn;
            // Final success trigger. The outputs written just above are visible to whatever runs
            // next.
            ActivateTrigger();
        }
    }
}
