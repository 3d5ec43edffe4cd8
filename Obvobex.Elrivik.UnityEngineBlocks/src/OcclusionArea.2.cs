/*
 * Wraps Unity's SendMessageUpwards, SendMessage and BroadcastMessage calls on an OcclusionArea as
 * visual logic blocks, one class per overload, each marked Obsolete. Every block runs the same
 * way: its In entry trigger reads the target from OcclusionAreaIn and, when no live OcclusionArea
 * is there, writes a message and fires Error. Otherwise it makes the call, copies each input into
 * its matching output, stores the instance in result and fires the parameterless ActivateTrigger.
 * The blocks share no state, and the trigger names registered in OnInitializeDefaultData must
 * match the "Error" string used in In.
 */
using System;

using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// OcclusionArea.SendMessageUpwards()
    /// 
    /// Input parameters:
    ///  - OcclusionArea Instance (OcclusionArea)
    ///  - methodName (String)
    ///  - value (Object)
    /// 
    /// Output parameters:
    ///  - methodName (String)
    ///  - value (System.Object)
    /// </summary>
    [VisualLogicBlockDescription("OcclusionArea.SendMessageUpwards()\r\n\r\nInput parameters:\r\n - OcclusionArea Instance (OcclusionArea)\r\n - methodName (String)\r\n - value (Object)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - value (System.Object)\r\n")]
    [VisualLogicBlock("SendMessageUpwards", "UnityEngine/OcclusionArea", ParentName = "[Inherited] OcclusionArea Do")]
    [Obsolete()]
    public class OcclusionAreaSendMessageUpwardsDo1 : LogicBlock
    {
        /// <summary>
        /// Holds the target area. It is read with an as cast, so a null value, a value of another
        /// type or a destroyed OcclusionArea all lead to the Error trigger instead of an exception.
        /// </summary>
        public Variable OcclusionAreaIn;

        /// <summary>
        /// Written only on the failure path, so after a successful run it still holds the text from
        /// an earlier failed run.
        /// </summary>
        [ParameterAttribute(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
                    
        [ParameterAttribute(VariableType.In, typeof(string), Name="methodName")]
        public Variable methodNameIn;

        [ParameterAttribute(VariableType.Out, typeof(string), Name = "methodName")]
        public Variable methodNameOut;

        /// <summary>
        /// Passed uncast as the single argument delivered to each receiving method, so any object
        /// or null is accepted here.
        /// </summary>
        [ParameterAttribute(VariableType.In, typeof(object), Name="value")]
        public Variable valueIn;

        [ParameterAttribute(VariableType.Out, typeof(object), Name="value")]
        public Variable valueOut;

        /// <summary>
        /// Receives the OcclusionArea itself, not a return value, since SendMessageUpwards returns
        /// nothing. This lets a graph chain further blocks onto the same instance.
        /// </summary>
        public Variable result;

        /// <summary>
        /// Registers both named output triggers. "Error" must be spelled exactly as in the
        /// ActivateTrigger("Error") call in In.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // The as cast gives null both for an empty slot and for a value of another type, such
            // as a Camera placed in this input.
            OcclusionArea instance = OcclusionAreaIn.Value as OcclusionArea;

            // Because instance is typed OcclusionArea, this uses Unity's overloaded equality, so
            // an area whose object has been destroyed also takes this branch.
            if (instance == null)
            {
                errorMessage.Value = "OcclusionArea Instance is NULL";
                ActivateTrigger("Error");
                // Returning here leaves methodNameOut, valueOut and result holding whatever the
                // last successful run wrote.
                return;
            }

            // Calls the named method on every MonoBehaviour of this GameObject and then on each
            // ancestor up to the root. With no options argument, Unity logs an error when no
            // receiver exists. The string cast lets null through, but a non-string methodName
            // throws InvalidCastException, and then no output is written and no trigger fires.
            instance.SendMessageUpwards((string)methodNameIn.Value, valueIn.Value);
            // Outputs are written only after the call returns. Receivers run inside
            // SendMessageUpwards, so they finish before anything downstream sees these values.
            methodNameOut.Value = methodNameIn.Value;
            valueOut.Value = valueIn.Value;
            result.Value = instance;
            // Signals success without naming a trigger, unlike the failure path, which names
            // "Error".
            ActivateTrigger();
        }
    }

    /// <summary>
    /// OcclusionArea.SendMessageUpwards()
    /// 
    /// Input parameters:
    ///  - OcclusionArea Instance (OcclusionArea)
    ///  - methodName (String)
    /// 
    /// Output parameters:
    ///  - methodName (String)
    /// </summary>
    [VisualLogicBlockDescription("OcclusionArea.SendMessageUpwards()\r\n\r\nInput parameters:\r\n - OcclusionArea Instance (OcclusionArea)\r\n - methodName (String)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n")]
    [VisualLogicBlock("SendMessageUpwards", "UnityEngine/OcclusionArea", ParentName = "[Inherited] OcclusionArea Do")]
    [Obsolete()]
    public class OcclusionAreaSendMessageUpwardsDo2 : LogicBlock
    {
        /// <summary>
        /// The same target slot as in the other blocks. Every overload in this file needs a live
        /// OcclusionArea here before anything else runs.
        /// </summary>
        public Variable OcclusionAreaIn;

        [ParameterAttribute(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
                    
        [ParameterAttribute(VariableType.In, typeof(string), Name="methodName")]
        public Variable methodNameIn;

        [ParameterAttribute(VariableType.Out, typeof(string), Name = "methodName")]
        public Variable methodNameOut;

        /// <summary>
        /// Receives the area after a successful call and is left unchanged when the call fails.
        /// </summary>
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        /// <summary>
        /// Entry point. The whole method runs in one pass each time the trigger fires.
        /// </summary>
        [EntryTrigger]
        public void In()
        {
            // Same checks as the other blocks: a missing value, a wrong type or a destroyed area
            // all give null.
            OcclusionArea instance = OcclusionAreaIn.Value as OcclusionArea;

            if (instance == null)
            {
                errorMessage.Value = "OcclusionArea Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // Sends no argument, so this block has only the methodName pair. For example,
            // methodName "Reset" on an area with two ancestors reaches matching methods on the
            // area's GameObject and on both ancestors. With no options argument, a name that no
            // component implements makes Unity log an error.
            instance.SendMessageUpwards((string)methodNameIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            // Written only after the call returns, so a throw inside the call leaves result
            // unchanged.
            result.Value = instance;
            ActivateTrigger();
        }
    }

    /// <summary>
    /// OcclusionArea.SendMessageUpwards()
    /// 
    /// Input parameters:
    ///  - OcclusionArea Instance (OcclusionArea)
    ///  - methodName (String)
    ///  - options (SendMessageOptions)
    /// 
    /// Output parameters:
    ///  - methodName (String)
    ///  - options (SendMessageOptions)
    /// </summary>
    [VisualLogicBlockDescription("OcclusionArea.SendMessageUpwards()\r\n\r\nInput parameters:\r\n - OcclusionArea Instance (OcclusionArea)\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n")]
    [VisualLogicBlock("SendMessageUpwards", "UnityEngine/OcclusionArea", ParentName = "[Inherited] OcclusionArea Do")]
    [Obsolete()]
    public class OcclusionAreaSendMessageUpwardsDo3 : LogicBlock
    {
        public Variable OcclusionAreaIn;

        [ParameterAttribute(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
                    
        [ParameterAttribute(VariableType.In, typeof(string), Name="methodName")]
        public Variable methodNameIn;

        [ParameterAttribute(VariableType.Out, typeof(string), Name = "methodName")]
        public Variable methodNameOut;

        /// <summary>
        /// Declared as SendMessageOptions, so its Value must hold a boxed SendMessageOptions by the
        /// time In runs.
        /// </summary>
        [ParameterAttribute(VariableType.In, typeof(SendMessageOptions), Name="options")]
        public Variable optionsIn;

        [ParameterAttribute(VariableType.Out, typeof(SendMessageOptions), Name="options")]
        public Variable optionsOut;

        /// <summary>
        /// Holds the area after success, ready for the next block in the chain.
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
            // Reads the target before touching methodName or options, so a bad target fails
            // cleanly through Error before any cast can throw.
            OcclusionArea instance = OcclusionAreaIn.Value as OcclusionArea;

            if (instance == null)
            {
                // The same fixed text is used in every block of this file, so the message does not
                // tell which overload failed.
                errorMessage.Value = "OcclusionArea Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // Unboxing optionsIn.Value throws NullReferenceException when it is null, so this slot
            // needs a value as well as methodName. Arguments are evaluated left to right, so a
            // non-string methodName throws before options is read. DontRequireReceiver silences
            // Unity's missing-receiver error and RequireReceiver keeps it.
            instance.SendMessageUpwards((string)methodNameIn.Value, (SendMessageOptions)optionsIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            // Echoes the boxed options so later blocks can reuse the same setting without a second
            // input connection.
            optionsOut.Value = optionsIn.Value;
            result.Value = instance;
            ActivateTrigger();
        }
    }

    /// <summary>
    /// OcclusionArea.SendMessage()
    /// 
    /// Input parameters:
    ///  - OcclusionArea Instance (OcclusionArea)
    ///  - methodName (String)
    ///  - value (Object)
    ///  - options (SendMessageOptions)
    /// 
    /// Output parameters:
    ///  - methodName (String)
    ///  - value (System.Object)
    ///  - options (SendMessageOptions)
    /// </summary>
    [VisualLogicBlockDescription("OcclusionArea.SendMessage()\r\n\r\nInput parameters:\r\n - OcclusionArea Instance (OcclusionArea)\r\n - methodName (String)\r\n - value (Object)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - value (System.Object)\r\n - options (SendMessageOptions)\r\n")]
    [VisualLogicBlock("SendMessage", "UnityEngine/OcclusionArea", ParentName = "[Inherited] OcclusionArea Do")]
    [Obsolete()]
    public class OcclusionAreaSendMessageDo : LogicBlock
    {
        /// <summary>
        /// Target slot for the fullest SendMessage overload, which takes a name, a value and
        /// options.
        /// </summary>
        public Variable OcclusionAreaIn;

        [ParameterAttribute(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
                    
        [ParameterAttribute(VariableType.In, typeof(string), Name="methodName")]
        public Variable methodNameIn;

        [ParameterAttribute(VariableType.Out, typeof(string), Name = "methodName")]
        public Variable methodNameOut;

        [ParameterAttribute(VariableType.In, typeof(object), Name="value")]
        public Variable valueIn;

        [ParameterAttribute(VariableType.Out, typeof(object), Name="value")]
        public Variable valueOut;

        /// <summary>
        /// Must hold a boxed SendMessageOptions. A null here makes the unboxing in In throw after
        /// the null check on the target has already passed.
        /// </summary>
        [ParameterAttribute(VariableType.In, typeof(SendMessageOptions), Name="options")]
        public Variable optionsIn;

        [ParameterAttribute(VariableType.Out, typeof(SendMessageOptions), Name="options")]
        public Variable optionsOut;

        /// <summary>
        /// Receives the target area, not anything produced by the receivers. SendMessage discards
        /// whatever the receiving methods return.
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
            // Same as-cast lookup as the other blocks. Only an OcclusionArea, not another
            // component on the same GameObject, passes.
            OcclusionArea instance = OcclusionAreaIn.Value as OcclusionArea;

            if (instance == null)
            {
                // The error output is set before the trigger fires, so anything attached to Error
                // can already read the message.
                errorMessage.Value = "OcclusionArea Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // SendMessage reaches only components on the area's own GameObject, neither parents
            // nor children. For example, methodName "SetLevel", value 3 and DontRequireReceiver
            // call SetLevel(3) on each MonoBehaviour that defines it and stay silent if none does.
            instance.SendMessage((string)methodNameIn.Value, valueIn.Value, (SendMessageOptions)optionsIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            valueOut.Value = valueIn.Value;
            // Options are echoed last, so the order of output writes has no effect: nothing runs
            // between them.
            optionsOut.Value = optionsIn.Value;
            result.Value = instance;
            // Fires only after all three outputs and result are set.
            ActivateTrigger();
        }
    }

    /// <summary>
    /// OcclusionArea.SendMessage()
    /// 
    /// Input parameters:
    ///  - OcclusionArea Instance (OcclusionArea)
    ///  - methodName (String)
    ///  - value (Object)
    /// 
    /// Output parameters:
    ///  - methodName (String)
    ///  - value (System.Object)
    /// </summary>
    [VisualLogicBlockDescription("OcclusionArea.SendMessage()\r\n\r\nInput parameters:\r\n - OcclusionArea Instance (OcclusionArea)\r\n - methodName (String)\r\n - value (Object)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - value (System.Object)\r\n")]
    [VisualLogicBlock("SendMessage", "UnityEngine/OcclusionArea", ParentName = "[Inherited] OcclusionArea Do")]
    [Obsolete()]
    public class OcclusionAreaSendMessageDo1 : LogicBlock
    {
        /// <summary>
        /// The same target slot as in the other blocks. A destroyed area is caught by the null
        /// check in In.
        /// </summary>
        public Variable OcclusionAreaIn;

        [ParameterAttribute(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
                    
        [ParameterAttribute(VariableType.In, typeof(string), Name="methodName")]
        public Variable methodNameIn;

        [ParameterAttribute(VariableType.Out, typeof(string), Name = "methodName")]
        public Variable methodNameOut;

        /// <summary>
        /// Uncast object input. Unity passes it to the receiving method, which must accept a
        /// compatible parameter type.
        /// </summary>
        [ParameterAttribute(VariableType.In, typeof(object), Name="value")]
        public Variable valueIn;

        [ParameterAttribute(VariableType.Out, typeof(object), Name="value")]
        public Variable valueOut;

        /// <summary>
        /// Holds the area on success.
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
            // Gives null for an empty slot, a value of another type or a destroyed area.
            OcclusionArea instance = OcclusionAreaIn.Value as OcclusionArea;

            if (instance == null)
            {
                errorMessage.Value = "OcclusionArea Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // Uses Unity's default options, which log an error when no component on the GameObject
            // has the method. Use the options overload, OcclusionAreaSendMessageDo, to suppress
            // that error.
            instance.SendMessage((string)methodNameIn.Value, valueIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            // Echoes the value exactly as received, including null.
            valueOut.Value = valueIn.Value;
            result.Value = instance;
            // Signals completion only when the call returned normally.
            ActivateTrigger();
        }
    }

    /// <summary>
    /// OcclusionArea.SendMessage()
    /// 
    /// Input parameters:
    ///  - OcclusionArea Instance (OcclusionArea)
    ///  - methodName (String)
    /// 
    /// Output parameters:
    ///  - methodName (String)
    /// </summary>
    [VisualLogicBlockDescription("OcclusionArea.SendMessage()\r\n\r\nInput parameters:\r\n - OcclusionArea Instance (OcclusionArea)\r\n - methodName (String)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n")]
    [VisualLogicBlock("SendMessage", "UnityEngine/OcclusionArea", ParentName = "[Inherited] OcclusionArea Do")]
    [Obsolete()]
    public class OcclusionAreaSendMessageDo2 : LogicBlock
    {
        /// <summary>
        /// The same target slot as in the other blocks.
        /// </summary>
        public Variable OcclusionAreaIn;

        [ParameterAttribute(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
                    
        [ParameterAttribute(VariableType.In, typeof(string), Name="methodName")]
        public Variable methodNameIn;

        [ParameterAttribute(VariableType.Out, typeof(string), Name = "methodName")]
        public Variable methodNameOut;

        /// <summary>
        /// Holds the area on success.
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
            // Rejects a missing or wrong-typed target before methodName is read.
            OcclusionArea instance = OcclusionAreaIn.Value as OcclusionArea;

            if (instance == null)
            {
                errorMessage.Value = "OcclusionArea Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // The simplest overload: no argument is sent, and the default options log an error
            // when nothing on the GameObject answers. A null methodName passes the cast unchanged,
            // and what Unity does with it is up to Unity.
            instance.SendMessage((string)methodNameIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            // Set after methodNameOut. Both happen only on the success path.
            result.Value = instance;
            ActivateTrigger();
        }
    }

    /// <summary>
    /// OcclusionArea.SendMessage()
    /// 
    /// Input parameters:
    ///  - OcclusionArea Instance (OcclusionArea)
    ///  - methodName (String)
    ///  - options (SendMessageOptions)
    /// 
    /// Output parameters:
    ///  - methodName (String)
    ///  - options (SendMessageOptions)
    /// </summary>
    [VisualLogicBlockDescription("OcclusionArea.SendMessage()\r\n\r\nInput parameters:\r\n - OcclusionArea Instance (OcclusionArea)\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n")]
    [VisualLogicBlock("SendMessage", "UnityEngine/OcclusionArea", ParentName = "[Inherited] OcclusionArea Do")]
    [Obsolete()]
    public class OcclusionAreaSendMessageDo3 : LogicBlock
    {
        /// <summary>
        /// The same target slot as in the other blocks.
        /// </summary>
        public Variable OcclusionAreaIn;

        [ParameterAttribute(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
                    
        [ParameterAttribute(VariableType.In, typeof(string), Name="methodName")]
        public Variable methodNameIn;

        [ParameterAttribute(VariableType.Out, typeof(string), Name = "methodName")]
        public Variable methodNameOut;

        /// <summary>
        /// Needs a boxed SendMessageOptions. Leaving it empty makes the cast in In throw.
        /// </summary>
        [ParameterAttribute(VariableType.In, typeof(SendMessageOptions), Name="options")]
        public Variable optionsIn;

        [ParameterAttribute(VariableType.Out, typeof(SendMessageOptions), Name="options")]
        public Variable optionsOut;

        /// <summary>
        /// Holds the area on success.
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
            // Gives null for an empty slot, a value of another type or a destroyed area.
            OcclusionArea instance = OcclusionAreaIn.Value as OcclusionArea;

            if (instance == null)
            {
                errorMessage.Value = "OcclusionArea Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // Sends no value but lets the caller choose the options. DontRequireReceiver turns a
            // missing receiver on this GameObject into a silent no-op.
            instance.SendMessage((string)methodNameIn.Value, (SendMessageOptions)optionsIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            // Echoes the options so later blocks can reuse the same setting.
            optionsOut.Value = optionsIn.Value;
            result.Value = instance;
            ActivateTrigger();
        }
    }

    /// <summary>
    /// OcclusionArea.BroadcastMessage()
    /// 
    /// Input parameters:
    ///  - OcclusionArea Instance (OcclusionArea)
    ///  - methodName (String)
    ///  - parameter (Object)
    ///  - options (SendMessageOptions)
    /// 
    /// Output parameters:
    ///  - methodName (String)
    ///  - parameter (System.Object)
    ///  - options (SendMessageOptions)
    /// </summary>
    [VisualLogicBlockDescription("OcclusionArea.BroadcastMessage()\r\n\r\nInput parameters:\r\n - OcclusionArea Instance (OcclusionArea)\r\n - methodName (String)\r\n - parameter (Object)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - parameter (System.Object)\r\n - options (SendMessageOptions)\r\n")]
    [VisualLogicBlock("BroadcastMessage", "UnityEngine/OcclusionArea", ParentName = "[Inherited] OcclusionArea Do")]
    [Obsolete()]
    public class OcclusionAreaBroadcastMessageDo : LogicBlock
    {
        /// <summary>
        /// Target for the fullest BroadcastMessage overload, which takes a name, a parameter and
        /// options.
        /// </summary>
        public Variable OcclusionAreaIn;

        [ParameterAttribute(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
                    
        [ParameterAttribute(VariableType.In, typeof(string), Name="methodName")]
        public Variable methodNameIn;

        [ParameterAttribute(VariableType.Out, typeof(string), Name = "methodName")]
        public Variable methodNameOut;

        /// <summary>
        /// Uncast argument handed to every receiving method in the hierarchy below the area.
        /// </summary>
        [ParameterAttribute(VariableType.In, typeof(object), Name="parameter")]
        public Variable parameterIn;

        [ParameterAttribute(VariableType.Out, typeof(object), Name="parameter")]
        public Variable parameterOut;

        [ParameterAttribute(VariableType.In, typeof(SendMessageOptions), Name="options")]
        public Variable optionsIn;

        [ParameterAttribute(VariableType.Out, typeof(SendMessageOptions), Name="options")]
        public Variable optionsOut;

        /// <summary>
        /// Holds the area on success.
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
            // Gives null for an empty slot, a value of another type or a destroyed area.
            OcclusionArea instance = OcclusionAreaIn.Value as OcclusionArea;

            if (instance == null)
            {
                errorMessage.Value = "OcclusionArea Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // BroadcastMessage reaches this GameObject and every descendant. For example, an area
            // with two child objects, each with a matching component, calls the method three times
            // with the same parameter. The options cast throws on null, as in the other options
            // blocks.
            instance.BroadcastMessage((string)methodNameIn.Value, parameterIn.Value, (SendMessageOptions)optionsIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            // Echoes the parameter only after every receiver has run.
            parameterOut.Value = parameterIn.Value;
            optionsOut.Value = optionsIn.Value;
            result.Value = instance;
            // Signals success once all outputs are written.
            ActivateTrigger();
        }
    }

    /// <summary>
    /// OcclusionArea.BroadcastMessage()
    /// 
    /// Input parameters:
    ///  - OcclusionArea Instance (OcclusionArea)
    ///  - methodName (String)
    ///  - parameter (Object)
    /// 
    /// Output parameters:
    ///  - methodName (String)
    ///  - parameter (System.Object)
    /// </summary>
    [VisualLogicBlockDescription("OcclusionArea.BroadcastMessage()\r\n\r\nInput parameters:\r\n - OcclusionArea Instance (OcclusionArea)\r\n - methodName (String)\r\n - parameter (Object)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - parameter (System.Object)\r\n")]
    [VisualLogicBlock("BroadcastMessage", "UnityEngine/OcclusionArea", ParentName = "[Inherited] OcclusionArea Do")]
    [Obsolete()]
    public class OcclusionAreaBroadcastMessageDo1 : LogicBlock
    {
        /// <summary>
        /// The same target slot as in the other blocks.
        /// </summary>
        public Variable OcclusionAreaIn;

        [ParameterAttribute(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
                    
        [ParameterAttribute(VariableType.In, typeof(string), Name="methodName")]
        public Variable methodNameIn;

        [ParameterAttribute(VariableType.Out, typeof(string), Name = "methodName")]
        public Variable methodNameOut;

        /// <summary>
        /// Passed uncast to receivers on this GameObject and all its descendants.
        /// </summary>
        [ParameterAttribute(VariableType.In, typeof(object), Name="parameter")]
        public Variable parameterIn;

        [ParameterAttribute(VariableType.Out, typeof(object), Name="parameter")]
        public Variable parameterOut;

        /// <summary>
        /// Holds the area on success.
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
            // Gives null for an empty slot, a value of another type or a destroyed area.
            OcclusionArea instance = OcclusionAreaIn.Value as OcclusionArea;

            if (instance == null)
            {
                errorMessage.Value = "OcclusionArea Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // Without options, Unity logs an error when no component anywhere in the subtree has
            // the method.
            instance.BroadcastMessage((string)methodNameIn.Value, parameterIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            // Echoes the parameter as received.
            parameterOut.Value = parameterIn.Value;
            result.Value = instance;
            ActivateTrigger();
        }
    }

    /// <summary>
    /// OcclusionArea.BroadcastMessage()
    /// 
    /// Input parameters:
    ///  - OcclusionArea Instance (OcclusionArea)
    ///  - methodName (String)
    /// 
    /// Output parameters:
    ///  - methodName (String)
    /// </summary>
    [VisualLogicBlockDescription("OcclusionArea.BroadcastMessage()\r\n\r\nInput parameters:\r\n - OcclusionArea Instance (OcclusionArea)\r\n - methodName (String)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n")]
    [VisualLogicBlock("BroadcastMessage", "UnityEngine/OcclusionArea", ParentName = "[Inherited] OcclusionArea Do")]
    [Obsolete()]
    public class OcclusionAreaBroadcastMessageDo2 : LogicBlock
    {
        /// <summary>
        /// The same target slot as in the other blocks.
        /// </summary>
        public Variable OcclusionAreaIn;

        [ParameterAttribute(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
                    
        [ParameterAttribute(VariableType.In, typeof(string), Name="methodName")]
        public Variable methodNameIn;

        [ParameterAttribute(VariableType.Out, typeof(string), Name = "methodName")]
        public Variable methodNameOut;

        /// <summary>
        /// Holds the area on success.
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
            // Gives null for an empty slot, a value of another type or a destroyed area.
            OcclusionArea instance = OcclusionAreaIn.Value as OcclusionArea;

            if (instance == null)
            {
                errorMessage.Value = "OcclusionArea Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // Sends no argument down the hierarchy. Receivers on the area's GameObject and on each
            // descendant are called.
            instance.BroadcastMessage((string)methodNameIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            result.Value = instance;
            // Signals success after methodNameOut and result are set.
            ActivateTrigger();
        }
    }

    /// <summary>
    /// OcclusionArea.BroadcastMessage()
    /// 
    /// Input parameters:
    ///  - OcclusionArea Instance (OcclusionArea)
    ///  - methodName (String)
    ///  - options (SendMessageOptions)
    /// 
    /// Output parameters:
    ///  - methodName (String)
    ///  - options (SendMessageOptions)
    /// </summary>
    [VisualLogicBlockDescription("OcclusionArea.BroadcastMessage()\r\n\r\nInput parameters:\r\n - OcclusionArea Instance (OcclusionArea)\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n")]
    [VisualLogicBlock("BroadcastMessage", "UnityEngine/OcclusionArea", ParentName = "[Inherited] OcclusionArea Do")]
    [Obsolete()]
    public class OcclusionAreaBroadcastMessageDo3 : LogicBlock
    {
        /// <summary>
        /// The same target slot as in the other blocks.
        /// </summary>
        public Variable OcclusionAreaIn;

        [ParameterAttribute(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
                    
        [ParameterAttribute(VariableType.In, typeof(string), Name="methodName")]
        public Variable methodNameIn;

        [ParameterAttribute(VariableType.Out, typeof(string), Name = "methodName")]
        public Variable methodNameOut;

        /// <summary>
        /// Needs a boxed SendMessageOptions. An empty slot throws at the cast in In.
        /// </summary>
        [ParameterAttribute(VariableType.In, typeof(SendMessageOptions), Name="options")]
        public Variable optionsIn;

        [ParameterAttribute(VariableType.Out, typeof(SendMessageOptions), Name="options")]
        public Variable optionsOut;

        /// <summary>
        /// Holds the area on success.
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
            // Gives null for an empty slot, a value of another type or a destroyed area.
            OcclusionArea instance = OcclusionAreaIn.Value as OcclusionArea;

            if (instance == null)
            {
                errorMessage.Value = "OcclusionArea Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // Broadcasts without an argument but with caller-chosen options. DontRequireReceiver
            // keeps a subtree with no matching method from logging an error.
            instance.BroadcastMessage((string)methodNameIn.Value, (SendMessageOptions)optionsIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            // Echoes the options after the broadcast has finished.
            optionsOut.Value = optionsIn.Value;
            result.Value = instance;
            // Signals success after both outputs and result are set.
            ActivateTrigger();
        }
    }
}
