/*
 * Wraps UnityEngine members as visual logic blocks: one block creates a HumanTrait, several read
 * or write single HumanLimit fields, and the rest read, write or call members that
 * ExitGUIException inherits from Exception. Every block has the same shape:
 * OnInitializeDefaultData registers its output trigger names, then the [EntryTrigger] method In
 * reads input Variables, touches one member, writes output Variables and fires a trigger. The
 * HumanLimit blocks cast their input directly and also fire custom triggers. The ExitGUIException
 * blocks test their input with 'as' and send a null or mistyped input to the Error trigger, with
 * fixed text in errorMessage. Blocks share no state; data moves only through the Variable fields
 * wired between them.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Creates a HumanTrait with its parameterless constructor and hands it out through result; the
    /// block has no inputs, so each firing of In yields a new instance.
    /// </summary>
    [VisualLogicBlockAttribute("Instance", "UnityEngine/HumanTrait", ParentName = "HumanTrait Create")]
    [VisualLogicBlockDescriptionAttribute(@"HumanTrait Constructor

Output parameters:
 - result (Instance of HumanTrait)
 - errorMessage (String)
")]
    public class HumanTraitConstructor : LogicBlock
    {
        /// <summary>
        /// Written only on the success path, so after an Error firing it keeps whatever it held
        /// before.
        /// </summary>
        public Variable result;
        [Parameter(VariableType.Local, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        public override void OnInitializeDefaultData ()
        {
            // Both Exit and Error are registered because In can take either path.
            RegisterOutputTrigger ("Exit");
            RegisterOutputTrigger ("Error");
        }
        [EntryTrigger]
        public void In ()
        {
            // ActivateTrigger sits inside the try, so an exception thrown during that call is also
            // caught below and reported as a creation error through Error, even though result has
            // already been set.
            try { 
                result.Value = new HumanTrait (); 
                ActivateTrigger (); 
            } catch  { 
                errorMessage.Value = "Object creation error!";
                ActivateTrigger ("Error"); 

            }

        }
    }
    /// <summary>
    /// Reads useDefaultValues from a HumanLimit and outputs it as a boxed bool.
    /// </summary>
    [VisualLogicBlockAttribute("useDefaultValues", "UnityEngine/HumanLimit", ParentName = "HumanLimit Get")]
    [VisualLogicBlockDescriptionAttribute("Return useDefaultValues (Boolean) property of HumanLimit")]
    public class HumanLimituseDefaultValuesGet : LogicBlock
    {
        /// <summary>
        /// Expected to hold a boxed UnityEngine.HumanLimit; getter blocks only read it and never
        /// write it back.
        /// </summary>
        public Variable HumanLimitIn;
        public Variable usedefaultvaluesOut;
        public override void OnInitializeDefaultData ()
        {
            // Only Exit is registered; the HumanLimit blocks have no Error path.
            RegisterOutputTrigger ("Exit");
        }
        [EntryTrigger]
        public void In ()
        {
            // Unboxing cast: a null value or a value of another type throws here before any output
            // is written, and nothing in this block catches it, so neither trigger call runs.
            UnityEngine.HumanLimit HumanLimitInstance = (UnityEngine.HumanLimit)HumanLimitIn.Value;
            usedefaultvaluesOut.Value = HumanLimitInstance.useDefaultValues;
            // The main trigger and then the custom triggers run only after the output is set, so
            // anything they start reads the fresh value.
            ActivateTrigger ();
            ActivateCustomTriggers ();
        }
        /// <summary>
        /// Returns true, matching the ActivateCustomTriggers call in In; every HumanLimit block in
        /// this file does the same.
        /// </summary>
        public override bool GetUseCustomTriggers ()
        {
            return true;
        }
    }
    /// <summary>
    /// HumanLimit is a struct, so the cast in In yields a copy; the block changes that copy and
    /// publishes it on HumanLimitOut, leaving the value held by HumanLimitIn as it was. To see the
    /// change, read HumanLimitOut, not HumanLimitIn.
    /// </summary>
    [VisualLogicBlockAttribute("useDefaultValues", "UnityEngine/HumanLimit", ParentName = "HumanLimit Set")]
    [VisualLogicBlockDescriptionAttribute("Sets useDefaultValues (Boolean) property of HumanLimit")]
    public class HumanLimituseDefaultValuesSet : LogicBlock
    {
        public Variable HumanLimitIn;
        public Variable useDefaultValuesIn;
        public Variable HumanLimitOut;
        [Parameter(VariableType.Local, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        public override void OnInitializeDefaultData ()
        {
            RegisterOutputTrigger ("Exit");
        }
        [EntryTrigger]
        public void In ()
        {
            UnityEngine.HumanLimit HumanLimitInstance = (UnityEngine.HumanLimit)HumanLimitIn.Value;
            // The (bool) unboxing needs a boxed bool exactly: a null throws NullReferenceException
            // and a boxed int such as 1 throws InvalidCastException.
            HumanLimitInstance.useDefaultValues = (bool)useDefaultValuesIn.Value;
            // Writing the copy back out makes the change visible; without this line it would be
            // lost with the local variable.
            HumanLimitOut.Value = HumanLimitInstance;
            ActivateTrigger ();
            ActivateCustomTriggers ();
        }
        public override bool GetUseCustomTriggers ()
        {
            return true;
        }
    }
    /// <summary>
    /// Outputs the min Vector3 of a HumanLimit; Vector3 is a struct, so minOut receives its own
    /// copy.
    /// </summary>
    [VisualLogicBlockAttribute("min", "UnityEngine/HumanLimit", ParentName = "HumanLimit Get")]
    [VisualLogicBlockDescriptionAttribute("Return min (Vector3) property of HumanLimit")]
    public class HumanLimitminGet : LogicBlock
    {
        public Variable HumanLimitIn;
        public Variable minOut;
        public override void OnInitializeDefaultData ()
        {
            RegisterOutputTrigger ("Exit");
        }
        [EntryTrigger]
        public void In ()
        {
            UnityEngine.HumanLimit HumanLimitInstance = (UnityEngine.HumanLimit)HumanLimitIn.Value;
            minOut.Value = HumanLimitInstance.min;
            ActivateTrigger ();
            ActivateCustomTriggers ();
        }
        public override bool GetUseCustomTriggers ()
        {
            return true;
        }
    }
    /// <summary>
    /// Same copy, modify and publish pattern as the useDefaultValues setter, here for min.
    /// </summary>
    [VisualLogicBlockAttribute("min", "UnityEngine/HumanLimit", ParentName = "HumanLimit Set")]
    [VisualLogicBlockDescriptionAttribute("Sets min (Vector3) property of HumanLimit")]
    public class HumanLimitminSet : LogicBlock
    {
        public Variable HumanLimitIn;
        public Variable minIn;
        public Variable HumanLimitOut;
        [Parameter(VariableType.Local, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        public override void OnInitializeDefaultData ()
        {
            RegisterOutputTrigger ("Exit");
        }
        [EntryTrigger]
        public void In ()
        {
            UnityEngine.HumanLimit HumanLimitInstance = (UnityEngine.HumanLimit)HumanLimitIn.Value;
            // Example: with minIn holding (-30, -20, -10), the copy takes that min and
            // HumanLimitOut carries it, while HumanLimitIn still has its old min. The value is
            // stored as given and is not compared against max.
            HumanLimitInstance.min = (UnityEngine.Vector3)minIn.Value;
            HumanLimitOut.Value = HumanLimitInstance;
            ActivateTrigger ();
            ActivateCustomTriggers ();
        }
        public override bool GetUseCustomTriggers ()
        {
            return true;
        }
    }
    /// <summary>
    /// Outputs the max Vector3 of a HumanLimit as a separate copy.
    /// </summary>
    [VisualLogicBlockAttribute("max", "UnityEngine/HumanLimit", ParentName = "HumanLimit Get")]
    [VisualLogicBlockDescriptionAttribute("Return max (Vector3) property of HumanLimit")]
    public class HumanLimitmaxGet : LogicBlock
    {
        public Variable HumanLimitIn;
        public Variable maxOut;
        public override void OnInitializeDefaultData ()
        {
            RegisterOutputTrigger ("Exit");
        }
        [EntryTrigger]
        public void In ()
        {
            UnityEngine.HumanLimit HumanLimitInstance = (UnityEngine.HumanLimit)HumanLimitIn.Value;
            maxOut.Value = HumanLimitInstance.max;
            ActivateTrigger ();
            ActivateCustomTriggers ();
        }
        public override bool GetUseCustomTriggers ()
        {
            return true;
        }
    }
    /// <summary>
    /// Copy, modify and publish setter for max; HumanLimitIn keeps its old max.
    /// </summary>
    [VisualLogicBlockAttribute("max", "UnityEngine/HumanLimit", ParentName = "HumanLimit Set")]
    [VisualLogicBlockDescriptionAttribute("Sets max (Vector3) property of HumanLimit")]
    public class HumanLimitmaxSet : LogicBlock
    {
        public Variable HumanLimitIn;
        public Variable maxIn;
        public Variable HumanLimitOut;
        [Parameter(VariableType.Local, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        public override void OnInitializeDefaultData ()
        {
            RegisterOutputTrigger ("Exit");
        }
        [EntryTrigger]
        public void In ()
        {
            UnityEngine.HumanLimit HumanLimitInstance = (UnityEngine.HumanLimit)HumanLimitIn.Value;
            // Unboxing to UnityEngine.Vector3 needs a boxed Vector3. A boxed Vector2 or Vector4
            // throws InvalidCastException even though Unity converts those implicitly, because
            // unboxing ignores user-defined conversions.
            HumanLimitInstance.max = (UnityEngine.Vector3)maxIn.Value;
            HumanLimitOut.Value = HumanLimitInstance;
            ActivateTrigger ();
            ActivateCustomTriggers ();
        }
        public override bool GetUseCustomTriggers ()
        {
            return true;
        }
    }
    /// <summary>
    /// Unlike its neighbours, centerOut carries a Parameter attribute marking it Local, of type
    /// Vector3, with display name center; In itself behaves like the other getters.
    /// </summary>
    [VisualLogicBlockAttribute("center", "UnityEngine/HumanLimit", ParentName = "HumanLimit Get")]
    [VisualLogicBlockDescriptionAttribute("Return center (Vector3) property of HumanLimit")]
    public class HumanLimitcenterGet : LogicBlock
    {
        public Variable HumanLimitIn;
        [Parameter(VariableType.Local, typeof(UnityEngine.Vector3), Name = "center")]
        public Variable centerOut;
        public override void OnInitializeDefaultData ()
        {
            RegisterOutputTrigger ("Exit");
        }
        [EntryTrigger]
        public void In ()
        {
            UnityEngine.HumanLimit HumanLimitInstance = (UnityEngine.HumanLimit)HumanLimitIn.Value;
            centerOut.Value = HumanLimitInstance.center;
            ActivateTrigger ();
            ActivateCustomTriggers ();
        }
        public override bool GetUseCustomTriggers ()
        {
            return true;
        }
    }
    /// <summary>
    /// Copy, modify and publish setter for center; HumanLimitIn keeps its old center.
    /// </summary>
    [VisualLogicBlockAttribute("center", "UnityEngine/HumanLimit", ParentName = "HumanLimit Set")]
    [VisualLogicBlockDescriptionAttribute("Sets center (Vector3) property of HumanLimit")]
    public class HumanLimitcenterSet : LogicBlock
    {
        public Variable HumanLimitIn;
        /// <summary>
        /// The only HumanLimit value input in this file declared with a Parameter attribute, marked
        /// In and typed Vector3.
        /// </summary>
        [Parameter(VariableType.In, typeof(UnityEngine.Vector3), Name = "center")]
        public Variable centerIn;
        public Variable HumanLimitOut;
        [Parameter(VariableType.Local, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        public override void OnInitializeDefaultData ()
        {
            RegisterOutputTrigger ("Exit");
        }
        [EntryTrigger]
        public void In ()
        {
            UnityEngine.HumanLimit HumanLimitInstance = (UnityEngine.HumanLimit)HumanLimitIn.Value;
            HumanLimitInstance.center = (UnityEngine.Vector3)centerIn.Value;
            HumanLimitOut.Value = HumanLimitInstance;
            ActivateTrigger ();
            ActivateCustomTriggers ();
        }
        public override bool GetUseCustomTriggers ()
        {
            return true;
        }
    }
    /// <summary>
    /// axisLength is a float, so axislengthOut receives a boxed Single.
    /// </summary>
    [VisualLogicBlockAttribute("axisLength", "UnityEngine/HumanLimit", ParentName = "HumanLimit Get")]
    [VisualLogicBlockDescriptionAttribute("Return axisLength (Single) property of HumanLimit")]
    public class HumanLimitaxisLengthGet : LogicBlock
    {
        public Variable HumanLimitIn;
        public Variable axislengthOut;
        public override void OnInitializeDefaultData ()
        {
            RegisterOutputTrigger ("Exit");
        }
        [EntryTrigger]
        public void In ()
        {
            UnityEngine.HumanLimit HumanLimitInstance = (UnityEngine.HumanLimit)HumanLimitIn.Value;
            axislengthOut.Value = HumanLimitInstance.axisLength;
            ActivateTrigger ();
            ActivateCustomTriggers ();
        }
        public override bool GetUseCustomTriggers ()
        {
            return true;
        }
    }
    /// <summary>
    /// Copy, modify and publish setter for axisLength, following the same rules as the other
    /// HumanLimit setters.
    /// </summary>
    [VisualLogicBlockAttribute("axisLength", "UnityEngine/HumanLimit", ParentName = "HumanLimit Set")]
    [VisualLogicBlockDescriptionAttribute("Sets axisLength (Single) property of HumanLimit")]
    public class HumanLimitaxisLengthSet : LogicBlock
    {
        public Variable HumanLimitIn;
        public Variable axisLengthIn;
        public Variable HumanLimitOut;
        [Parameter(VariableType.Local, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        public override void OnInitializeDefaultData ()
        {
            RegisterOutputTrigger ("Exit");
        }
        [EntryTrigger]
        public void In ()
        {
            UnityEngine.HumanLimit HumanLimitInstance = (UnityEngine.HumanLimit)HumanLimitIn.Value;
            // The (float) unboxing needs a boxed Single: a boxed double 0.5 or int 1 throws
            // InvalidCastException, so the upstream value must be a float such as 0.5f.
            HumanLimitInstance.axisLength = (float)axisLengthIn.Value;
            HumanLimitOut.Value = HumanLimitInstance;
            ActivateTrigger ();
            ActivateCustomTriggers ();
        }
        public override bool GetUseCustomTriggers ()
        {
            return true;
        }
    }
    /// <summary>
    /// Reads the inherited Exception.Message. The 'as' cast turns both a null input and an object
    /// of another type into null, so either case goes to Error with the fixed text.
    /// </summary>
    [VisualLogicBlockAttribute("Message", "UnityEngine/ExitGUIException", ParentName = "[Inherited] ExitGUIException Get")]
    [VisualLogicBlockDescriptionAttribute("Return Message (String) property of ExitGUIException")]
    public class ExitGUIExceptionMessageGet : LogicBlock
    {
        public Variable ExitGUIExceptionIn;
        public Variable messageOut;
        [Parameter(VariableType.Local, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        public override void OnInitializeDefaultData ()
        {
            RegisterOutputTrigger ("Exit");
            // Error is registered because these blocks report a missing or mistyped instance,
            // unlike the HumanLimit blocks.
            RegisterOutputTrigger ("Error");
        }
        [EntryTrigger]
        public void In ()
        {
            UnityEngine.ExitGUIException ExitGUIExceptionInstance = ExitGUIExceptionIn.Value as UnityEngine.ExitGUIException;
            if (ExitGUIExceptionInstance != null) {
                messageOut.Value = ExitGUIExceptionInstance.Message; 
                ActivateTrigger();
            } else {
                errorMessage.Value = "ExitGUIException is NULL"; 
                ActivateTrigger("Error");
            }
        }
    }
    /// <summary>
    /// Reads the inherited Source; only a null instance is treated as an error, so a null Source
    /// still reaches sourceOut and the unnamed trigger.
    /// </summary>
    [VisualLogicBlockAttribute("Source", "UnityEngine/ExitGUIException", ParentName = "[Inherited] ExitGUIException Get")]
    [VisualLogicBlockDescriptionAttribute("Return Source (String) property of ExitGUIException")]
    public class ExitGUIExceptionSourceGet : LogicBlock
    {
        public Variable ExitGUIExceptionIn;
        public Variable sourceOut;
        [Parameter(VariableType.Local, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        public override void OnInitializeDefaultData ()
        {
            RegisterOutputTrigger ("Exit");
            RegisterOutputTrigger ("Error");
        }
        [EntryTrigger]
        public void In ()
        {
            UnityEngine.ExitGUIException ExitGUIExceptionInstance = ExitGUIExceptionIn.Value as UnityEngine.ExitGUIException;
            if (ExitGUIExceptionInstance != null) {
                sourceOut.Value = ExitGUIExceptionInstance.Source; 
                ActivateTrigger();
            } else {
                errorMessage.Value = "ExitGUIException is NULL"; 
                ActivateTrigger("Error");
            }
        }
    }
    /// <summary>
    /// ExitGUIException is a class, so Source is set on the very object ExitGUIExceptionIn refers
    /// to, and ExitGUIExceptionOut then refers to that same object. Every block holding it sees the
    /// new value.
    /// </summary>
    [VisualLogicBlockAttribute("Source", "UnityEngine/ExitGUIException", ParentName = "[Inherited] ExitGUIException Set")]
    [VisualLogicBlockDescriptionAttribute("Sets Source (String) property of ExitGUIException")]
    public class ExitGUIExceptionSourceSet : LogicBlock
    {
        public Variable ExitGUIExceptionIn;
        public Variable SourceIn;
        public Variable ExitGUIExceptionOut;
        [Parameter(VariableType.Local, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        public override void OnInitializeDefaultData ()
        {
            RegisterOutputTrigger ("Exit");
            RegisterOutputTrigger ("Error");
        }
        [EntryTrigger]
        public void In ()
        {
            UnityEngine.ExitGUIException ExitGUIExceptionInstance = ExitGUIExceptionIn.Value as UnityEngine.ExitGUIException;
            if (ExitGUIExceptionInstance != null) {
                // The (string) cast accepts null but throws InvalidCastException for a non-string
                // value, and that exception is not caught here; the Error path covers only a
                // missing instance.
                ExitGUIExceptionInstance.Source = (string)SourceIn.Value;
                ExitGUIExceptionOut.Value = ExitGUIExceptionInstance;
                ActivateTrigger();
            } else {
                errorMessage.Value = "ExitGUIException is NULL"; 
                ActivateTrigger("Error");
            }
        }
    }
    /// <summary>
    /// StackTrace is null for an exception that has never been thrown, so a freshly constructed
    /// instance yields null on stacktraceOut through the success path.
    /// </summary>
    [VisualLogicBlockAttribute("StackTrace", "UnityEngine/ExitGUIException", ParentName = "[Inherited] ExitGUIException Get")]
    [VisualLogicBlockDescriptionAttribute("Return StackTrace (String) property of ExitGUIException")]
    public class ExitGUIExceptionStackTraceGet : LogicBlock
    {
        public Variable ExitGUIExceptionIn;
        public Variable stacktraceOut;
        [Parameter(VariableType.Local, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        public override void OnInitializeDefaultData ()
        {
            RegisterOutputTrigger ("Exit");
            RegisterOutputTrigger ("Error");
        }
        [EntryTrigger]
        public void In ()
        {
            UnityEngine.ExitGUIException ExitGUIExceptionInstance = ExitGUIExceptionIn.Value as UnityEngine.ExitGUIException;
            if (ExitGUIExceptionInstance != null) {
                stacktraceOut.Value = ExitGUIExceptionInstance.StackTrace; 
                ActivateTrigger();
            } else {
                errorMessage.Value = "ExitGUIException is NULL"; 
                ActivateTrigger("Error");
            }
        }
    }
    /// <summary>
    /// Calls GetBaseException, which follows the InnerException chain to its end. Example: for A
    /// whose inner is B, and B has no inner, result is B; with no inner at all, result is the
    /// instance itself.
    /// </summary>
    [VisualLogicBlockAttribute("GetBaseException", "UnityEngine/ExitGUIException", ParentName = "[Inherited] ExitGUIException Do")]
    [VisualLogicBlockDescriptionAttribute(@"ExitGUIException.GetBaseException()

Input parameters:
 - ExitGUIException Instance (ExitGUIException)

Output parameters:
 - result (Exception)
")]
    public class ExitGUIExceptionGetBaseExceptionDo : LogicBlock
    {
        public Variable ExitGUIExceptionIn;
        [Parameter(VariableType.Local, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        public Variable result;
        public override void OnInitializeDefaultData ()
        {
            RegisterOutputTrigger ("Exit");
            RegisterOutputTrigger ("Error");
        }
        [EntryTrigger]
        public void In ()
        {
            UnityEngine.ExitGUIException ExitGUIExceptionInstance = ExitGUIExceptionIn.Value as UnityEngine.ExitGUIException;
            // The null test comes first with an early return, so result is written only when an
            // instance exists.
            if (ExitGUIExceptionInstance == null) {
                errorMessage.Value = "ExitGUIException Instance is NULL"; 
                ActivateTrigger("Error");
                return;
            }
            result.Value = ExitGUIExceptionInstance.GetBaseException();
            ActivateTrigger ();
        }
    }
    /// <summary>
    /// TargetSite is the method that threw; like StackTrace it is null for an exception not yet
    /// thrown.
    /// </summary>
    [VisualLogicBlockAttribute("TargetSite", "UnityEngine/ExitGUIException", ParentName = "[Inherited] ExitGUIException Get")]
    [VisualLogicBlockDescriptionAttribute("Return TargetSite (MethodBase) property of ExitGUIException")]
    public class ExitGUIExceptionTargetSiteGet : LogicBlock
    {
        public Variable ExitGUIExceptionIn;
        public Variable targetsiteOut;
        [Parameter(VariableType.Local, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        public override void OnInitializeDefaultData ()
        {
            RegisterOutputTrigger ("Exit");
            RegisterOutputTrigger ("Error");
        }
        [EntryTrigger]
        public void In ()
        {
            UnityEngine.ExitGUIException ExitGUIExceptionInstance = ExitGUIExceptionIn.Value as UnityEngine.ExitGUIException;
            if (ExitGUIExceptionInstance != null) {
                targetsiteOut.Value = ExitGUIExceptionInstance.TargetSite; 
                ActivateTrigger();
            } else {
                errorMessage.Value = "ExitGUIException is NULL"; 
                ActivateTrigger("Error");
            }
        }
    }
    /// <summary>
    /// Reads HelpLink, which stays null until something assigns it, for example
    /// ExitGUIExceptionHelpLinkSet.
    /// </summary>
    [VisualLogicBlockAttribute("HelpLink", "UnityEngine/ExitGUIException", ParentName = "[Inherited] ExitGUIException Get")]
    [VisualLogicBlockDescriptionAttribute("Return HelpLink (String) property of ExitGUIException")]
    public class ExitGUIExceptionHelpLinkGet : LogicBlock
    {
        public Variable ExitGUIExceptionIn;
        public Variable helplinkOut;
        [Parameter(VariableType.Local, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        public override void OnInitializeDefaultData ()
        {
            RegisterOutputTrigger ("Exit");
            RegisterOutputTrigger ("Error");
        }
        [EntryTrigger]
        public void In ()
        {
            UnityEngine.ExitGUIException ExitGUIExceptionInstance = ExitGUIExceptionIn.Value as UnityEngine.ExitGUIException;
            if (ExitGUIExceptionInstance != null) {
                helplinkOut.Value = ExitGUIExceptionInstance.HelpLink; 
                ActivateTrigger();
            } else {
                errorMessage.Value = "ExitGUIException is NULL"; 
                ActivateTrigger("Error");
            }
        }
    }
    /// <summary>
    /// Sets HelpLink on the shared instance; the string is stored as given, with no format check.
    /// </summary>
    [VisualLogicBlockAttribute("HelpLink", "UnityEngine/ExitGUIException", ParentName = "[Inherited] ExitGUIException Set")]
    [VisualLogicBlockDescriptionAttribute("Sets HelpLink (String) property of ExitGUIException")]
    public class ExitGUIExceptionHelpLinkSet : LogicBlock
    {
        public Variable ExitGUIExceptionIn;
        public Variable HelpLinkIn;
        public Variable ExitGUIExceptionOut;
        [Parameter(VariableType.Local, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        public override void OnInitializeDefaultData ()
        {
            RegisterOutputTrigger ("Exit");
            RegisterOutputTrigger ("Error");
        }
        [EntryTrigger]
        public void In ()
        {
            UnityEngine.ExitGUIException ExitGUIExceptionInstance = ExitGUIExceptionIn.Value as UnityEngine.ExitGUIException;
            if (ExitGUIExceptionInstance != null) {
                // A non-string value makes this cast throw outside the null check, so no trigger
                // fires in that case.
                ExitGUIExceptionInstance.HelpLink = (string)HelpLinkIn.Value;
                ExitGUIExceptionOut.Value = ExitGUIExceptionInstance;
                ActivateTrigger();
            } else {
                errorMessage.Value = "ExitGUIException is NULL"; 
                ActivateTrigger("Error");
            }
        }
    }
    /// <summary>
    /// innerexceptionOut gets null when the exception wraps nothing. Chaining this block walks the
    /// chain one level per call, whereas GetBaseException jumps to its end.
    /// </summary>
    [VisualLogicBlockAttribute("InnerException", "UnityEngine/ExitGUIException", ParentName = "[Inherited] ExitGUIException Get")]
    [VisualLogicBlockDescriptionAttribute("Return InnerException (Exception) property of ExitGUIException")]
    public class ExitGUIExceptionInnerExceptionGet : LogicBlock
    {
        public Variable ExitGUIExceptionIn;
        public Variable innerexceptionOut;
        [Parameter(VariableType.Local, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        public override void OnInitializeDefaultData ()
        {
            RegisterOutputTrigger ("Exit");
            RegisterOutputTrigger ("Error");
        }
        [EntryTrigger]
        public void In ()
        {
            UnityEngine.ExitGUIException ExitGUIExceptionInstance = ExitGUIExceptionIn.Value as UnityEngine.ExitGUIException;
            if (ExitGUIExceptionInstance != null) {
                innerexceptionOut.Value = ExitGUIExceptionInstance.InnerException; 
                ActivateTrigger();
            } else {
                errorMessage.Value = "ExitGUIException is NULL"; 
                ActivateTrigger("Error");
            }
        }
    }
    /// <summary>
    /// Data returns the dictionary the exception keeps, not a copy, so entries later blocks add
    /// through dataOut are stored on the exception itself.
    /// </summary>
    [VisualLogicBlockAttribute("Data", "UnityEngine/ExitGUIException", ParentName = "[Inherited] ExitGUIException Get")]
    [VisualLogicBlockDescriptionAttribute("Return Data (IDictionary) property of ExitGUIException")]
    public class ExitGUIExceptionDataGet : LogicBlock
    {
        public Variable ExitGUIExceptionIn;
        public Variable dataOut;
        [Parameter(VariableType.Local, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        public override void OnInitializeDefaultData ()
        {
            RegisterOutputTrigger ("Exit");
            RegisterOutputTrigger ("Error");
        }
        [EntryTrigger]
        public void In ()
        {
            UnityEngine.ExitGUIException ExitGUIExceptionInstance = ExitGUIExceptionIn.Value as UnityEngine.ExitGUIException;
            if (ExitGUIExceptionInstance != null) {
                dataOut.Value = ExitGUIExceptionInstance.Data; 
                ActivateTrigger();
            } else {
                errorMessage.Value = "ExitGUIException is NULL"; 
                ActivateTrigger("Error");
            }
        }
    }
    /// <summary>
    /// Calls GetObjectData so the exception writes its state into the supplied SerializationInfo,
    /// then republishes both arguments and the instance.
    /// </summary>
    [VisualLogicBlockAttribute("GetObjectData", "UnityEngine/ExitGUIException", ParentName = "[Inherited] ExitGUIException Do")]
    [VisualLogicBlockDescriptionAttribute(@"ExitGUIException.GetObjectData()

Input parameters:
 - ExitGUIException Instance (ExitGUIException)
 - info (SerializationInfo)
 - context (StreamingContext)

Output parameters:
 - info (SerializationInfo)
 - context (StreamingContext)
")]
    public class ExitGUIExceptionGetObjectDataDo : LogicBlock
    {
        public Variable ExitGUIExceptionIn;
        [Parameter(VariableType.Local, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        public Variable infoIn;
        public Variable infoOut;
        public Variable contextIn;
        public Variable contextOut;
        public Variable result;
        public override void OnInitializeDefaultData ()
        {
            RegisterOutputTrigger ("Exit");
            RegisterOutputTrigger ("Error");
        }
        [EntryTrigger]
        public void In ()
        {
            UnityEngine.ExitGUIException ExitGUIExceptionInstance = ExitGUIExceptionIn.Value as UnityEngine.ExitGUIException;
            // A missing instance is reported first, with an early return, so the serialisation
            // call below never receives a null target.
            if (ExitGUIExceptionInstance == null) {
                errorMessage.Value = "ExitGUIException Instance is NULL"; 
                ActivateTrigger("Error");
                return;
            }
            // info must be a non-null SerializationInfo or GetObjectData throws
            // ArgumentNullException, and contextIn must hold a boxed StreamingContext, since
            // unboxing null fails. Nothing here catches these, and because the call comes before
            // the outputs, a throw leaves every output unchanged and fires no trigger.
            ExitGUIExceptionInstance.GetObjectData((System.Runtime.Serialization.SerializationInfo)infoIn.Value, (System.Runtime.Serialization.StreamingContext)contextIn.Value);
            // infoOut gets the same SerializationInfo object, now filled with the exception's
            // values, and contextOut gets the same boxed context, so downstream blocks can read
            // both without rewiring the inputs.
            infoOut.Value = infoIn.Value;
            contextOut.Value = contextIn.Value;
            // result is the instance itself, so a graph can go on working with the exception after
            // serialising it.
            result.Value = ExitGUIExceptionInstance;
            ActivateTrigger ();
        }
        
    }
}
