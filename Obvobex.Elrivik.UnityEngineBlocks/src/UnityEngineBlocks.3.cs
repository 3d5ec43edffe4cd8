/*
 * Exposes single UnityEngine members as visual logic blocks: each class reads inputs from its
 * public Variable fields, gets or sets one property or calls one method on a LightProbes,
 * JointMotor, Joint2D or KeyCode value, writes results to output Variable fields and fires an
 * output trigger. OnInitializeDefaultData registers the trigger names a block may fire, and the
 * [EntryTrigger] method In does the work each time the block is entered. LightProbes and Joint2D
 * blocks send a null or wrong-typed instance to Error with a message; JointMotor blocks unbox
 * directly and register no Error trigger, and the KeyCode block branches on TRUE or FALSE.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Sets coefficients (Single[]) property of LightProbes
    /// </summary>
    [VisualLogicBlockDescription(
        "Sets coefficients (Single[]) property of LightProbes")]
    [VisualLogicBlock("coefficients", "UnityEngine/LightProbes", ParentName = "LightProbes Set")]
    public class LightProbescoefficientsSet : LogicBlock
    {
        /// <summary>
        /// Expected to hold a LightProbes object; null and any other type are handled the same way
        /// by the as-cast in In and lead to the Error trigger.
        /// </summary>
        public Variable LightProbesIn;
        public Variable coefficientsIn;
        public Variable LightProbesOut;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        /// <summary>
        /// Registers Exit and Error; In fires Error by name when the instance is missing and
        /// otherwise uses the no-argument ActivateTrigger call.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // The as-cast turns both a null value and a value of another type into null, so one
            // check covers both, e.g. a Joint2D wired here yields null and the "LightProbes is
            // NULL" message.
            LightProbes pLightProbes = LightProbesIn.Value as LightProbes;
            bool bConversionStatus = (pLightProbes != null);
            if (!bConversionStatus)
            {
                // Set before Error is fired, so the message is already in place when the Error
                // trigger is activated.
                errorMessage.Value = "LightProbes is NULL";
                ActivateTrigger("Error");
                // Returning here keeps the success branch below from running after Error has
                // fired.
                return;
            }
            // Always true when reached, since the null case returned above; the body is the
            // success path.
            if (bConversionStatus)
            {
                // The input is cast straight to float[]: null passes through as a null array,
                // while a value of any other type throws InvalidCastException instead of reaching
                // Error.
                pLightProbes.coefficients = (float[])coefficientsIn.Value;
                // The same instance is forwarded to LightProbesOut so later blocks keep working on
                // the object just modified.
                LightProbesOut.Value = pLightProbes;
                ActivateTrigger();
            }
        }
    }
    /// <summary>
    /// Return count (Int32) property of LightProbes
    /// </summary>
    [VisualLogicBlockDescription(
        "Return count (Int32) property of LightProbes")]
    [VisualLogicBlock("count", "UnityEngine/LightProbes", ParentName = "LightProbes Get")]
    public class LightProbescountGet : LogicBlock
    {
        public Variable LightProbesIn;
        public Variable countOut;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            LightProbes pLightProbes = LightProbesIn.Value as LightProbes;
            bool bConversionStatus = (pLightProbes != null);
            if (!bConversionStatus)
            {
                errorMessage.Value = "LightProbes is NULL";
                ActivateTrigger("Error");
                return;
            }
            if (bConversionStatus)
            {
                // count is read from the instance each time In runs; nothing is cached between
                // entries.
                countOut.Value = pLightProbes.count;
                ActivateTrigger();
            }
        }
    }
    /// <summary>
    /// Return cellCount (Int32) property of LightProbes
    /// </summary>
    [VisualLogicBlockDescription(
        "Return cellCount (Int32) property of LightProbes")]
    [VisualLogicBlock("cellCount", "UnityEngine/LightProbes", ParentName = "LightProbes Get")]
    public class LightProbescellCountGet : LogicBlock
    {
        public Variable LightProbesIn;
        public Variable cellcountOut;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            LightProbes pLightProbes = LightProbesIn.Value as LightProbes;
            bool bConversionStatus = (pLightProbes != null);
            if (!bConversionStatus)
            {
                errorMessage.Value = "LightProbes is NULL";
                ActivateTrigger("Error");
                return;
            }
            if (bConversionStatus)
            {
                cellcountOut.Value = pLightProbes.cellCount;
                ActivateTrigger();
            }
        }
    }
    /// <summary>
    /// Return name (String) property of LightProbes
    /// </summary>
    [VisualLogicBlockDescription(
        "Return name (String) property of LightProbes")]
    [VisualLogicBlock("name", "UnityEngine/LightProbes", ParentName = "[Inherited] LightProbes Get")]
    [Obsolete]
    public class LightProbesnameGet : LogicBlock
    {
        public Variable LightProbesIn;
        [Parameter(VariableType.Output, typeof(string), Name = "name")]
        public Variable nameOut;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            LightProbes pLightProbes = LightProbesIn.Value as LightProbes;
            bool bConversionStatus = (pLightProbes != null);
            if (!bConversionStatus)
            {
                errorMessage.Value = "LightProbes is NULL";
                ActivateTrigger("Error");
                return;
            }
            if (bConversionStatus)
            {
                // name is a member LightProbes inherits from UnityEngine.Object, which matches
                // this block's placement under the [Inherited] group.
                nameOut.Value = pLightProbes.name;
                ActivateTrigger();
            }
        }
    }
    /// <summary>
    /// Sets name (String) property of LightProbes
    /// </summary>
    [VisualLogicBlockDescription(
        "Sets name (String) property of LightProbes")]
    [VisualLogicBlock("name", "UnityEngine/LightProbes", ParentName = "[Inherited] LightProbes Set")]
    [Obsolete]
    public class LightProbesnameSet : LogicBlock
    {
        public Variable LightProbesIn;
        [Parameter(VariableType.Input, typeof(string), Name = "name")]
        public Variable nameIn;
        public Variable LightProbesOut;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            LightProbes pLightProbes = LightProbesIn.Value as LightProbes;
            bool bConversionStatus = (pLightProbes != null);
            if (!bConversionStatus)
            {
                errorMessage.Value = "LightProbes is NULL";
                ActivateTrigger("Error");
                return;
            }
            if (bConversionStatus)
            {
                // A string cast accepts null, so a null nameIn passes null to the name setter; a
                // non-string value throws InvalidCastException after the instance check has
                // already passed.
                pLightProbes.name = (string)nameIn.Value;
                LightProbesOut.Value = pLightProbes;
                ActivateTrigger();
            }
        }
    }
    /// <summary>
    /// Return hideFlags (HideFlags) property of LightProbes
    /// </summary>
    [VisualLogicBlockDescription(
        "Return hideFlags (HideFlags) property of LightProbes")]
    [VisualLogicBlock("hideFlags", "UnityEngine/LightProbes", ParentName = "[Inherited] LightProbes Get")]
    [Obsolete]
    public class LightProbeshideFlagsGet : LogicBlock
    {
        public Variable LightProbesIn;
        [Parameter(VariableType.Output, typeof(HideFlags), Name = "hideFlags")]
        public Variable hideflagsOut;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            LightProbes pLightProbes = LightProbesIn.Value as LightProbes;
            bool bConversionStatus = (pLightProbes != null);
            if (!bConversionStatus)
            {
                errorMessage.Value = "LightProbes is NULL";
                ActivateTrigger("Error");
                return;
            }
            if (bConversionStatus)
            {
                // The HideFlags value is stored boxed in hideflagsOut, matching the
                // typeof(HideFlags) declared on its Parameter attribute.
                hideflagsOut.Value = pLightProbes.hideFlags;
                ActivateTrigger();
            }
        }
    }
    /// <summary>
    /// Sets hideFlags (HideFlags) property of LightProbes
    /// </summary>
    [VisualLogicBlockDescription(
        "Sets hideFlags (HideFlags) property of LightProbes")]
    [VisualLogicBlock("hideFlags", "UnityEngine/LightProbes", ParentName = "[Inherited] LightProbes Set")]
    [Obsolete]
    public class LightProbeshideFlagsSet : LogicBlock
    {
        public Variable LightProbesIn;
        [Parameter(VariableType.Input, typeof(HideFlags), Name = "hideFlags")]
        public Variable hideFlagsIn;
        public Variable LightProbesOut;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            LightProbes pLightProbes = LightProbesIn.Value as LightProbes;
            bool bConversionStatus = (pLightProbes != null);
            if (!bConversionStatus)
            {
                errorMessage.Value = "LightProbes is NULL";
                ActivateTrigger("Error");
                return;
            }
            if (bConversionStatus)
            {
                // Unboxing to HideFlags throws NullReferenceException on a null hideFlagsIn, so
                // the input must always be wired even though the instance check above has passed.
                pLightProbes.hideFlags = (HideFlags)hideFlagsIn.Value;
                LightProbesOut.Value = pLightProbes;
                ActivateTrigger();
            }
        }
    }
    /// <summary>
    /// LightProbes.GetInterpolatedLightProbe()
    /// 
    /// Input parameters:
    ///  - LightProbes Instance (LightProbes)
    ///  - position (Vector3)
    ///  - renderer (Renderer)
    ///  - coefficients (Single[])
    /// 
    /// Output parameters:
    ///  - position (Vector3)
    ///  - renderer (Renderer)
    ///  - coefficients (Single[])
    /// </summary>
    [VisualLogicBlockDescription(
        "LightProbes.GetInterpolatedLightProbe()\r\n\r\nInput parameters:\r\n - LightProbes Instance (LightProbes)\r\n - position (Vector3)\r\n - renderer (Renderer)\r\n - coefficients (Single[])\r\n\r\nOutput parameters:\r\n - position (Vector3)\r\n - renderer (Renderer)\r\n - coefficients (Single[])\r\n")]
    [VisualLogicBlock("GetInterpolatedLightProbe", "UnityEngine/LightProbes", ParentName = "LightProbes Do")]
    public class LightProbesGetInterpolatedLightProbeDo : LogicBlock
    {
        public Variable LightProbesIn;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.Input, typeof(Vector3), Name = "position")]
        public Variable positionIn;
        [Parameter(VariableType.Output, typeof(Vector3), Name = "position")]
        public Variable positionOut;
        public Variable rendererIn;
        [Parameter(VariableType.Output, typeof(Renderer), Name = "renderer")]
        public Variable rendererOut;
        /// <summary>
        /// Holds the float[] handed to GetInterpolatedLightProbe; because arrays are references,
        /// the array that leaves through coefficientsOut is this same object.
        /// </summary>
        public Variable coefficientsIn;
        public Variable coefficientsOut;
        /// <summary>
        /// Receives the LightProbes instance itself; nothing returned by the call is kept.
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
            // The as-cast still maps a wrong-typed input to null, so it reaches Error with the
            // "LightProbes Instance is NULL" message.
            var pLightProbesInstance = LightProbesIn.Value as LightProbes;
            if (pLightProbesInstance == null)
            {
                errorMessage.Value = "LightProbes Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // Each argument is cast from its Variable: position is unboxed to Vector3 and throws
            // on null, while renderer and coefficients are reference casts that let null through;
            // these casts run after the instance check, so a bad argument throws rather than
            // firing Error.
            pLightProbesInstance.GetInterpolatedLightProbe(
                (Vector3)positionIn.Value,
                (Renderer)rendererIn.Value,
                (float[])coefficientsIn.Value);
            // The three inputs are echoed to their outputs unchanged so downstream blocks can read
            // them after this block has run.
            positionOut.Value = positionIn.Value;
            rendererOut.Value = rendererIn.Value;
            // coefficientsOut gets the same array reference that was passed to the call, so any
            // values the call writes into that array are what downstream blocks see, e.g. an array
            // filled in place arrives already filled.
            coefficientsOut.Value = coefficientsIn.Value;



            result.Value = pLightProbesInstance;

            ActivateTrigger();
        }
    }
    /// <summary>
    /// LightProbes.GetInstanceID()
    /// 
    /// Input parameters:
    ///  - LightProbes Instance (LightProbes)
    /// 
    /// Output parameters:
    ///  - result (Int32)
    /// </summary>
    [VisualLogicBlockDescription(
        "LightProbes.GetInstanceID()\r\n\r\nInput parameters:\r\n - LightProbes Instance (LightProbes)\r\n\r\nOutput parameters:\r\n - result (Int32)\r\n")]
    [VisualLogicBlock("GetInstanceID", "UnityEngine/LightProbes", ParentName = "[Inherited] LightProbes Do")]
    [Obsolete]
    public class LightProbesGetInstanceIDDo : LogicBlock
    {
        public Variable LightProbesIn;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.Output, typeof(Int32), Name = "result")]
        public Variable result;
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            var pLightProbesInstance = LightProbesIn.Value as LightProbes;
            if (pLightProbesInstance == null)
            {
                errorMessage.Value = "LightProbes Instance is NULL";
                ActivateTrigger("Error");
                return;
            }


            // GetInstanceID is inherited from UnityEngine.Object and returns an Int32, matching
            // the typeof(Int32) declared on result.
            result.Value = pLightProbesInstance.GetInstanceID();

            ActivateTrigger();
        }
    }
    /// <summary>
    /// LightProbes Constructor
    /// 
    /// Output parameters:
    ///  - result (Instance of LightProbes)
    ///  - errorMessage (String)
    /// </summary>
    [VisualLogicBlockDescription(
        "LightProbes Constructor\r\n\r\nOutput parameters:\r\n - result (Instance of LightProbes)\r\n - errorMessage (String)\r\n")]
    [VisualLogicBlock("Instance", "UnityEngine/LightProbes", ParentName = "LightProbes Create")]
    public class LightProbesConstructor : LogicBlock
    {
        public Variable result;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // The try also encloses the ActivateTrigger call, so an exception thrown during that
            // call is caught as well and Error then fires after the success trigger call.
            try
            {
                result.Value = new LightProbes();
                ActivateTrigger();
            }
            catch
            {
                // The bare catch drops the exception itself, so every failure produces the same
                // fixed message; if construction threw, result keeps whatever it held before.
                errorMessage.Value = "Object creation error!";
                ActivateTrigger("Error");
            }
        }
    }
    /// <summary>
    /// Compares the two KeyCode enumerations
    /// </summary>
    [VisualLogicBlockDescription(
        "Compares the two KeyCode enumerations")]
    [VisualLogicBlock("Compare", "UnityEngine/[Enumerations]/KeyCode", ParentName = "KeyCode Do")]
    public class KeyCodeCompareDo : LogicBlock
    {
        /// <summary>
        /// lhs and rhs must hold boxed KeyCode values; the unboxing casts in In throw on null.
        /// </summary>
        public Variable lhs;
        public Variable rhs;
        [Parameter(VariableType.Output, typeof(bool), Name = "result")]
        public Variable result;
        public override void OnInitializeDefaultData()
        {
            // Only TRUE and FALSE are registered, with no Exit or Error trigger, so a failing cast
            // in In throws out of the block.
            RegisterOutputTrigger("TRUE");
            RegisterOutputTrigger("FALSE");
        }

        [EntryTrigger]
        public void In()
        {

            // Plain enum equality, e.g. Space against Space gives true and Space against Return
            // gives false; the bool is stored boxed in result.
            result.Value = ((KeyCode)lhs.Value == (KeyCode)rhs.Value);

            // The branch uses the value just stored in result: true takes the no-argument
            // ActivateTrigger call, false fires FALSE by name.
            if ((bool)result.Value) ActivateTrigger(); else ActivateTrigger("FALSE");
        }
    }
    /// <summary>
    /// Return targetVelocity (Single) property of JointMotor
    /// </summary>
    [VisualLogicBlockDescription(
        "Return targetVelocity (Single) property of JointMotor")]
    [VisualLogicBlock("targetVelocity", "UnityEngine/JointMotor", ParentName = "JointMotor Get")]
    public class JointMotortargetVelocityGet : LogicBlock
    {
        /// <summary>
        /// Expected to hold a boxed JointMotor; since JointMotor is a struct there is no
        /// null-tolerant cast, and a null value throws in In.
        /// </summary>
        public Variable JointMotorIn;
        public Variable targetvelocityOut;
        public override void OnInitializeDefaultData()
        {
            // Only Exit is registered; none of the JointMotor blocks in this file can reach an
            // Error trigger.
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            // Unboxing copies the struct into the local, so reading targetVelocity here does not
            // touch the stored value.
            var pJointMotor = (JointMotor)JointMotorIn.Value;
            targetvelocityOut.Value = pJointMotor.targetVelocity;
            // Exit is fired first and ActivateCustomTriggers runs second, the order every
            // JointMotor block in this file follows.
            ActivateTrigger();
            ActivateCustomTriggers();
        }
        /// <summary>
        /// Returning true reports that this block uses custom triggers, in step with the
        /// ActivateCustomTriggers call in In.
        /// </summary>
        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
    /// <summary>
    /// Sets targetVelocity (Single) property of JointMotor
    /// </summary>
    [VisualLogicBlockDescription(
        "Sets targetVelocity (Single) property of JointMotor")]
    [VisualLogicBlock("targetVelocity", "UnityEngine/JointMotor", ParentName = "JointMotor Set")]
    public class JointMotortargetVelocitySet : LogicBlock
    {
        public Variable JointMotorIn;
        public Variable targetVelocityIn;
        public Variable JointMotorOut;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            // The unboxed local is a copy of the struct held in JointMotorIn, so the assignment
            // below changes only this copy.
            var pJointMotor = (JointMotor)JointMotorIn.Value;
            // The float cast is an unboxing: the input must be a boxed Single, so e.g. a boxed
            // double 2.0 or a boxed int 2 throws InvalidCastException rather than converting.
            pJointMotor.targetVelocity = (float)targetVelocityIn.Value;
            // Writing the modified copy to JointMotorOut is the only way the new value leaves the
            // block; JointMotorIn still holds the old motor, e.g. targetVelocity 0 in and 5 set
            // gives 0 on the input and 5 on the output.
            JointMotorOut.Value = pJointMotor;
            ActivateTrigger();
            ActivateCustomTriggers();
        }
        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
    /// <summary>
    /// Return force (Single) property of JointMotor
    /// </summary>
    [VisualLogicBlockDescription(
        "Return force (Single) property of JointMotor")]
    [VisualLogicBlock("force", "UnityEngine/JointMotor", ParentName = "JointMotor Get")]
    public class JointMotorforceGet : LogicBlock
    {
        public Variable JointMotorIn;
        public Variable forceOut;
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            var pJointMotor = (JointMotor)JointMotorIn.Value;
            forceOut.Value = pJointMotor.force;
            ActivateTrigger();
            ActivateCustomTriggers();
        }
        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
    /// <summary>
    /// Sets force (Single) property of JointMotor
    /// </summary>
    [VisualLogicBlockDescription(
        "Sets force (Single) property of JointMotor")]
    [VisualLogicBlock("force", "UnityEngine/JointMotor", ParentName = "JointMotor Set")]
    public class JointMotorforceSet : LogicBlock
    {
        public Variable JointMotorIn;
        public Variable forceIn;
        public Variable JointMotorOut;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            var pJointMotor = (JointMotor)JointMotorIn.Value;
            // Same copy-then-forward pattern as targetVelocity: force is set on the local copy,
            // and only JointMotorOut carries the new value.
            pJointMotor.force = (float)forceIn.Value;
            JointMotorOut.Value = pJointMotor;
            ActivateTrigger();
            ActivateCustomTriggers();
        }
        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
    /// <summary>
    /// Return freeSpin (Boolean) property of JointMotor
    /// </summary>
    [VisualLogicBlockDescription(
        "Return freeSpin (Boolean) property of JointMotor")]
    [VisualLogicBlock("freeSpin", "UnityEngine/JointMotor", ParentName = "JointMotor Get")]
    public class JointMotorfreeSpinGet : LogicBlock
    {
        public Variable JointMotorIn;
        public Variable freespinOut;
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            var pJointMotor = (JointMotor)JointMotorIn.Value;
            // freeSpin comes back as a bool and is stored boxed in freespinOut.
            freespinOut.Value = pJointMotor.freeSpin;
            ActivateTrigger();
            ActivateCustomTriggers();
        }
        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
    /// <summary>
    /// Sets freeSpin (Boolean) property of JointMotor
    /// </summary>
    [VisualLogicBlockDescription(
        "Sets freeSpin (Boolean) property of JointMotor")]
    [VisualLogicBlock("freeSpin", "UnityEngine/JointMotor", ParentName = "JointMotor Set")]
    public class JointMotorfreeSpinSet : LogicBlock
    {
        public Variable JointMotorIn;
        public Variable freeSpinIn;
        public Variable JointMotorOut;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            var pJointMotor = (JointMotor)JointMotorIn.Value;
            // The bool cast unboxes and throws on null, so freeSpinIn must be wired to a bool
            // value before this block is entered.
            pJointMotor.freeSpin = (bool)freeSpinIn.Value;
            JointMotorOut.Value = pJointMotor;
            ActivateTrigger();
            ActivateCustomTriggers();
        }
        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
    /// <summary>
    /// Return connectedBody (Rigidbody2D) property of Joint2D
    /// </summary>
    [VisualLogicBlockDescription(
        "Return connectedBody (Rigidbody2D) property of Joint2D")]
    [VisualLogicBlock("connectedBody", "UnityEngine/Joint2D", ParentName = "Joint2D Get")]
    public class Joint2DconnectedBodyGet : LogicBlock
    {
        /// <summary>
        /// Joint2D is a class, so these blocks use the as-cast and null check with an Error
        /// trigger, unlike the JointMotor blocks above.
        /// </summary>
        public Variable Joint2DIn;
        public Variable connectedbodyOut;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // A wrong-typed input also becomes null here and is reported as "Joint2D is NULL".
            Joint2D pJoint2D = Joint2DIn.Value as Joint2D;
            bool bConversionStatus = (pJoint2D != null);
            if (!bConversionStatus)
            {
                errorMessage.Value = "Joint2D is NULL";
                ActivateTrigger("Error");
                return;
            }
            if (bConversionStatus)
            {
                // Whatever connectedBody returns, including null, is stored and the success path
                // is taken; only a missing joint leads to Error.
                connectedbodyOut.Value = pJoint2D.connectedBody;
                ActivateTrigger();
            }
        }
    }
    /// <summary>
    /// Sets connectedBody (Rigidbody2D) property of Joint2D
    /// </summary>
    [VisualLogicBlockDescription(
        "Sets connectedBody (Rigidbody2D) property of Joint2D")]
    [VisualLogicBlock("connectedBody", "UnityEngine/Joint2D", ParentName = "Joint2D Set")]
    public class Joint2DconnectedBodySet : LogicBlock
    {
        public Variable Joint2DIn;
        public Variable connectedBodyIn;
        public Variable Joint2DOut;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            Joint2D pJoint2D = Joint2DIn.Value as Joint2D;
            bool bConversionStatus = (pJoint2D != null);
            if (!bConversionStatus)
            {
                errorMessage.Value = "Joint2D is NULL";
                ActivateTrigger("Error");
                return;
            }
            if (bConversionStatus)
            {
                // The Rigidbody2D cast lets a null input through, so a null connectedBodyIn is
                // assigned as null; a value of another type throws InvalidCastException.
                pJoint2D.connectedBody = (Rigidbody2D)connectedBodyIn.Value;
                // Since Joint2D is a reference type, Joint2DIn and Joint2DOut then refer to the
                // same modified component.
                Joint2DOut.Value = pJoint2D;
                ActivateTrigger();
            }
        }
    }
    /// <summary>
    /// Return collideConnected (Boolean) property of Joint2D
    /// </summary>
    [VisualLogicBlockDescription(
        "Return collideConnected (Boolean) property of Joint2D")]
    [VisualLogicBlock("collideConnected", "UnityEngine/Joint2D", ParentName = "Joint2D Get")]
    public class Joint2DcollideConnectedGet : LogicBlock
    {
        public Variable Joint2DIn;
        public Variable collideconnectedOut;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            Joint2D pJoint2D = Joint2DIn.Value as Joint2D;
            bool bConversionStatus = (pJoint2D != null);
            if (!bConversionStatus)
            {
                errorMessage.Value = "Joint2D is NULL";
                ActivateTrigger("Error");
                return;
            }
            if (bConversionStatus)
            {
                // collideConnected is read as a bool and stored boxed; as in the other getters,
                // nothing is written back to the joint.
                collideconnectedOut.Value = pJoint2D.collideConnected;
                ActivateTrigger();
            }
        }
    }
}
