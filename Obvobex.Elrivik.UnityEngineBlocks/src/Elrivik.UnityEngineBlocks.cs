/*
 * Wraps parts of the UnityEngine API as visual logic blocks. Each class exposes public Variable
 * fields as ports, registers its named output triggers in OnInitializeDefaultData, and does its
 * work in the In method marked as the entry trigger. In reads the input Variable values and casts
 * them to Unity types. It then calls a WWW constructor or method, compares two TextureWrapMode
 * values, or reads or writes one SpringJoint property, and fires a trigger. Blocks that take an
 * object check it first; on failure they set errorMessage and fire Error without touching their
 * other outputs. Setters forward the same joint instance, so a chain of Set blocks edits one
 * object.
 */
using System;

using Obvobex.Elrivik.Runtime;

using UnityEngine;

[assembly: VisualLogicAssembly]
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    #region WWW class
    #region WWW function LoadUnityWeb

    /// <summary>
    /// Calls LoadUnityWeb on an existing WWW and hands that same instance back on result; only the
    /// Error path writes errorMessage.
    /// </summary>
    [VisualLogicBlockDescription(@"WWW.LoadUnityWeb()

Input parameters:
 - WWW Instance (WWW)

")]
    [VisualLogicBlock("LoadUnityWeb", "UnityEngine/WWW", ParentName = "WWW Do")]
    public class WWWLoadUnityWebDo : LogicBlock
    {
        #region Input Parameters

        public Variable WWWIn;

        #endregion

        #region Output Parameters

        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage; // Error function output

        /// <summary>
        /// Receives the very WWW object read from WWWIn, not a new one, once LoadUnityWeb has
        /// returned.
        /// </summary>
        public Variable result;

        #endregion

        #region Logic

        /// <summary>
        /// Exit and Error are the two ways out; In fires Error on a bad input and the parameterless
        /// trigger otherwise.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            var WWWCast = WWWIn.Value as WWW;

            // Returns early, so LoadUnityWeb is never reached on a missing instance and result
            // keeps whatever it held before.
            if (WWWCast == null)
            {
                errorMessage.Value = "WWW Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // No try/catch surrounds this call, so an exception from LoadUnityWeb leaves In
            // without writing result or firing either trigger.
            WWWCast.LoadUnityWeb();

            result.Value = WWWCast;

            ActivateTrigger();
        }

        #endregion
    }

    #endregion

    #region Constructor

    /// <summary>
    /// Builds a WWW from a URL alone. The try/catch turns any failure, including a cast error on
    /// urlIn, into the Error trigger with a fixed message.
    /// </summary>
    [VisualLogicBlockDescription(@"WWW Constructor

Input parameters:
 - url (String)

Output parameters:
 - url (String)
 - result (Instance of WWW)
 - errorMessage (String)
")]
    [VisualLogicBlock("Instance", "UnityEngine/WWW", ParentName = "WWW Create")]
    public class WWWConstructor : LogicBlock
    {
        #region Input Parameters

        /// <summary>
        /// Cast with (string), so a null value reaches the WWW constructor as a null URL, while a
        /// non-string value throws InvalidCastException and lands in the catch.
        /// </summary>
        public Variable urlIn;

        #endregion

        #region Output Parameters

        public Variable urlOut;

        /// <summary>
        /// Holds the new WWW only after its constructor returns without throwing.
        /// </summary>
        public Variable result;

        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage; // Error function output

        #endregion

        #region Logic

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
                // Construction comes first, so a throw skips the pass-through and the success
                // trigger, leaving result and urlOut at their earlier values.
                result.Value = new WWW((string)urlIn.Value);
                urlOut.Value = urlIn.Value;     // passThrough

                ActivateTrigger();
            }
            catch
            {
                // The catch takes every exception type and drops its details, so the message is
                // the same whether the cast or the constructor failed.
                errorMessage.Value = "Object creation error!";
                ActivateTrigger("Error");
            }
        }

        #endregion
    }

    #endregion

    #region Constructor

    /// <summary>
    /// Same pattern as the URL-only block, but with a WWWForm. Both casts run inside the try, so a
    /// wrong type on either input ends on Error.
    /// </summary>
    [VisualLogicBlockDescription(@"WWW Constructor

Input parameters:
 - url (String)
 - form (WWWForm)

Output parameters:
 - url (String)
 - form (WWWForm)
 - result (Instance of WWW)
 - errorMessage (String)
")]
    [VisualLogicBlock("Instance", "UnityEngine/WWW", ParentName = "WWW Create")]
    public class WWWConstructor1 : LogicBlock
    {
        #region Input Parameters

        public Variable urlIn;
        /// <summary>
        /// Cast with (WWWForm) as a reference conversion: null is accepted and passed to the
        /// constructor, while anything that is not a WWWForm throws and is caught.
        /// </summary>
        public Variable formIn;

        #endregion

        #region Output Parameters

        public Variable urlOut;
        public Variable formOut;

        public Variable result;

        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage; // Error function output

        #endregion

        #region Logic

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
                // The two-argument constructor runs before any output is written, so urlOut and
                // formOut mirror the inputs only on success.
                result.Value = new WWW((string)urlIn.Value, (WWWForm)formIn.Value);
                urlOut.Value = urlIn.Value;     // passThrough
                // Forwards the form object itself rather than a copy, so later changes to it are
                // visible through both ports.
                formOut.Value = formIn.Value;     // passThrough

                ActivateTrigger();
            }
            catch
            {
                errorMessage.Value = "Object creation error!";
                ActivateTrigger("Error");
            }
        }

        #endregion
    }

    #endregion

    #region Constructor

    /// <summary>
    /// Variant taking raw POST bytes instead of a form; the byte[] cast and the constructor share
    /// one try block with the Error trigger as fallback.
    /// </summary>
    [VisualLogicBlockDescription(@"WWW Constructor

Input parameters:
 - url (String)
 - postData (Byte[])

Output parameters:
 - url (String)
 - postData (Byte[])
 - result (Instance of WWW)
 - errorMessage (String)
")]
    [VisualLogicBlock("Instance", "UnityEngine/WWW", ParentName = "WWW Create")]
    public class WWWConstructor2 : LogicBlock
    {
        #region Input Parameters

        public Variable urlIn;
        /// <summary>
        /// Expects a byte[]. Null casts without error, while an array of another element type such
        /// as int[] throws InvalidCastException and is caught.
        /// </summary>
        public Variable postDataIn;

        #endregion

        #region Output Parameters

        public Variable urlOut;
        public Variable postDataOut;

        public Variable result;

        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage; // Error function output

        #endregion

        #region Logic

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
                result.Value = new WWW((string)urlIn.Value, (byte[])postDataIn.Value);
                urlOut.Value = urlIn.Value;     // passThrough
                // Forwards the same array reference that was handed to the constructor.
                postDataOut.Value = postDataIn.Value;     // passThrough

                ActivateTrigger();
            }
            catch
            {
                errorMessage.Value = "Object creation error!";
                ActivateTrigger("Error");
            }
        }

        #endregion
    }

    #endregion

    #region Constructor

    /// <summary>
    /// Adds request headers as a non-generic Hashtable; a wrong type on any of the three inputs
    /// throws inside the try and fires Error.
    /// </summary>
    [VisualLogicBlockDescription(@"WWW Constructor

Input parameters:
 - url (String)
 - postData (Byte[])
 - headers (Hashtable)

Output parameters:
 - url (String)
 - postData (Byte[])
 - headers (Hashtable)
 - result (Instance of WWW)
 - errorMessage (String)
")]
    [VisualLogicBlock("Instance", "UnityEngine/WWW", ParentName = "WWW Create")]
    public class WWWConstructor3 : LogicBlock
    {
        #region Input Parameters

        public Variable urlIn;
        public Variable postDataIn;
        /// <summary>
        /// Cast to System.Collections.Hashtable. A generic Dictionary does not convert to it and
        /// fails the cast; WWWConstructor4 is the block that takes a Dictionary.
        /// </summary>
        public Variable headersIn;

        #endregion

        #region Output Parameters

        public Variable urlOut;
        public Variable postDataOut;
        public Variable headersOut;

        public Variable result;

        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage; // Error function output

        #endregion

        #region Logic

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
                // All three casts are evaluated before the constructor runs, so a bad headers
                // value stops construction even when url and postData are fine.
                result.Value = new WWW((string)urlIn.Value, (byte[])postDataIn.Value, (System.Collections.Hashtable)headersIn.Value);
                urlOut.Value = urlIn.Value;     // passThrough
                postDataOut.Value = postDataIn.Value;     // passThrough
                headersOut.Value = headersIn.Value;     // passThrough

                ActivateTrigger();
            }
            catch
            {
                errorMessage.Value = "Object creation error!";
                ActivateTrigger("Error");
            }
        }

        #endregion
    }

    #endregion

    #region Constructor

    /// <summary>
    /// Same flow as the Hashtable variant, except that headers must be a Dictionary&lt;string,
    /// string&gt;.
    /// </summary>
    [VisualLogicBlockDescription(@"WWW Constructor

Input parameters:
 - url (String)
 - postData (Byte[])
 - headers (Dictionary`2)

Output parameters:
 - url (String)
 - postData (Byte[])
 - headers (Dictionary<String, String>)
 - result (Instance of WWW)
 - errorMessage (String)
")]
    [VisualLogicBlock("Instance", "UnityEngine/WWW", ParentName = "WWW Create")]
    public class WWWConstructor4 : LogicBlock
    {
        #region Input Parameters

        public Variable urlIn;
        public Variable postDataIn;
        /// <summary>
        /// The cast demands exactly Dictionary&lt;string, string&gt;; a Hashtable or a Dictionary
        /// with other type arguments throws and ends on Error.
        /// </summary>
        public Variable headersIn;

        #endregion

        #region Output Parameters

        public Variable urlOut;
        public Variable postDataOut;
        public Variable headersOut;

        public Variable result;

        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage; // Error function output

        #endregion

        #region Logic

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
                // Null for postData or headers passes both casts, so only how the WWW constructor
                // handles it decides which trigger fires.
                result.Value = new WWW((string)urlIn.Value, (byte[])postDataIn.Value, (System.Collections.Generic.Dictionary<string, string>)headersIn.Value);
                urlOut.Value = urlIn.Value;     // passThrough
                postDataOut.Value = postDataIn.Value;     // passThrough
                headersOut.Value = headersIn.Value;     // passThrough

                ActivateTrigger();
            }
            catch
            {
                errorMessage.Value = "Object creation error!";
                ActivateTrigger("Error");
            }
        }

        #endregion
    }

    #endregion
    #endregion
    #region enum TextureWrapMode class
    #region Comparison

    /// <summary>
    /// Tests two TextureWrapMode values for equality and branches on the outcome. It has no error
    /// port and no try/catch.
    /// </summary>
    [VisualLogicBlockDescription(@"Compares the two TextureWrapMode enumerations")]
    [VisualLogicBlock("Compare", "UnityEngine/[Enumerations]/TextureWrapMode", ParentName = "TextureWrapMode Do")]
    public class TextureWrapModeCompareDo : LogicBlock
    {
        #region Input Parameters

        public Variable lhs;        // Lefth hand-side
        public Variable rhs;        // Right hand-side

        #endregion

        #region Output Parameters

        /// <summary>
        /// Written before branching and read back in In, so the stored value matches the trigger
        /// that fires.
        /// </summary>
        [Parameter(VariableType.Out, typeof(bool), Name = "result")]
        public Variable result;

        #endregion

        #region Logic
        /// <summary>
        /// Registers TRUE and FALSE. In uses the parameterless trigger on a match and FALSE by name
        /// on a mismatch.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("TRUE");
            RegisterOutputTrigger("FALSE");
        }

        [EntryTrigger]
        public void In()
        {
            // Unboxing needs both values set: a null input throws NullReferenceException out of In
            // before any trigger fires. Example: Repeat vs Repeat stores true; Repeat vs Clamp
            // stores false and fires FALSE.
            result.Value = (TextureWrapMode)lhs.Value == (TextureWrapMode)rhs.Value;

            if ((bool)result.Value)
                ActivateTrigger();
            else
                ActivateTrigger("FALSE");
        }

        #endregion
    }

    #endregion
    #endregion
    #region SpringJoint class
    #region SpringJoint property spring Getter

    /// <summary>
    /// Reads the spring value of a SpringJoint into springOut, sending a missing or wrong-typed
    /// joint to Error.
    /// </summary>
    [VisualLogicBlockDescription(@"Return spring (Single) property of SpringJoint")]
    [VisualLogicBlock("spring", "UnityEngine/SpringJoint", ParentName = "SpringJoint Get")]
    public class SpringJointspringGet : LogicBlock
    {
        #region Input Parameters

        /// <summary>
        /// Used the same way by every SpringJoint block: the `as` cast yields null for an empty
        /// value and for any object that is not a SpringJoint, and both cases get the same message.
        /// </summary>
        public Variable SpringJointIn;

        #endregion

        #region Output Parameters

        [Parameter(VariableType.Out, typeof(float), Name = "spring")]
        public Variable springOut;

        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage; // Error operation output

        #endregion

        #region Logic

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            #region SpringJoint Check

            var SpringJointCast = SpringJointIn.Value as SpringJoint;
            bool isNotNull = SpringJointCast != null;

            if (!isNotNull)
            {
                // Only errorMessage changes on this path; springOut keeps its earlier value.
                errorMessage.Value = "SpringJoint is NULL";
                ActivateTrigger("Error");
                return;
            }

            if (isNotNull)
            {
                // The float is copied out and boxed into the output, so later changes to the joint
                // do not alter springOut.
                springOut.Value = SpringJointCast.spring;

                ActivateTrigger();
            }

            #endregion
        }

        #endregion
    }

    #endregion
    #region SpringJoint property spring Setter

    /// <summary>
    /// Writes a float into the joint's spring and forwards the joint, so further Set blocks can
    /// chain off SpringJointOut.
    /// </summary>
    [VisualLogicBlock("spring", "UnityEngine/SpringJoint", ParentName = "SpringJoint Set")]
    [VisualLogicBlockDescription(@"Sets spring (Single) property of SpringJoint")]
    public class SpringJointspringSet : LogicBlock
    {
        #region Input Parameters

        public Variable SpringJointIn;

        /// <summary>
        /// Must hold a boxed float. Unboxing a boxed int or double throws InvalidCastException,
        /// which nothing in In catches.
        /// </summary>
        [Parameter(VariableType.In, typeof(float), Name = "spring")]
        public Variable springIn;

        #endregion

        #region Output Parameters

        /// <summary>
        /// Receives the same joint that came in, after the property write.
        /// </summary>
        public Variable SpringJointOut;

        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage; // Error operation output

        #endregion

        #region Logic

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            #region SpringJoint Check

            var SpringJointCast = SpringJointIn.Value as SpringJoint;
            bool isNotNull = SpringJointCast != null;

            if (!isNotNull)
            {
                errorMessage.Value = "SpringJoint is NULL";
                ActivateTrigger("Error");
                return;
            }

            if (isNotNull)
            {
                // The property is set before the joint is forwarded, so anything reading
                // SpringJointOut sees the new spring value.
                SpringJointCast.spring = (float)springIn.Value;
                SpringJointOut.Value = SpringJointCast;

                ActivateTrigger();
            }

            #endregion
        }

        #endregion
    }

    #endregion
    #region SpringJoint property damper Getter

    /// <summary>
    /// Reads the joint's damper float the same way the spring getter reads spring.
    /// </summary>
    [VisualLogicBlock("damper", "UnityEngine/SpringJoint", ParentName = "SpringJoint Get")]
    [VisualLogicBlockDescription(@"Return damper (Single) property of SpringJoint")]
    public class SpringJointdamperGet : LogicBlock
    {
        #region Input Parameters

        public Variable SpringJointIn;

        #endregion

        #region Output Parameters

        [Parameter(VariableType.Out, typeof(float), Name = "damper")]
        public Variable damperOut;

        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage; // Error operation output

        #endregion

        #region Logic

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            #region SpringJoint Check

            var SpringJointCast = SpringJointIn.Value as SpringJoint;
            bool isNotNull = SpringJointCast != null;

            if (!isNotNull)
            {
                errorMessage.Value = "SpringJoint is NULL";
                ActivateTrigger("Error");
                return;
            }

            if (isNotNull)
            {
                damperOut.Value = SpringJointCast.damper;

                ActivateTrigger();
            }

            #endregion
        }

        #endregion
    }

    #endregion
    #region SpringJoint property damper Setter
    /// <summary>
    /// Writes damperIn into the joint and forwards it, in the same flow as the spring setter.
    /// </summary>
    [VisualLogicBlockDescription(@"Sets damper (Single) property of SpringJoint")]
    [VisualLogicBlock("damper", "UnityEngine/SpringJoint", ParentName = "SpringJoint Set")]
    public class SpringJointdamperSet : LogicBlock
    {
        #region Input Parameters

        public Variable SpringJointIn;

        [Parameter(VariableType.In, typeof(float), Name = "damper")]
        public Variable damperIn;

        #endregion

        #region Output Parameters

        public Variable SpringJointOut;

        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage; // Error operation output

        #endregion

        #region Logic

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            #region SpringJoint Check

            var SpringJointCast = SpringJointIn.Value as SpringJoint;
            bool isNotNull = SpringJointCast != null;

            if (!isNotNull)
            {
                errorMessage.Value = "SpringJoint is NULL";
                ActivateTrigger("Error");
                return;
            }

            if (isNotNull)
            {
                // The (float) unbox runs after the null check, so a missing joint is reported on
                // Error even when damperIn is also invalid.
                SpringJointCast.damper = (float)damperIn.Value;
                SpringJointOut.Value = SpringJointCast;

                ActivateTrigger();
            }

            #endregion
        }

        #endregion
    }

    #endregion
    #region SpringJoint property minDistance Getter
    /// <summary>
    /// Copies the joint's minDistance float into mindistanceOut after the shared null-or-wrong-type
    /// check.
    /// </summary>
    [VisualLogicBlockDescription(@"Return minDistance (Single) property of SpringJoint")]
    [VisualLogicBlock("minDistance", "UnityEngine/SpringJoint", ParentName = "SpringJoint Get")]
    public class SpringJointminDistanceGet : LogicBlock
    {
        #region Input Parameters

        public Variable SpringJointIn;

        #endregion

        #region Output Parameters

        public Variable mindistanceOut;

        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage; // Error operation output

        #endregion

        #region Logic

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            #region SpringJoint Check

            var SpringJointCast = SpringJointIn.Value as SpringJoint;
            bool isNotNull = SpringJointCast != null;

            if (!isNotNull)
            {
                errorMessage.Value = "SpringJoint is NULL";
                ActivateTrigger("Error");
                return;
            }

            if (isNotNull)
            {
                mindistanceOut.Value = SpringJointCast.minDistance;

                ActivateTrigger();
            }

            #endregion
        }

        #endregion
    }

    #endregion
    #region SpringJoint property minDistance Setter

    /// <summary>
    /// Sets minDistance from minDistanceIn and forwards the joint. The block writes the value
    /// without reading maxDistance, so the graph decides the order of a min and max Set pair.
    /// </summary>
    [VisualLogicBlockDescription(@"Sets minDistance (Single) property of SpringJoint")]
    [VisualLogicBlock("minDistance", "UnityEngine/SpringJoint", ParentName = "SpringJoint Set")]
    public class SpringJointminDistanceSet : LogicBlock
    {
        #region Input Parameters

        public Variable SpringJointIn;
        public Variable minDistanceIn;

        #endregion

        #region Output Parameters

        public Variable SpringJointOut;

        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage; // Error operation output

        #endregion

        #region Logic

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            #region SpringJoint Check

            var SpringJointCast = SpringJointIn.Value as SpringJoint;
            bool isNotNull = SpringJointCast != null;

            if (!isNotNull)
            {
                errorMessage.Value = "SpringJoint is NULL";
                ActivateTrigger("Error");
                return;
            }

            if (isNotNull)
            {
                // Example: minDistanceIn holding 0.5f sets minDistance to 0.5 and fires the
                // parameterless trigger, while a boxed int 1 throws on the unbox before anything
                // is written.
                SpringJointCast.minDistance = (float)minDistanceIn.Value;
                SpringJointOut.Value = SpringJointCast;

                ActivateTrigger();
            }

            #endregion
        }

        #endregion
    }

    #endregion
    #region SpringJoint property maxDistance Getter
    /// <summary>
    /// Reads maxDistance from the joint into maxdistanceOut after the same check as the other
    /// getters.
    /// </summary>
    [VisualLogicBlockDescription(@"Return maxDistance (Single) property of SpringJoint")]
    [VisualLogicBlock("maxDistance", "UnityEngine/SpringJoint", ParentName = "SpringJoint Get")]
    public class SpringJointmaxDistanceGet : LogicBlock
    {
        #region Input Parameters

        public Variable SpringJointIn;

        #endregion

        #region Output Parameters

        public Variable maxdistanceOut;

        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage; // Error operation output

        #endregion

        #region Logic

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            #region SpringJoint Check

            var SpringJointCast = SpringJointIn.Value as SpringJoint;
            bool isNotNull = SpringJointCast != null;

            if (!isNotNull)
            {
                errorMessage.Value = "SpringJoint is NULL";
                ActivateTrigger("Error");
                return;
            }

            if (isNotNull)
            {
                maxdistanceOut.Value = SpringJointCast.maxDistance;

                ActivateTrigger();
            }

            #endregion
        }

        #endregion
    }

    #endregion
    #region SpringJoint property maxDistance Setter

    /// <summary>
    /// Writes maxDistanceIn into the joint without reading minDistance, then forwards the joint.
    /// </summary>
    [VisualLogicBlockDescription(@"Sets maxDistance (Single) property of SpringJoint")]
    [VisualLogicBlock("maxDistance", "UnityEngine/SpringJoint", ParentName = "SpringJoint Set")]
    public class SpringJointmaxDistanceSet : LogicBlock
    {
        #region Input Parameters

        public Variable SpringJointIn;
        public Variable maxDistanceIn;

        #endregion

        #region Output Parameters

        public Variable SpringJointOut;

        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage; // Error operation output

        #endregion

        #region Logic

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            #region SpringJoint Check

            var SpringJointCast = SpringJointIn.Value as SpringJoint;
            bool isNotNull = SpringJointCast != null;

            if (!isNotNull)
            {
                errorMessage.Value = "SpringJoint is NULL";
                ActivateTrigger("Error");
                return;
            }

            if (isNotNull)
            {
                SpringJointCast.maxDistance = (float)maxDistanceIn.Value;
                SpringJointOut.Value = SpringJointCast;

                ActivateTrigger();
            }

            #endregion
        }

        #endregion
    }

    #endregion
    #region SpringJoint property connectedBody Getter

    /// <summary>
    /// Reads the Rigidbody the joint is attached to. connectedBody and axis are Joint members that
    /// SpringJoint inherits, and these blocks list them under the [Inherited] parent names.
    /// </summary>
    [VisualLogicBlock("connectedBody", "UnityEngine/SpringJoint", ParentName = "[Inherited] SpringJoint Get")]
    [VisualLogicBlockDescription(@"Return connectedBody (Rigidbody) property of SpringJoint")]
    public class SpringJointconnectedBodyGet : LogicBlock
    {
        #region Input Parameters

        public Variable SpringJointIn;

        #endregion

        #region Output Parameters

        public Variable connectedbodyOut;

        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage; // Error operation output

        #endregion

        #region Logic

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            #region SpringJoint Check

            var SpringJointCast = SpringJointIn.Value as SpringJoint;
            bool isNotNull = SpringJointCast != null;

            if (!isNotNull)
            {
                errorMessage.Value = "SpringJoint is NULL";
                ActivateTrigger("Error");
                return;
            }

            if (isNotNull)
            {
                // Hands out the Rigidbody reference. A joint with no connected body yields null
                // here and still takes the success path.
                connectedbodyOut.Value = SpringJointCast.connectedBody;

                ActivateTrigger();
            }

            #endregion
        }

        #endregion
    }

    #endregion
    #region SpringJoint property connectedBody Setter

    /// <summary>
    /// Attaches the joint to the Rigidbody in connectedBodyIn, or stores null if the input is
    /// empty.
    /// </summary>
    [VisualLogicBlock("connectedBody", "UnityEngine/SpringJoint", ParentName = "[Inherited] SpringJoint Set")]
    [VisualLogicBlockDescription(@"Sets connectedBody (Rigidbody) property of SpringJoint")]
    public class SpringJointconnectedBodySet : LogicBlock
    {
        #region Input Parameters

        public Variable SpringJointIn;
        public Variable connectedBodyIn;

        #endregion

        #region Output Parameters

        public Variable SpringJointOut;

        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage; // Error operation output

        #endregion

        #region Logic

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            #region SpringJoint Check

            var SpringJointCast = SpringJointIn.Value as SpringJoint;
            bool isNotNull = SpringJointCast != null;

            if (!isNotNull)
            {
                errorMessage.Value = "SpringJoint is NULL";
                ActivateTrigger("Error");
                return;
            }

            if (isNotNull)
            {
                // A reference cast: null is accepted and stored, while any object that is not a
                // Rigidbody throws InvalidCastException, which In does not catch.
                SpringJointCast.connectedBody = (Rigidbody)connectedBodyIn.Value;
                SpringJointOut.Value = SpringJointCast;

                ActivateTrigger();
            }

            #endregion
        }

        #endregion
    }

    #endregion
    #region SpringJoint property axis Getter

    /// <summary>
    /// Reads the joint's axis vector, another member inherited from Joint.
    /// </summary>
    [VisualLogicBlock("axis", "UnityEngine/SpringJoint", ParentName = "[Inherited] SpringJoint Get")]
    [VisualLogicBlockDescription(@"Return axis (Vector3) property of SpringJoint")]
    public class SpringJointaxisGet : LogicBlock
    {
        #region Input Parameters

        public Variable SpringJointIn;

        #endregion

        #region Output Parameters

        public Variable axisOut;

        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage; // Error operation output

        #endregion

        #region Logic

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            #region SpringJoint Check

            var SpringJointCast = SpringJointIn.Value as SpringJoint;
            bool isNotNull = SpringJointCast != null;

            if (!isNotNull)
            {
                errorMessage.Value = "SpringJoint is NULL";
                ActivateTrigger("Error");
                return;
            }

            if (isNotNull)
            {
                // Vector3 is a struct, so the output holds a boxed copy, and editing that copy
                // later leaves the joint unchanged.
                axisOut.Value = SpringJointCast.axis;

                ActivateTrigger();
            }

            #endregion
        }

        #endregion
    }

    #endregion
    #region SpringJoint property axis Setter

    /// <summary>
    /// Writes a Vector3 into the joint's axis and forwards the joint.
    /// </summary>
    [VisualLogicBlock("axis", "UnityEngine/SpringJoint", ParentName = "[Inherited] SpringJoint Set")]
    [VisualLogicBlockDescription(@"Sets axis (Vector3) property of SpringJoint")]
    public class SpringJointaxisSet : LogicBlock
    {
        #region Input Parameters

        public Variable SpringJointIn;
        public Variable axisIn;

        #endregion

        #region Output Parameters

        public Variable SpringJointOut;

        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage; // Error operation output

        #endregion

        #region Logic

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            #region SpringJoint Check

            var SpringJointCast = SpringJointIn.Value as SpringJoint;
            bool isNotNull = SpringJointCast != null;

            if (!isNotNull)
            {
                errorMessage.Value = "SpringJoint is NULL";
                ActivateTrigger("Error");
                return;
            }

            if (isNotNull)
            {
                // Unboxing needs a boxed Vector3. A null input throws NullReferenceException and
                // any other type throws InvalidCastException; neither is caught here.
                SpringJointCast.axis = (Vector3)axisIn.Value;
                SpringJointOut.Value = SpringJointCast;

                ActivateTrigger();
            }

            #endregion
        }

        #endregion
    }

    #endregion
    #endregion
}
