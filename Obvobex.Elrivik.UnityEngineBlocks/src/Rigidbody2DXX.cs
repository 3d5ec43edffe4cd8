/*
 * Wraps Unity's Rigidbody2D messaging calls SendMessageUpwards, SendMessage and BroadcastMessage
 * as visual logic blocks, with one LogicBlock subclass per overload; the subclasses differ only in
 * which value, parameter and options inputs they carry. Each block registers Exit and Error output
 * triggers when its default data is initialized. Its entry trigger In reads the target from
 * Rigidbody2DIn, sends a missing instance to Error with a message, and otherwise forwards the
 * inputs to Unity. After the call it copies each input to its matching output, stores the instance
 * in result, and fires the parameterless ActivateTrigger. No state is shared between blocks; each
 * keeps its own Variable fields.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {

    /// <summary>
    /// Rigidbody2D.SendMessageUpwards() [1/4]
    /// Input parameters:  Rigidbody2D Instance, methodName (String), value (Object), options (SendMessageOptions)
    /// Output parameters: methodName (String), value (System.Object), options (SendMessageOptions)
    /// </summary>
    [VisualLogicBlockDescription("Rigidbody2D.SendMessageUpwards()" +
    "\r\n" +
    "\r\nInput parameters:" +
    "\r\n - Rigidbody2D Instance (Rigidbody2D)" +
    "\r\n - methodName (String)" +
    "\r\n - value (Object)" +
    "\r\n - options (SendMessageOptions)" +
    "\r\n" +
    "\r\nOutput parameters:" +
    "\r\n - methodName (String)" +
    "\r\n - value (System.Object)" +
    "\r\n - options (SendMessageOptions)" +
    "\r\n")]
    [VisualLogicBlock("SendMessageUpwards", "UnityEngine/Rigidbody2D", ParentName = "[Inherited] Rigidbody2D Do")]
    [Obsolete]
    public class Rigidbody2DSendMessageUpwardsDo : LogicBlock
    {
        // --- Data members
        public Variable Rigidbody2DIn;
        
        /// <summary>
        /// Written only on the failure path, so after a successful run it still holds whatever text
        /// an earlier failed run left in it.
        /// </summary>
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        
        /// <summary>
        /// Cast directly to string when the call is made, so a value of another type throws at the
        /// call instead of taking the Error path.
        /// </summary>
        [Parameter(VariableType.In, typeof(string), Name = "methodName")]
        public Variable methodNameIn;
        
        /// <summary>
        /// Echo of methodNameIn, assigned only after the Unity call has returned, so downstream
        /// blocks see the name that was actually sent.
        /// </summary>
        [Parameter(VariableType.Out, typeof(string), Name = "methodName")]
        public Variable methodNameOut;
        
        /// <summary>
        /// Handed to Unity unchanged as the single argument for the receiving method; a null value
        /// is forwarded as null.
        /// </summary>
        [Parameter(VariableType.In, typeof(object), Name = "value")]
        public Variable valueIn;
        
        [Parameter(VariableType.Out, typeof(object), Name = "value")]
        public Variable valueOut;
        
        /// <summary>
        /// Converted to SendMessageOptions only at the call itself, so a missing value cannot be
        /// converted and throws there rather than reaching the Error trigger.
        /// </summary>
        [Parameter(VariableType.In, typeof(UnityEngine.SendMessageOptions), Name = "options")]
        public Variable optionsIn;
        
        [Parameter(VariableType.Out, typeof(UnityEngine.SendMessageOptions), Name = "options")]
        public Variable optionsOut;
        
        /// <summary>
        /// Set to the validated Rigidbody2D on success so later blocks can chain further calls on
        /// the same body; unlike the fields around it, it carries no Parameter attribute.
        /// </summary>
        public Variable result;
        
        /// <summary>
        /// Initialize all output trigger connections on default
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            // Initialize default output trigger connections
            RegisterOutputTrigger("Exit");
            // In activates Error by this exact string, so the registered name and the one passed
            // in In must stay identical.
            RegisterOutputTrigger("Error");
        }
        
        /// <summary>
        /// Process all input triggers
        /// </summary>
    [EntryTrigger]
        public void In()
        {
            // The as cast yields null both when the input is empty and when it holds some other
            // type, so both cases fall into the check below.
            UnityEngine.Rigidbody2D tmpRigidbody2D = Rigidbody2DIn.Value as UnityEngine.Rigidbody2D;
            // Rigidbody2D uses Unity's overloaded equality, so a body that has already been
            // destroyed also compares equal to null and is reported as an error instead of being
            // passed to Unity.
            if (tmpRigidbody2D == null) {
                errorMessage.Value = ("Rigidbody2D Instance is NULL");
                // On this path the outputs and result are left untouched, so they keep the values
                // from any earlier successful run.
                ActivateTrigger("Error");
                return;
            }
            // SendMessageUpwards calls methodName on every MonoBehaviour of the body's GameObject
            // and then on each of its ancestors. Example: with options set to DontRequireReceiver
            // and no component defining the method, the call returns quietly, the outputs are
            // echoed, and the success trigger still fires. Any exception here escapes before the
            // outputs are written.
            tmpRigidbody2D.SendMessageUpwards((string)(methodNameIn.Value), valueIn.Value, (UnityEngine.SendMessageOptions)(optionsIn.Value));
            // Inputs are copied to outputs only after the call returns, so a graph can pass the
            // same values onward without reading the sources again.
            methodNameOut.Value = methodNameIn.Value;
            valueOut.Value = valueIn.Value;
            optionsOut.Value = optionsIn.Value;
            result.Value = tmpRigidbody2D;

            // The success path uses the parameterless overload, whereas the failure path names
            // Error explicitly; outputs are all set before this line so that following blocks read
            // fresh values.
            ActivateTrigger();
        }
    }
    
    /// <summary>
    /// Rigidbody2D.SendMessageUpwards() [2/4]
    /// Input parameters:  Rigidbody2D Instance, methodName (String), value (Object)
    /// Output parameters: methodName (String), value (System.Object)
    /// </summary>
    [VisualLogicBlockDescription("Rigidbody2D.SendMessageUpwards()" +
    "\r\n" +
    "\r\nInput parameters:" +
    "\r\n - Rigidbody2D Instance (Rigidbody2D)" +
    "\r\n - methodName (String)" +
    "\r\n - value (Object)" +
    "\r\n" +
    "\r\nOutput parameters:" +
    "\r\n - methodName (String)" +
    "\r\n - value (System.Object)" +
    "\r\n")]
    [Obsolete]
    [VisualLogicBlock("SendMessageUpwards", "UnityEngine/Rigidbody2D", ParentName = "[Inherited] Rigidbody2D Do")]
    public class Rigidbody2DSendMessageUpwardsDo1 : LogicBlock
    {
        // --- Data members
        public Variable Rigidbody2DIn;
        
        /// <summary>
        /// Only assigned when no usable Rigidbody2D is supplied; successful runs do not clear it.
        /// </summary>
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        
        /// <summary>
        /// Cast to string at the call, so a non-string input throws there rather than being routed
        /// to Error.
        /// </summary>
        [Parameter(VariableType.In, typeof(string), Name = "methodName")]
        public Variable methodNameIn;
        
        [Parameter(VariableType.Out, typeof(string), Name = "methodName")]
        public Variable methodNameOut;
        
        /// <summary>
        /// Passed through as the argument to the receiver, and null is allowed through unchanged.
        /// </summary>
        [Parameter(VariableType.In, typeof(object), Name = "value")]
        public Variable valueIn;
        
        [Parameter(VariableType.Out, typeof(object), Name = "value")]
        public Variable valueOut;
        
        /// <summary>
        /// Holds the same instance that was read from Rigidbody2DIn, written only on the success
        /// path.
        /// </summary>
        public Variable result;
        
        /// <summary>
        /// Initialize all output trigger connections on default
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            // Initialize default output trigger connections
            RegisterOutputTrigger("Exit");
            // The string here must match the one In passes to ActivateTrigger on failure.
            RegisterOutputTrigger("Error");
        }
        
        /// <summary>
        /// Process all input triggers
        /// </summary>
    [EntryTrigger]
        public void In()
        {
            // An empty input and an input of the wrong type both end up as null after this cast.
            UnityEngine.Rigidbody2D tmpRigidbody2D = Rigidbody2DIn.Value as UnityEngine.Rigidbody2D;
            // Unity's equality also treats a destroyed body as null, so that case goes to Error
            // too.
            if (tmpRigidbody2D == null) {
                errorMessage.Value = ("Rigidbody2D Instance is NULL");
                // Returning right after the Error trigger keeps the call and the output writes
                // from running on a missing body.
                ActivateTrigger("Error");
                return;
            }
            // No options argument is given, so Unity applies its default, RequireReceiver, and
            // reports a hierarchy in which no component defines methodName instead of ignoring it.
            tmpRigidbody2D.SendMessageUpwards((string)(methodNameIn.Value), valueIn.Value);
            // Outputs are written in the same order as the inputs and only after the call has
            // completed without throwing.
            methodNameOut.Value = methodNameIn.Value;
            valueOut.Value = valueIn.Value;
            result.Value = tmpRigidbody2D;

            // Reached only after the message was sent and every output was filled.
            ActivateTrigger();
        }
    }
    
    /// <summary>
    /// Rigidbody2D.SendMessageUpwards() [3/4]
    /// Input parameters:  Rigidbody2D Instance, methodName (String)
    /// Output parameters: methodName (String)
    /// </summary>
    [VisualLogicBlockDescription("Rigidbody2D.SendMessageUpwards()" +
    "\r\n" +
    "\r\nInput parameters:" +
    "\r\n - Rigidbody2D Instance (Rigidbody2D)" +
    "\r\n - methodName (String)" +
    "\r\n" +
    "\r\nOutput parameters:" +
    "\r\n - methodName (String)" +
    "\r\n")]
    [Obsolete]
    [VisualLogicBlock("SendMessageUpwards", "UnityEngine/Rigidbody2D", ParentName = "[Inherited] Rigidbody2D Do")]
    public class Rigidbody2DSendMessageUpwardsDo2 : LogicBlock
    {
        // --- Data members
        public Variable Rigidbody2DIn;
        
        /// <summary>
        /// Set only on the failure branch; a successful run leaves any earlier message in place.
        /// </summary>
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        
        /// <summary>
        /// The only message input of this block, cast to string when the call is made.
        /// </summary>
        [Parameter(VariableType.In, typeof(string), Name = "methodName")]
        public Variable methodNameIn;
        
        [Parameter(VariableType.Out, typeof(string), Name = "methodName")]
        public Variable methodNameOut;
        
        /// <summary>
        /// Receives the validated Rigidbody2D on success so that it can be reused further along the
        /// graph.
        /// </summary>
        public Variable result;
        
        /// <summary>
        /// Initialize all output trigger connections on default
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            // Initialize default output trigger connections
            RegisterOutputTrigger("Exit");
            // Must match the literal used with ActivateTrigger in the null branch of In.
            RegisterOutputTrigger("Error");
        }
        
        /// <summary>
        /// Process all input triggers
        /// </summary>
    [EntryTrigger]
        public void In()
        {
            // The as cast maps both a missing value and a value of another type to null.
            UnityEngine.Rigidbody2D tmpRigidbody2D = Rigidbody2DIn.Value as UnityEngine.Rigidbody2D;
            if (tmpRigidbody2D == null) {
                // This is the only output written on failure; methodNameOut and result keep their
                // previous contents.
                errorMessage.Value = ("Rigidbody2D Instance is NULL");
                ActivateTrigger("Error");
                return;
            }
            // Only the name is passed, so the value and options arguments take Unity's defaults
            // and receivers get no value from this block.
            tmpRigidbody2D.SendMessageUpwards((string)(methodNameIn.Value));
            // Copied only after the call has returned without throwing.
            methodNameOut.Value = methodNameIn.Value;
            result.Value = tmpRigidbody2D;

            // Fires once per successful run, after methodNameOut and result are set.
            ActivateTrigger();
        }
    }
    
    /// <summary>
    /// Rigidbody2D.SendMessageUpwards() [4/4]
    /// Input parameters:  Rigidbody2D Instance, methodName (String), options (SendMessageOptions)
    /// Output parameters: methodName (String), options (SendMessageOptions)
    /// </summary>
    [VisualLogicBlockDescription("Rigidbody2D.SendMessageUpwards()" +
    "\r\n" +
    "\r\nInput parameters:" +
    "\r\n - Rigidbody2D Instance (Rigidbody2D)" +
    "\r\n - methodName (String)" +
    "\r\n - options (SendMessageOptions)" +
    "\r\n" +
    "\r\nOutput parameters:" +
    "\r\n - methodName (String)" +
    "\r\n - options (SendMessageOptions)" +
    "\r\n")]
    [Obsolete]
    [VisualLogicBlock("SendMessageUpwards", "UnityEngine/Rigidbody2D", ParentName = "[Inherited] Rigidbody2D Do")]
    public class Rigidbody2DSendMessageUpwardsDo3 : LogicBlock
    {
        // --- Data members
        public Variable Rigidbody2DIn;
        
        /// <summary>
        /// Failure text, written only when Rigidbody2DIn holds no live Rigidbody2D.
        /// </summary>
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        
        [Parameter(VariableType.In, typeof(string), Name = "methodName")]
        public Variable methodNameIn;
        
        [Parameter(VariableType.Out, typeof(string), Name = "methodName")]
        public Variable methodNameOut;
        
        /// <summary>
        /// Converted to SendMessageOptions at the call; unlike the null check on the body, nothing
        /// routes a bad or missing value here to Error.
        /// </summary>
        [Parameter(VariableType.In, typeof(UnityEngine.SendMessageOptions), Name = "options")]
        public Variable optionsIn;
        
        [Parameter(VariableType.Out, typeof(UnityEngine.SendMessageOptions), Name = "options")]
        public Variable optionsOut;
        
        /// <summary>
        /// Set to the same body on success for chaining; it is not touched on failure.
        /// </summary>
        public Variable result;
        
        /// <summary>
        /// Initialize all output trigger connections on default
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            // Initialize default output trigger connections
            RegisterOutputTrigger("Exit");
            // Keep this literal identical to the one activated by name in In.
            RegisterOutputTrigger("Error");
        }
        
        /// <summary>
        /// Process all input triggers
        /// </summary>
    [EntryTrigger]
        public void In()
        {
            // A missing input and an input of another type both become null through this cast.
            UnityEngine.Rigidbody2D tmpRigidbody2D = Rigidbody2DIn.Value as UnityEngine.Rigidbody2D;
            // A destroyed body also compares equal to null through Unity's overloaded equality.
            if (tmpRigidbody2D == null) {
                errorMessage.Value = ("Rigidbody2D Instance is NULL");
                ActivateTrigger("Error");
                return;
            }
            // This overload passes options without a value, so the chosen options decide whether a
            // missing receiver is reported while receivers get no argument from this block.
            tmpRigidbody2D.SendMessageUpwards((string)(methodNameIn.Value), (UnityEngine.SendMessageOptions)(optionsIn.Value));
            methodNameOut.Value = methodNameIn.Value;
            // Echoed only after the call returns, so on an exception optionsOut keeps its old
            // value.
            optionsOut.Value = optionsIn.Value;
            result.Value = tmpRigidbody2D;

            // Success signal, fired after every output has been written.
            ActivateTrigger();
        }
    }
    
    /// <summary>
    /// Rigidbody2D.SendMessage() [1/4]
    /// Input parameters:  Rigidbody2D Instance, methodName (String), value (Object), options (SendMessageOptions)
    /// Output parameters: methodName (String), value (System.Object), options (SendMessageOptions)
    /// </summary>
    [VisualLogicBlock("SendMessage", "UnityEngine/Rigidbody2D", ParentName = "[Inherited] Rigidbody2D Do")]
    [Obsolete]
    [VisualLogicBlockDescription("Rigidbody2D.SendMessage()" +
    "\r\n" +
    "\r\nInput parameters:" +
    "\r\n - Rigidbody2D Instance (Rigidbody2D)" +
    "\r\n - methodName (String)" +
    "\r\n - value (Object)" +
    "\r\n - options (SendMessageOptions)" +
    "\r\n" +
    "\r\nOutput parameters:" +
    "\r\n - methodName (String)" +
    "\r\n - value (System.Object)" +
    "\r\n - options (SendMessageOptions)" +
    "\r\n")]
    public class Rigidbody2DSendMessageDo : LogicBlock
    {
        // --- Data members
        public Variable Rigidbody2DIn;
        
        /// <summary>
        /// Only written on the failure path; a successful run does not reset it.
        /// </summary>
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        
        [Parameter(VariableType.In, typeof(string), Name = "methodName")]
        public Variable methodNameIn;
        
        [Parameter(VariableType.Out, typeof(string), Name = "methodName")]
        public Variable methodNameOut;
        
        /// <summary>
        /// Forwarded unchanged to the receiving method, including null.
        /// </summary>
        [Parameter(VariableType.In, typeof(object), Name = "value")]
        public Variable valueIn;
        
        [Parameter(VariableType.Out, typeof(object), Name = "value")]
        public Variable valueOut;
        
        /// <summary>
        /// Converted to SendMessageOptions only at the call; a missing value throws there rather
        /// than going to Error.
        /// </summary>
        [Parameter(VariableType.In, typeof(UnityEngine.SendMessageOptions), Name = "options")]
        public Variable optionsIn;
        
        [Parameter(VariableType.Out, typeof(UnityEngine.SendMessageOptions), Name = "options")]
        public Variable optionsOut;
        
        /// <summary>
        /// Returns the validated body on success so the graph can keep working with it.
        /// </summary>
        public Variable result;
        
        /// <summary>
        /// Initialize all output trigger connections on default
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            // Initialize default output trigger connections
            RegisterOutputTrigger("Exit");
            // The same literal is activated by name in In, so both must change together.
            RegisterOutputTrigger("Error");
        }
        
        /// <summary>
        /// Process all input triggers
        /// </summary>
    [EntryTrigger]
        public void In()
        {
            // As in the SendMessageUpwards blocks, this cast turns both an empty input and a wrong
            // type into null.
            UnityEngine.Rigidbody2D tmpRigidbody2D = Rigidbody2DIn.Value as UnityEngine.Rigidbody2D;
            // Unity's equality makes a destroyed body count as null here as well.
            if (tmpRigidbody2D == null) {
                errorMessage.Value = ("Rigidbody2D Instance is NULL");
                ActivateTrigger("Error");
                return;
            }
            // SendMessage stays on the body's own GameObject, calling methodName on each
            // MonoBehaviour attached to it, whereas the SendMessageUpwards blocks also reach its
            // ancestors.
            tmpRigidbody2D.SendMessage((string)(methodNameIn.Value), valueIn.Value, (UnityEngine.SendMessageOptions)(optionsIn.Value));
            // Echoes are written after the call so they mirror exactly what was sent.
            methodNameOut.Value = methodNameIn.Value;
            valueOut.Value = valueIn.Value;
            optionsOut.Value = optionsIn.Value;
            result.Value = tmpRigidbody2D;

            // Fires only when the message has been delivered without throwing and the outputs are
            // filled.
            ActivateTrigger();
        }
    }
    
    /// <summary>
    /// Rigidbody2D.SendMessage() [2/4]
    /// Input parameters:  Rigidbody2D Instance, methodName (String), value (Object)
    /// Output parameters: methodName (String), value (System.Object)
    /// </summary>
    [VisualLogicBlock("SendMessage", "UnityEngine/Rigidbody2D", ParentName = "[Inherited] Rigidbody2D Do")]
    [Obsolete]
    [VisualLogicBlockDescription("Rigidbody2D.SendMessage()" +
    "\r\n" +
    "\r\nInput parameters:" +
    "\r\n - Rigidbody2D Instance (Rigidbody2D)" +
    "\r\n - methodName (String)" +
    "\r\n - value (Object)" +
    "\r\n" +
    "\r\nOutput parameters:" +
    "\r\n - methodName (String)" +
    "\r\n - value (System.Object)" +
    "\r\n")]
    public class Rigidbody2DSendMessageDo1 : LogicBlock
    {
        // --- Data members
        public Variable Rigidbody2DIn;
        
        /// <summary>
        /// Receives the failure text; it is left as it was on success.
        /// </summary>
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        
        [Parameter(VariableType.In, typeof(string), Name = "methodName")]
        public Variable methodNameIn;
        
        [Parameter(VariableType.Out, typeof(string), Name = "methodName")]
        public Variable methodNameOut;
        
        /// <summary>
        /// Passed as the single argument to each receiver; null passes through unchanged.
        /// </summary>
        [Parameter(VariableType.In, typeof(object), Name = "value")]
        public Variable valueIn;
        
        [Parameter(VariableType.Out, typeof(object), Name = "value")]
        public Variable valueOut;
        
        /// <summary>
        /// The validated body, written only after the call succeeds.
        /// </summary>
        public Variable result;
        
        /// <summary>
        /// Initialize all output trigger connections on default
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            // Initialize default output trigger connections
            RegisterOutputTrigger("Exit");
            // Must stay the same string as the failure trigger activated in In.
            RegisterOutputTrigger("Error");
        }
        
        /// <summary>
        /// Process all input triggers
        /// </summary>
    [EntryTrigger]
        public void In()
        {
            // Empty and wrongly typed inputs both come out of this cast as null.
            UnityEngine.Rigidbody2D tmpRigidbody2D = Rigidbody2DIn.Value as UnityEngine.Rigidbody2D;
            if (tmpRigidbody2D == null) {
                // On failure this is the only value the block writes.
                errorMessage.Value = ("Rigidbody2D Instance is NULL");
                ActivateTrigger("Error");
                return;
            }
            // With no options, Unity's default of RequireReceiver applies, so a GameObject with no
            // component defining methodName is reported rather than silently skipped.
            tmpRigidbody2D.SendMessage((string)(methodNameIn.Value), valueIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            valueOut.Value = valueIn.Value;
            // Set last among the outputs and only on success.
            result.Value = tmpRigidbody2D;

            ActivateTrigger();
        }
    }
    
    /// <summary>
    /// Rigidbody2D.SendMessage() [3/4]
    /// Input parameters:  Rigidbody2D Instance, methodName (String)
    /// Output parameters: methodName (String)
    /// </summary>
    [VisualLogicBlockDescription("Rigidbody2D.SendMessage()" +
    "\r\n" +
    "\r\nInput parameters:" +
    "\r\n - Rigidbody2D Instance (Rigidbody2D)" +
    "\r\n - methodName (String)" +
    "\r\n" +
    "\r\nOutput parameters:" +
    "\r\n - methodName (String)" +
    "\r\n")]
    [VisualLogicBlock("SendMessage", "UnityEngine/Rigidbody2D", ParentName = "[Inherited] Rigidbody2D Do")]
    [Obsolete]
    public class Rigidbody2DSendMessageDo2 : LogicBlock
    {
        // --- Data members
        public Variable Rigidbody2DIn;
        
        /// <summary>
        /// Set only in the null branch of In.
        /// </summary>
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        
        [Parameter(VariableType.In, typeof(string), Name = "methodName")]
        public Variable methodNameIn;
        
        [Parameter(VariableType.Out, typeof(string), Name = "methodName")]
        public Variable methodNameOut;
        
        /// <summary>
        /// Receives the same body that was checked, for reuse by later blocks.
        /// </summary>
        public Variable result;
        
        /// <summary>
        /// Initialize all output trigger connections on default
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            // Initialize default output trigger connections
            RegisterOutputTrigger("Exit");
            // The literal here and the one in In's failure branch must match.
            RegisterOutputTrigger("Error");
        }
        
        /// <summary>
        /// Process all input triggers
        /// </summary>
    [EntryTrigger]
        public void In()
        {
            // Both a missing value and a value of another type become null here.
            UnityEngine.Rigidbody2D tmpRigidbody2D = Rigidbody2DIn.Value as UnityEngine.Rigidbody2D;
            if (tmpRigidbody2D == null) {
                errorMessage.Value = ("Rigidbody2D Instance is NULL");
                ActivateTrigger("Error");
                return;
            }
            // Only the name is sent, so value and options take Unity's defaults and receivers get
            // no value from this block.
            tmpRigidbody2D.SendMessage((string)(methodNameIn.Value));
            methodNameOut.Value = methodNameIn.Value;
            result.Value = tmpRigidbody2D;

            // Runs once the message has been sent and methodNameOut and result are written.
            ActivateTrigger();
        }
    }
    
    /// <summary>
    /// Rigidbody2D.SendMessage() [4/4]
    /// Input parameters:  Rigidbody2D Instance, methodName (String), options (SendMessageOptions)
    /// Output parameters: methodName (String), options (SendMessageOptions)
    /// </summary>
    [Obsolete]
    [VisualLogicBlock("SendMessage", "UnityEngine/Rigidbody2D", ParentName = "[Inherited] Rigidbody2D Do")]
    [VisualLogicBlockDescription("Rigidbody2D.SendMessage()" +
    "\r\n" +
    "\r\nInput parameters:" +
    "\r\n - Rigidbody2D Instance (Rigidbody2D)" +
    "\r\n - methodName (String)" +
    "\r\n - options (SendMessageOptions)" +
    "\r\n" +
    "\r\nOutput parameters:" +
    "\r\n - methodName (String)" +
    "\r\n - options (SendMessageOptions)" +
    "\r\n")]
    public class Rigidbody2DSendMessageDo3 : LogicBlock
    {
        // --- Data members
        public Variable Rigidbody2DIn;
        
        /// <summary>
        /// Failure text, written only when no live Rigidbody2D is supplied.
        /// </summary>
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        
        [Parameter(VariableType.In, typeof(string), Name = "methodName")]
        public Variable methodNameIn;
        
        [Parameter(VariableType.Out, typeof(string), Name = "methodName")]
        public Variable methodNameOut;
        
        /// <summary>
        /// Converted to SendMessageOptions at the call; a missing value throws there and is not
        /// routed to Error.
        /// </summary>
        [Parameter(VariableType.In, typeof(UnityEngine.SendMessageOptions), Name = "options")]
        public Variable optionsIn;
        
        [Parameter(VariableType.Out, typeof(UnityEngine.SendMessageOptions), Name = "options")]
        public Variable optionsOut;
        
        /// <summary>
        /// Holds the validated body after a successful call.
        /// </summary>
        public Variable result;
        
        /// <summary>
        /// Initialize all output trigger connections on default
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            // Initialize default output trigger connections
            RegisterOutputTrigger("Exit");
            // Must match the string In activates on failure.
            RegisterOutputTrigger("Error");
        }
        
        /// <summary>
        /// Process all input triggers
        /// </summary>
    [EntryTrigger]
        public void In()
        {
            // A null input and an input of another type are treated alike after this cast.
            UnityEngine.Rigidbody2D tmpRigidbody2D = Rigidbody2DIn.Value as UnityEngine.Rigidbody2D;
            if (tmpRigidbody2D == null) {
                errorMessage.Value = ("Rigidbody2D Instance is NULL");
                ActivateTrigger("Error");
                return;
            }
            // Passes options with no value, so options alone decide whether a missing receiver on
            // this GameObject is reported.
            tmpRigidbody2D.SendMessage((string)(methodNameIn.Value), (UnityEngine.SendMessageOptions)(optionsIn.Value));
            methodNameOut.Value = methodNameIn.Value;
            // Copied after the call, so an exception leaves optionsOut unchanged.
            optionsOut.Value = optionsIn.Value;
            result.Value = tmpRigidbody2D;

            // Success signal, reached only after every output is set.
            ActivateTrigger();
        }
    }
    
    /// <summary>
    /// Rigidbody2D.BroadcastMessage() [1/3]
    /// Input parameters:  Rigidbody2D Instance, methodName (String), parameter (Object), options (SendMessageOptions)
    /// Output parameters: methodName (String), parameter (System.Object), options (SendMessageOptions)
    /// </summary>
    [Obsolete]
    [VisualLogicBlockDescription("Rigidbody2D.BroadcastMessage()" +
    "\r\n" +
    "\r\nInput parameters:" +
    "\r\n - Rigidbody2D Instance (Rigidbody2D)" +
    "\r\n - methodName (String)" +
    "\r\n - parameter (Object)" +
    "\r\n - options (SendMessageOptions)" +
    "\r\n" +
    "\r\nOutput parameters:" +
    "\r\n - methodName (String)" +
    "\r\n - parameter (System.Object)" +
    "\r\n - options (SendMessageOptions)" +
    "\r\n")]
    [VisualLogicBlock("BroadcastMessage", "UnityEngine/Rigidbody2D", ParentName = "[Inherited] Rigidbody2D Do")]
    public class Rigidbody2DBroadcastMessageDo : LogicBlock
    {
        // --- Data members
        public Variable Rigidbody2DIn;
        
        /// <summary>
        /// Written only when the body is missing or destroyed.
        /// </summary>
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        
        [Parameter(VariableType.In, typeof(string), Name = "methodName")]
        public Variable methodNameIn;
        
        [Parameter(VariableType.Out, typeof(string), Name = "methodName")]
        public Variable methodNameOut;
        
        /// <summary>
        /// This input is named parameter rather than value, so its echo lands in parameterOut
        /// instead of a value output.
        /// </summary>
        [Parameter(VariableType.In, typeof(object), Name = "parameter")]
        public Variable parameterIn;
        
        [Parameter(VariableType.Out, typeof(object), Name = "parameter")]
        public Variable parameterOut;
        
        /// <summary>
        /// Converted to SendMessageOptions at the call; a missing value throws there instead of
        /// reaching Error.
        /// </summary>
        [Parameter(VariableType.In, typeof(UnityEngine.SendMessageOptions), Name = "options")]
        public Variable optionsIn;
        
        [Parameter(VariableType.Out, typeof(UnityEngine.SendMessageOptions), Name = "options")]
        public Variable optionsOut;
        
        /// <summary>
        /// Set to the checked body on success so later blocks can chain on it.
        /// </summary>
        public Variable result;
        
        /// <summary>
        /// Initialize all output trigger connections on default
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            // Initialize default output trigger connections
            RegisterOutputTrigger("Exit");
            // In activates Error by this same literal, so the two must be kept identical.
            RegisterOutputTrigger("Error");
        }
        
        /// <summary>
        /// Process all input triggers
        /// </summary>
    [EntryTrigger]
        public void In()
        {
            // The as cast gives null for an empty input and for one of another type alike.
            UnityEngine.Rigidbody2D tmpRigidbody2D = Rigidbody2DIn.Value as UnityEngine.Rigidbody2D;
            // Unity's overloaded equality also sends a destroyed body down this branch.
            if (tmpRigidbody2D == null) {
                errorMessage.Value = ("Rigidbody2D Instance is NULL");
                ActivateTrigger("Error");
                return;
            }
            // BroadcastMessage calls methodName on every MonoBehaviour of the body's GameObject
            // and of all its children, the opposite direction from SendMessageUpwards. Example:
            // with options set to DontRequireReceiver and no child defining the method, nothing is
            // called, the outputs are echoed and success still fires.
            tmpRigidbody2D.BroadcastMessage((string)(methodNameIn.Value), parameterIn.Value, (UnityEngine.SendMessageOptions)(optionsIn.Value));
            methodNameOut.Value = methodNameIn.Value;
            // Echoes are assigned only after the broadcast returns without throwing.
            parameterOut.Value = parameterIn.Value;
            optionsOut.Value = optionsIn.Value;
            result.Value = tmpRigidbody2D;

            // Fires after all three echoes and result have been written.
            ActivateTrigger();
        }
    }
    
    /// <summary>
    /// Rigidbody2D.BroadcastMessage() [2/3]
    /// Input parameters:  Rigidbody2D Instance, methodName (String), parameter (Object)
    /// Output parameters: methodName (String), parameter (System.Object)
    /// </summary>
    [VisualLogicBlockDescription("Rigidbody2D.BroadcastMessage()" +
    "\r\n" +
    "\r\nInput parameters:" +
    "\r\n - Rigidbody2D Instance (Rigidbody2D)" +
    "\r\n - methodName (String)" +
    "\r\n - parameter (Object)" +
    "\r\n" +
    "\r\nOutput parameters:" +
    "\r\n - methodName (String)" +
    "\r\n - parameter (System.Object)" +
    "\r\n")]
    [Obsolete]
    [VisualLogicBlock("BroadcastMessage", "UnityEngine/Rigidbody2D", ParentName = "[Inherited] Rigidbody2D Do")]
    public class Rigidbody2DBroadcastMessageDo1 : LogicBlock
    {
        // --- Data members
        public Variable Rigidbody2DIn;
        
        /// <summary>
        /// Only set on failure; it is not cleared by later successful runs.
        /// </summary>
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        
        [Parameter(VariableType.In, typeof(string), Name = "methodName")]
        public Variable methodNameIn;
        
        [Parameter(VariableType.Out, typeof(string), Name = "methodName")]
        public Variable methodNameOut;
        
        /// <summary>
        /// Forwarded to each receiver as its argument; null is passed along unchanged.
        /// </summary>
        [Parameter(VariableType.In, typeof(object), Name = "parameter")]
        public Variable parameterIn;
        
        [Parameter(VariableType.Out, typeof(object), Name = "parameter")]
        public Variable parameterOut;
        
        /// <summary>
        /// Receives the validated body on the success path only.
        /// </summary>
        public Variable result;
        
        /// <summary>
        /// Initialize all output trigger connections on default
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            // Initialize default output trigger connections
            RegisterOutputTrigger("Exit");
            // The failure trigger name must match the string used in In.
            RegisterOutputTrigger("Error");
        }
        
        /// <summary>
        /// Process all input triggers
        /// </summary>
    [EntryTrigger]
        public void In()
        {
            // Both a missing and a wrongly typed input become null through this cast.
            UnityEngine.Rigidbody2D tmpRigidbody2D = Rigidbody2DIn.Value as UnityEngine.Rigidbody2D;
            if (tmpRigidbody2D == null) {
                errorMessage.Value = ("Rigidbody2D Instance is NULL");
                ActivateTrigger("Error");
                return;
            }
            // Without options, Unity's default of RequireReceiver applies, so a hierarchy with no
            // receiver for methodName is reported.
            tmpRigidbody2D.BroadcastMessage((string)(methodNameIn.Value), parameterIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            parameterOut.Value = parameterIn.Value;
            result.Value = tmpRigidbody2D;

            // Success signal, raised once the broadcast and the output writes have completed.
            ActivateTrigger();
        }
    }
    
    /// <summary>
    /// Rigidbody2D.BroadcastMessage() [3/3]
    /// Input parameters:  Rigidbody2D Instance, methodName (String)
    /// Output parameters: methodName (String)
    /// </summary>
    [VisualLogicBlockDescription("Rigidbody2D.BroadcastMessage()" +
    "\r\n" +
    "\r\nInput parameters:" +
    "\r\n - Rigidbody2D Instance (Rigidbody2D)" +
    "\r\n - methodName (String)" +
    "\r\n" +
    "\r\nOutput parameters:" +
    "\r\n - methodName (String)" +
    "\r\n")]
    [Obsolete]
    [VisualLogicBlock("BroadcastMessage", "UnityEngine/Rigidbody2D", ParentName = "[Inherited] Rigidbody2D Do")]
    public class Rigidbody2DBroadcastMessageDo2 : LogicBlock
    {
        // --- Data members
        public Variable Rigidbody2DIn;
        
        /// <summary>
        /// Written only when Rigidbody2DIn yields no live Rigidbody2D.
        /// </summary>
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        
        [Parameter(VariableType.In, typeof(string), Name = "methodName")]
        public Variable methodNameIn;
        
        [Parameter(VariableType.Out, typeof(string), Name = "methodName")]
        public Variable methodNameOut;
        
        /// <summary>
        /// The validated body, kept for chaining after a successful broadcast.
        /// </summary>
        public Variable result;
        
        /// <summary>
        /// Initialize all output trigger connections on default
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            // Initialize default output trigger connections
            RegisterOutputTrigger("Exit");
            // Keep this identical to the literal activated in In's null branch.
            RegisterOutputTrigger("Error");
        }
        
        /// <summary>
        /// Process all input triggers
        /// </summary>
    [EntryTrigger]
        public void In()
        {
            // An empty input and an input of another type both become null here.
            UnityEngine.Rigidbody2D tmpRigidbody2D = Rigidbody2DIn.Value as UnityEngine.Rigidbody2D;
            // A destroyed body also counts as null through Unity's equality and goes to Error.
            if (tmpRigidbody2D == null) {
                errorMessage.Value = ("Rigidbody2D Instance is NULL");
                ActivateTrigger("Error");
                return;
            }
            // Only the name is broadcast, so parameter and options take Unity's defaults and
            // receivers get no argument from this block.
            tmpRigidbody2D.BroadcastMessage((string)(methodNameIn.Value));
            methodNameOut.Value = methodNameIn.Value;
            result.Value = tmpRigidbody2D;

            // Last step of the success path, after methodNameOut and result are set.
            ActivateTrigger();
        }
    }
}
