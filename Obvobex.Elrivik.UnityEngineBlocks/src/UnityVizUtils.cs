/*
 * Exposes members of three Unity types (MissingComponentException, LayerMask and JointSpring) as
 * visual logic blocks, one class per property, field, method or constructor. Each trigger-driven
 * block registers its output trigger names in OnInitializeDefaultData. Its [EntryTrigger] In
 * method reads the input Variables, calls into Unity, writes the output Variables and only after
 * that fires a trigger, so values are always set before control moves on. The exception blocks
 * send a null or wrongly typed instance, or a failed construction, to an Error trigger with a
 * message. The LayerMask and JointSpring blocks cast their input directly and also fire custom
 * triggers. The two JointSpring getters have no entry trigger and produce their output when it is
 * read.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    // [MissingComponentException]
    #region [MissingComponentException] MissingComponentException blocks (set of 12)
    
    [VisualLogicBlock("HelpLink", "UnityEngine/MissingComponentException", ParentName = "[Inherited] MissingComponentException Set")]
    [VisualLogicBlockDescription("Sets HelpLink (String) property of MissingComponentException")]
    public class MissingComponentExceptionHelpLinkSet : LogicBlock
    {
        #region Variables (Input / Output / Local)
        /// <summary>
        /// Holds the exception whose HelpLink is changed. Exceptions are reference types, so the
        /// change is made on this same object and is visible through every Variable that holds it.
        /// </summary>
        public Variable MissingComponentExceptionIn;
        /// <summary>
        /// Must hold a string or null. The cast in In accepts null, which clears HelpLink, but any
        /// other type makes the cast throw.
        /// </summary>
        public Variable HelpLinkIn;
        public Variable MissingComponentExceptionOut;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        #endregion

        /// <summary>
        /// Both names are registered here. In calls ActivateTrigger() with no name on success and
        /// names Error explicitly on failure.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // The as operator gives null both for an empty input and for an object of another
            // type, so either case takes the Error branch instead of throwing.
            MissingComponentException component = MissingComponentExceptionIn.Value as MissingComponentException;

            if (component != null)
            {
                component.HelpLink = (string) HelpLinkIn.Value;
                // The output is written before the trigger fires, so the updated instance is
                // already in place when control leaves this block.
                MissingComponentExceptionOut.Value =component;
                ActivateTrigger();
            }
            else
            {
                // The message is stored before the Error trigger fires, so it is set by the time
                // that path runs.
                errorMessage.Value = "MissingComponentException is NULL";
                ActivateTrigger ("Error");
            }
        }
    }

    [VisualLogicBlockDescription("Return Message (String) property of MissingComponentException")]
    [VisualLogicBlock("Message", "UnityEngine/MissingComponentException", ParentName = "[Inherited] MissingComponentException Get")]
    public class MissingComponentExceptionMessageGet : LogicBlock
    {
        #region Variables (Input / Output / Local)
        public Variable MissingComponentExceptionIn;
        /// <summary>
        /// Written only on success. On the Error path it is not touched and keeps whatever value it
        /// held before.
        /// </summary>
        public Variable messageOut;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        #endregion

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            MissingComponentException component = MissingComponentExceptionIn.Value as MissingComponentException;

            if (component != null)
            {
                // Message is read-only on Exception, which is why this group has a Get block for
                // it but no Set block.
                messageOut.Value = component.Message;
                ActivateTrigger();
            }
            else
            {
                errorMessage.Value = "MissingComponentException is NULL";
                ActivateTrigger ("Error");
            }
        }
    }

    [VisualLogicBlockDescription("Return Source (String) property of MissingComponentException")]
    [VisualLogicBlock("Source", "UnityEngine/MissingComponentException", ParentName = "[Inherited] MissingComponentException Get")]
    public class MissingComponentExceptionSourceGet : LogicBlock
    {
        #region Variables (Input / Output / Local)
        public Variable MissingComponentExceptionIn;
        public Variable sourceOut;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        #endregion

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // Same guard as the other property blocks: a null value or one of another type both
            // lead to Error.
            MissingComponentException component = MissingComponentExceptionIn.Value as MissingComponentException;

            if (component != null)
            {
                sourceOut.Value = component.Source;
                ActivateTrigger();
            }
            else
            {
                errorMessage.Value = "MissingComponentException is NULL";
                ActivateTrigger ("Error");
            }
        }
    }

    [VisualLogicBlockDescription("Sets Source (String) property of MissingComponentException")]
    [VisualLogicBlock("Source", "UnityEngine/MissingComponentException", ParentName = "[Inherited] MissingComponentException Set")]
    public class MissingComponentExceptionSourceSet : LogicBlock
    {
        #region Variables (Input / Output / Local)
        public Variable MissingComponentExceptionIn;
        public Variable SourceIn;
        /// <summary>
        /// Receives the same reference as MissingComponentExceptionIn, now carrying the new Source.
        /// </summary>
        public Variable MissingComponentExceptionOut;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        #endregion

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            MissingComponentException component = MissingComponentExceptionIn.Value as MissingComponentException;

            if (component != null)
            {
                // SourceIn is cast directly, so it must hold a string or null. The change lands on
                // the shared exception object before that object is forwarded.
                component.Source = (string) SourceIn.Value;
                MissingComponentExceptionOut.Value =component;
                ActivateTrigger();
            }
            else
            {
                errorMessage.Value = "MissingComponentException is NULL";
                ActivateTrigger ("Error");
            }
        }
    }

    [VisualLogicBlockDescription("Return StackTrace (String) property of MissingComponentException")]
    [VisualLogicBlock("StackTrace", "UnityEngine/MissingComponentException", ParentName = "[Inherited] MissingComponentException Get")]
    public class MissingComponentExceptionStackTraceGet : LogicBlock
    {
        #region Variables (Input / Output / Local)
        public Variable MissingComponentExceptionIn;
        public Variable stacktraceOut;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        #endregion

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            MissingComponentException component = MissingComponentExceptionIn.Value as MissingComponentException;

            if (component != null)
            {
                // StackTrace is null for an exception that was created but never thrown. A block
                // fed straight from one of the constructor blocks below therefore outputs null
                // here.
                stacktraceOut.Value = component.StackTrace;
                ActivateTrigger();
            }
            else
            {
                errorMessage.Value = "MissingComponentException is NULL";
                ActivateTrigger ("Error");
            }
        }
    }

    [VisualLogicBlockDescription("Return TargetSite (MethodBase) property of MissingComponentException")]
    [VisualLogicBlock("TargetSite", "UnityEngine/MissingComponentException", ParentName = "[Inherited] MissingComponentException Get")]
    public class MissingComponentExceptionTargetSiteGet : LogicBlock
    {
        #region Variables (Input / Output / Local)
        public Variable MissingComponentExceptionIn;
        public Variable targetsiteOut;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        #endregion

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            MissingComponentException component = MissingComponentExceptionIn.Value as MissingComponentException;

            if (component != null)
            {
                // TargetSite is a MethodBase, not a string. Like StackTrace, it is null until the
                // exception has been thrown.
                targetsiteOut.Value = component.TargetSite;
                ActivateTrigger();
            }
            else
            {
                errorMessage.Value = "MissingComponentException is NULL";
                ActivateTrigger ("Error");
            }
        }
    }

    [VisualLogicBlockDescription("Return Data (IDictionary) property of MissingComponentException")]
    [VisualLogicBlock("Data", "UnityEngine/MissingComponentException", ParentName = "[Inherited] MissingComponentException Get")]
    public class MissingComponentExceptionDataGet : LogicBlock
    {
        #region Variables (Input / Output / Local)
        public Variable MissingComponentExceptionIn;
        public Variable dataOut;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        #endregion

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            MissingComponentException component = MissingComponentExceptionIn.Value as MissingComponentException;

            if (component != null)
            {
                // Data returns the exception's own dictionary, not a copy. Entries that later
                // blocks add through dataOut are stored on the exception itself.
                dataOut.Value = component.Data;
                ActivateTrigger();
            }
            else
            {
                errorMessage.Value = "MissingComponentException is NULL";
                ActivateTrigger ("Error");
            }
        }
    }

    /// <summary>
    /// Unlike the property blocks, this one tests for null and returns early. Its error text names
    /// the Instance input.
    /// </summary>
    [VisualLogicBlockDescription(@"MissingComponentException.GetBaseException()

Input parameters:
 - MissingComponentException Instance (MissingComponentException)

Output parameters:
 - result (Exception)
")]
    [VisualLogicBlock("GetBaseException", "UnityEngine/MissingComponentException", ParentName = "[Inherited] MissingComponentException Do")]
    public class MissingComponentExceptionGetBaseExceptionDo : LogicBlock
    {

        #region Variables (Input / Output / Local)
        public Variable MissingComponentExceptionIn;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        /// <summary>
        /// Holds an Exception stored as object. It can be the input instance itself.
        /// </summary>
        public Variable result;
        #endregion

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            MissingComponentException component = MissingComponentExceptionIn.Value as MissingComponentException;
            if (component == null)
            {
                errorMessage.Value = "MissingComponentException Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // GetBaseException follows InnerException to the end of the chain. For example, A
            // wrapping B wrapping C yields C, and an exception built without an inner exception
            // returns itself.
            result.Value = component.GetBaseException();
            ActivateTrigger();
        }
    }

    /// <summary>
    /// Calls Exception.GetObjectData, which writes the exception's state into the SerializationInfo
    /// that the graph supplies.
    /// </summary>
    [VisualLogicBlockDescription(@"MissingComponentException.GetObjectData()

Input parameters:
 - MissingComponentException Instance (MissingComponentException)
 - info (SerializationInfo)
 - context (StreamingContext)

Output parameters:
 - info (SerializationInfo)
 - context (StreamingContext)
")]
    [VisualLogicBlock("GetObjectData", "UnityEngine/MissingComponentException", ParentName = "[Inherited] MissingComponentException Do")]
    public class MissingComponentExceptionGetObjectDataDo : LogicBlock
    {
        #region Variables (Input / Output / Local)
        public Variable MissingComponentExceptionIn;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        /// <summary>
        /// Must hold a SerializationInfo. GetObjectData fills it in place, and the same reference
        /// is then forwarded to infoOut.
        /// </summary>
        public Variable infoIn;
        public Variable infoOut;
        /// <summary>
        /// Holds a boxed StreamingContext. The cast unboxes it, so the Variable must contain
        /// exactly that struct type.
        /// </summary>
        public Variable contextIn;
        public Variable contextOut;
        /// <summary>
        /// Set to the instance itself, so a graph can continue with the same exception after it has
        /// been serialized.
        /// </summary>
        public Variable result;
        #endregion

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            MissingComponentException component = MissingComponentExceptionIn.Value as MissingComponentException;
            if (component == null)
            {
                errorMessage.Value = "MissingComponentException Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // The outputs are written only after GetObjectData returns. If it throws, infoOut,
            // contextOut and result are not updated and no trigger is reached.
            component.GetObjectData((System.Runtime.Serialization.SerializationInfo) infoIn.Value, (System.Runtime.Serialization.StreamingContext) contextIn.Value);
            infoOut.Value = infoIn.Value;
            contextOut.Value = contextIn.Value;
            result.Value = component;
            ActivateTrigger();
        }
    }
    
    /// <summary>
    /// Creates an exception with no message. The three constructor blocks share the block name
    /// Instance and the same parent, and they differ only in the inputs they expose.
    /// </summary>
    [VisualLogicBlockDescription(@"MissingComponentException Constructor

Output parameters:
 - result (Instance of MissingComponentException)
 - errorMessage (String)
")]
    [VisualLogicBlock("Instance", "UnityEngine/MissingComponentException", ParentName = "MissingComponentException Create")]
    public class MissingComponentExceptionConstructor : LogicBlock
    {
        #region Variables (Input / Output / Local)
        public Variable result;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        #endregion
        
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            try
            {
                // The bare catch turns any failure during creation into the Error trigger with a
                // fixed text.
                result.Value = new MissingComponentException();
                ActivateTrigger();
            }
            catch
            {
                errorMessage.Value = "Object creation error!";
                ActivateTrigger("Error");
            }
        }
    }

    [VisualLogicBlockDescription(@"MissingComponentException Constructor

Input parameters:
 - message (String)

Output parameters:
 - message (String)
 - result (Instance of MissingComponentException)
 - errorMessage (String)
")]
    [VisualLogicBlock("Instance", "UnityEngine/MissingComponentException", ParentName = "MissingComponentException Create")]
    public class MissingComponentExceptionConstructor1 : LogicBlock
    {
        #region Variables (Input / Output / Local)
        public Variable messageIn;
        public Variable messageOut;
        public Variable result;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        #endregion

        
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            try
            {
                // The string cast is inside the try, so a non-string message also ends in the
                // Error branch rather than escaping from In. A null message is accepted.
                result.Value = new MissingComponentException((string) messageIn.Value);
                // Assigned only after construction succeeds. On failure, messageOut keeps whatever
                // value it had before.
                messageOut.Value = messageIn.Value;
                ActivateTrigger();
            }
            catch
            {
                errorMessage.Value = "Object creation error!";
                ActivateTrigger("Error");
            }
        }
    }

    [VisualLogicBlockDescription(@"MissingComponentException Constructor

Input parameters:
 - message (String)
 - innerException (Exception)

Output parameters:
 - message (String)
 - innerException (Exception)
 - result (Instance of MissingComponentException)
 - errorMessage (String)
")]
    [VisualLogicBlock("Instance", "UnityEngine/MissingComponentException", ParentName = "MissingComponentException Create")]
    public class MissingComponentExceptionConstructor2 : LogicBlock
    {
        #region Variables (Input / Output / Local)
        public Variable messageIn;
        public Variable messageOut;
        public Variable innerExceptionIn;
        /// <summary>
        /// Forwards the given inner exception object unchanged, including null.
        /// </summary>
        public Variable innerExceptionOut;
        public Variable result;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        #endregion
        

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            try
            {
                // Both casts sit inside the try. A null innerExceptionIn gives an exception with
                // no inner exception, and GetBaseException on that result would return the result
                // itself.
                result.Value = new MissingComponentException((string) messageIn.Value, (Exception) innerExceptionIn.Value);
                messageOut.Value = messageIn.Value;
                innerExceptionOut.Value = innerExceptionIn.Value;
                ActivateTrigger();
            }
            catch
            {
                errorMessage.Value = "Object creation error!";
                ActivateTrigger("Error");
            }
        }
    }
    #endregion
    
    // [LayerMask]
    #region [LayerMask] LayerMask blocks (set of 5)
    
    [VisualLogicBlockDescription ("Return value (Int32) property of LayerMask")]
    [VisualLogicBlock("value", "UnityEngine/LayerMask", ParentName = "LayerMask Get")]
    public class LayerMaskvalueGet : LogicBlock
    {
        #region Variables (Input / Output / Local)
        /// <summary>
        /// Cast straight to the LayerMask struct, so the Variable has to hold a boxed LayerMask.
        /// Blocks in this group have no Error trigger.
        /// </summary>
        public Variable LayerMaskIn;
        public Variable valueOut;
        #endregion

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            LayerMask LayerMaskVar = (LayerMask) LayerMaskIn.Value;
            // value is the mask as an int, with one bit per layer. For example, a mask holding
            // layers 0 and 3 reads as 1 + 8 = 9.
            valueOut.Value = LayerMaskVar.value;
            ActivateTrigger();
            // Runs after the unnamed trigger and pairs with the GetUseCustomTriggers override
            // below, which returns true for this block.
            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }

    [VisualLogicBlockDescription ("Sets value (Int32) property of LayerMask")]
    [VisualLogicBlock("value", "UnityEngine/LayerMask", ParentName = "LayerMask Set")]
    public class LayerMaskvalueSet : LogicBlock
    {
        #region Variables (Input / Output / Local)
        public Variable LayerMaskIn;
        public Variable valueIn;
        public Variable LayerMaskOut;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        #endregion

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            // LayerMask is a struct, so this is a copy. Setting value changes only the local copy,
            // the input Variable keeps its old mask, and the changed copy reaches the graph only
            // through LayerMaskOut.
            LayerMask LayerMaskVar = (LayerMask) LayerMaskIn.Value;
            // valueIn must hold a boxed int. For example, 5 yields a mask containing layers 0 and
            // 2.
            LayerMaskVar.value = (int) valueIn.Value;
            LayerMaskOut.Value = LayerMaskVar;
            ActivateTrigger();
            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }

    [VisualLogicBlockDescription(@"LayerMask.LayerToName()

Input parameters:
 - layer (Int32)

Output parameters:
 - layer (Int32)
 - result (String)
")]
    [VisualLogicBlock("LayerToName", "UnityEngine/LayerMask", ParentName = "LayerMask Do")]
    public class LayerMaskLayerToNameDo : LogicBlock
    {
        #region Variables (Input / Output / Local)
        public Variable layerIn;
        public Variable layerOut;
        [Parameter(VariableType.Out, typeof(string), Name = "result")]
        public Variable result;
        #endregion

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {


            // LayerToName takes a layer index from 0 to 31 and returns the name configured for it.
            // An index with no name gives an empty string.
            result.Value = LayerMask.LayerToName((int) layerIn.Value);
            // The input is echoed to layerOut so the same index can be chained onward without
            // another read.
            layerOut.Value = layerIn.Value;
            ActivateTrigger();
            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }

    [VisualLogicBlockDescription(@"LayerMask.NameToLayer()

Input parameters:
 - layerName (String)

Output parameters:
 - layerName (String)
 - result (Int32)
")]
    [VisualLogicBlock("NameToLayer", "UnityEngine/LayerMask", ParentName = "LayerMask Do")]
    public class LayerMaskNameToLayerDo : LogicBlock
    {
        #region Variables (Input / Output / Local)
        public Variable layerNameIn;
        public Variable layerNameOut;
        [Parameter(VariableType.Out, typeof(int), Name = "result")]
        public Variable result;
        #endregion

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {


            // NameToLayer returns -1 when no layer has the given name. Downstream blocks need to
            // handle a negative index before using it as a layer or in a shift.
            result.Value = LayerMask.NameToLayer((string) layerNameIn.Value);
            layerNameOut.Value = layerNameIn.Value;
            ActivateTrigger();
            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }

    [VisualLogicBlockDescription(@"LayerMask.GetMask()

Input parameters:
 - layerNames (String[])

Output parameters:
 - layerNames (String[])
 - result (Int32)
")]
    [VisualLogicBlock("GetMask", "UnityEngine/LayerMask", ParentName = "LayerMask Do")]
    public class LayerMaskGetMaskDo : LogicBlock
    {
        #region Variables (Input / Output / Local)
        public Variable layerNamesIn;
        public Variable layerNamesOut;
        [Parameter(VariableType.Out, typeof(int), Name = "result")]
        public Variable result;
        #endregion

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            // GetMask sets one bit per named layer: names of layers 0 and 2 give 1 | 4 = 5. A name
            // that matches no layer adds no bit.
            result.Value = LayerMask.GetMask((string[]) layerNamesIn.Value);
            layerNamesOut.Value = layerNamesIn.Value;
            ActivateTrigger();
            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
    #endregion
    
    // JointSpring
    #region [JointSpring] JointSpring blocks (set of 4)
    
    [VisualLogicBlock("spring", "UnityEngine/JointSpring", ParentName = "JointSpring Get")]
    [VisualLogicBlockDescription("Return spring (Single) field of JointSpring")]
    public class JointSpringspringGet : LogicBlock
    {
        #region Variables (Input / Output / Local)
        /// <summary>
        /// This getter has no entry trigger and no output triggers. Its value is produced on demand
        /// by the delegate named in the ParameterEvents attribute.
        /// </summary>
        public Variable JointSpringIn;

        /// <summary>
        /// The delegate is given by its name as a string, so this string must stay equal to the
        /// name of the method below.
        /// </summary>
        [ParameterEvents(OnGetValueDelegate = "springOutOut_onGetValue")]
        [Parameter(VariableType.Out, typeof(float), Name = "spring")]
        public Variable springOut;
        #endregion

        public void springOutOut_onGetValue(VariableEventArgs args)
        {
            // JointSpringIn is unboxed on every read, so the output reflects the input's spring at
            // the moment it is read, not when the block last ran.
            args.variableValue = ((UnityEngine.JointSpring) JointSpringIn.Value).spring;
        }
    }

    [VisualLogicBlockDescription ("Sets spring (Single) field of JointSpring")]
    [VisualLogicBlock("spring", "UnityEngine/JointSpring", ParentName = "JointSpring Set")]
    public class JointSpringspringSet : LogicBlock
    {
        #region Variables (Input / Output / Local)
        public Variable JointSpringIn;
        [Parameter(VariableType.In, typeof(float), Name = "spring")]
        public Variable springIn;
        public Variable JointSpringOut;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        #endregion

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            // JointSpring is a struct, so only this local copy changes. The input Variable still
            // holds the old spring, and the result is visible only through JointSpringOut.
            JointSpring JointSpringVar = (JointSpring) JointSpringIn.Value;
            // springIn has to hold a boxed float. A boxed double or int does not unbox to float.
            JointSpringVar.spring = (float) springIn.Value;
            JointSpringOut.Value = JointSpringVar;
            ActivateTrigger();
            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }

    [VisualLogicBlockDescription ("Return damper (Single) field of JointSpring")]
    [VisualLogicBlock("damper", "UnityEngine/JointSpring", ParentName = "JointSpring Get")]
    public class JointSpringdamperGet : LogicBlock
    {
        #region Variables (Input / Output / Local)
        public Variable JointSpringIn;

        [Parameter(VariableType.Out, typeof(float), Name = "damper")]
        [ParameterEvents(OnGetValueDelegate = "damperOutOut_onGetValue")]
        public Variable damperOut;
        #endregion

        /// <summary>
        /// Same on-demand pattern as the spring getter, reading damper from a fresh unboxed copy
        /// each time.
        /// </summary>
        public void damperOutOut_onGetValue(VariableEventArgs args)
        {
            args.variableValue = ((UnityEngine.JointSpring) JointSpringIn.Value).damper;
        }
    }

    [VisualLogicBlockDescription ("Sets damper (Single) field of JointSpring")]
    [VisualLogicBlock("damper", "UnityEngine/JointSpring", ParentName = "JointSpring Set")]
    public class JointSpringdamperSet : LogicBlock
    {
        #region Variables (Input / Output / Local)
        public Variable JointSpringIn;
        [Parameter(VariableType.In, typeof(float), Name = "damper")]
        public Variable damperIn;
        public Variable JointSpringOut;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        #endregion

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            JointSpring JointSpringVar = (JointSpring) JointSpringIn.Value;
            // Only damper differs between JointSpringIn and JointSpringOut. spring and the
            // struct's other fields are copied through unchanged.
            JointSpringVar.damper = (float) damperIn.Value;
            JointSpringOut.Value = JointSpringVar;
            ActivateTrigger();
            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
    #endregion
}
