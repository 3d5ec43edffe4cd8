/*
 * Exposes UnityEngine.Input to a visual logic graph as small blocks of three kinds, grouped by the
 * ParentName given in each VisualLogicBlock attribute. "Input Get" blocks have no entry trigger:
 * each holds one Variable whose value is written by a named delegate that reads the matching Input
 * property when invoked. "Input Set" blocks, on their entry trigger, cast their Variable, assign
 * it to a writable Input property, then fire "Exit" and any custom triggers. "Input Do" blocks
 * call an Input method, copy the input argument to an output, store the result, and then either
 * fire "Exit" or branch to TRUE or FALSE. Blocks share no state with each other beyond Input
 * itself.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using System;
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;

    /// <summary>
    /// A Get block has no entry trigger and registers no output triggers; its only job is to supply
    /// a value when the Variable below is read.
    /// </summary>
    [VisualLogicBlockDescription("Return anyKeyDown (Boolean) property of Input"), VisualLogicBlock("anyKeyDown", "UnityEngine/Input", ParentName="Input Get")]
    public class InputanyKeyDownGet : LogicBlock
    {
        /// <summary>
        /// The delegate is named by string, so it must match the method name below exactly; the
        /// compiler does not check this, and renaming only one of them breaks the link.
        /// </summary>
        [ParameterEvents(OnGetValueDelegate="anyKeyDownOut_onGetValue")]
        public Variable anyKeyDown;

        /// <summary>
        /// Nothing is cached on the block: each call writes the current Input.anyKeyDown into args.
        /// </summary>
        public void anyKeyDownOut_onGetValue(VariableEventArgs args)
        {
            // This is true only in the frame a key or mouse button first goes down, so a read on
            // any later frame while it is still held gives false.
            args.variableValue = Input.anyKeyDown;
        }
    }

    /// <summary>
    /// Same pattern as the block above: the value is read from Input each time the delegate runs.
    /// </summary>
    [VisualLogicBlock("inputString", "UnityEngine/Input", ParentName="Input Get"), VisualLogicBlockDescription("Return inputString (String) property of Input")]
    public class InputinputStringGet : LogicBlock
    {
        [ParameterEvents(OnGetValueDelegate="inputStringOut_onGetValue")]
        public Variable inputString;

        public void inputStringOut_onGetValue(VariableEventArgs args)
        {
            // Holds only the characters typed during the current frame, so it is an empty string
            // on frames with no typing.
            args.variableValue = Input.inputString;
        }
    }

    /// <summary>
    /// Reads the device's current acceleration vector, which is a Vector3 rather than a scalar.
    /// </summary>
    [VisualLogicBlock("acceleration", "UnityEngine/Input", ParentName="Input Get"), VisualLogicBlockDescription("Return acceleration (Vector3) property of Input")]
    public class InputaccelerationGet : LogicBlock
    {
        [ParameterEvents(OnGetValueDelegate="accelerationOut_onGetValue")]
        public Variable acceleration;

        public void accelerationOut_onGetValue(VariableEventArgs args)
        {
            // The Vector3 is placed into args as is; consumers of the Variable receive a Vector3.
            args.variableValue = Input.acceleration;
        }
    }

    /// <summary>
    /// Pairs with the accelerationEventCount block below; a graph can read the count and the array
    /// separately.
    /// </summary>
    [VisualLogicBlockDescription("Return accelerationEvents (AccelerationEvent[]) property of Input"), VisualLogicBlock("accelerationEvents", "UnityEngine/Input", ParentName="Input Get")]
    public class InputaccelerationEventsGet : LogicBlock
    {
        [ParameterEvents(OnGetValueDelegate="accelerationEventsOut_onGetValue")]
        public Variable accelerationEvents;

        public void accelerationEventsOut_onGetValue(VariableEventArgs args)
        {
            // The array is taken from Input on each call, so two reads on different frames can
            // differ in length.
            args.variableValue = Input.accelerationEvents;
        }
    }

    /// <summary>
    /// Supplies the number of acceleration events as an Int32.
    /// </summary>
    [VisualLogicBlockDescription("Return accelerationEventCount (Int32) property of Input"), VisualLogicBlock("accelerationEventCount", "UnityEngine/Input", ParentName="Input Get")]
    public class InputaccelerationEventCountGet : LogicBlock
    {
        [ParameterEvents(OnGetValueDelegate="accelerationEventCountOut_onGetValue")]
        public Variable accelerationEventCount;

        public void accelerationEventCountOut_onGetValue(VariableEventArgs args)
        {
            // For example, three samples in a frame give 3 here, and the accelerationEvents array
            // above then has length 3.
            args.variableValue = Input.accelerationEventCount;
        }
    }

    /// <summary>
    /// Supplies the whole Touch array; touchCount below gives just its size.
    /// </summary>
    [VisualLogicBlock("touches", "UnityEngine/Input", ParentName="Input Get"), VisualLogicBlockDescription("Return touches (Touch[]) property of Input")]
    public class InputtouchesGet : LogicBlock
    {
        [ParameterEvents(OnGetValueDelegate="touchesOut_onGetValue")]
        public Variable touches;

        public void touchesOut_onGetValue(VariableEventArgs args)
        {
            // Read fresh on each call, so the array reflects the frame in which the Variable is
            // read.
            args.variableValue = Input.touches;
        }
    }

    /// <summary>
    /// Companion to the touches block.
    /// </summary>
    [VisualLogicBlockDescription("Return touchCount (Int32) property of Input"), VisualLogicBlock("touchCount", "UnityEngine/Input", ParentName="Input Get")]
    public class InputtouchCountGet : LogicBlock
    {
        [ParameterEvents(OnGetValueDelegate="touchCountOut_onGetValue")]
        public Variable touchCount;

        public void touchCountOut_onGetValue(VariableEventArgs args)
        {
            // With two fingers on the screen this is 2; with none it is 0.
            args.variableValue = Input.touchCount;
        }
    }

    /// <summary>
    /// Shares the display name "multiTouchEnabled" with the Set block below; the two are told apart
    /// only by ParentName "Input Get" versus "Input Set".
    /// </summary>
    [VisualLogicBlockDescription("Return multiTouchEnabled (Boolean) property of Input"), VisualLogicBlock("multiTouchEnabled", "UnityEngine/Input", ParentName="Input Get")]
    public class InputmultiTouchEnabledGet : LogicBlock
    {
        [ParameterEvents(OnGetValueDelegate="multiTouchEnabledOut_onGetValue")]
        public Variable multiTouchEnabled;

        public void multiTouchEnabledOut_onGetValue(VariableEventArgs args)
        {
            // Reports the current flag, including any change made earlier by the Set block.
            args.variableValue = Input.multiTouchEnabled;
        }
    }

    /// <summary>
    /// A Set block: work happens only when its entry trigger runs, not when a Variable is read.
    /// </summary>
    [VisualLogicBlock("multiTouchEnabled", "UnityEngine/Input", ParentName="Input Set"), VisualLogicBlockDescription("Sets multiTouchEnabled (Boolean) property of Input")]
    public class InputmultiTouchEnabledSet : LogicBlock
    {
        /// <summary>
        /// Carries no Parameter attribute, unlike the result fields of the Do blocks further down.
        /// </summary>
        public Variable multiTouchEnabled;

        /// <summary>
        /// Marks In as the block's entry point in the graph.
        /// </summary>
        [EntryTrigger]
        public void In()
        {
            // The cast runs before the assignment, so if Value cannot be cast to bool the
            // exception leaves Input.multiTouchEnabled unchanged and no trigger fires.
            Input.multiTouchEnabled = (bool) this.multiTouchEnabled.Value;
            // Triggers fire only after the property is written, so anything they start already
            // sees the new setting.
            this.ActivateTrigger();
            this.ActivateCustomTriggers();
        }

        /// <summary>
        /// Returning true goes with the ActivateCustomTriggers call in In; the Do blocks with TRUE
        /// and FALSE outputs override neither.
        /// </summary>
        public override bool GetUseCustomTriggers()
        {
            return true;
        }

        /// <summary>
        /// Registers the single "Exit" output trigger that every Set block and every non-branching
        /// Do block in this namespace uses.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
        }
    }

    [VisualLogicBlockDescription("Return location (LocationService) property of Input"), VisualLogicBlock("location", "UnityEngine/Input", ParentName="Input Get")]
    public class InputlocationGet : LogicBlock
    {
        [ParameterEvents(OnGetValueDelegate="locationOut_onGetValue")]
        public Variable location;

        public void locationOut_onGetValue(VariableEventArgs args)
        {
            args.variableValue = Input.location;
        }
    }

    [VisualLogicBlock("compass", "UnityEngine/Input", ParentName="Input Get"), VisualLogicBlockDescription("Return compass (Compass) property of Input")]
    public class InputcompassGet : LogicBlock
    {
        [ParameterEvents(OnGetValueDelegate="compassOut_onGetValue")]
        public Variable compass;

        public void compassOut_onGetValue(VariableEventArgs args)
        {
            args.variableValue = Input.compass;
        }
    }

    [VisualLogicBlock("deviceOrientation", "UnityEngine/Input", ParentName="Input Get"), VisualLogicBlockDescription("Return deviceOrientation (DeviceOrientation) property of Input")]
    public class InputdeviceOrientationGet : LogicBlock
    {
        [ParameterEvents(OnGetValueDelegate="deviceOrientationOut_onGetValue")]
        public Variable deviceOrientation;

        public void deviceOrientationOut_onGetValue(VariableEventArgs args)
        {
            args.variableValue = Input.deviceOrientation;
        }
    }

    /// <summary>
    /// Get half of a Get and Set pair named "imeCompositionMode".
    /// </summary>
    [VisualLogicBlock("imeCompositionMode", "UnityEngine/Input", ParentName="Input Get"), VisualLogicBlockDescription("Return imeCompositionMode (IMECompositionMode) property of Input")]
    public class InputimeCompositionModeGet : LogicBlock
    {
        [ParameterEvents(OnGetValueDelegate="imeCompositionModeOut_onGetValue")]
        public Variable imeCompositionMode;

        public void imeCompositionModeOut_onGetValue(VariableEventArgs args)
        {
            // Returns the IMECompositionMode enum value itself, not an int.
            args.variableValue = Input.imeCompositionMode;
        }
    }

    /// <summary>
    /// Writes the IME composition mode, then continues through "Exit".
    /// </summary>
    [VisualLogicBlock("imeCompositionMode", "UnityEngine/Input", ParentName="Input Set"), VisualLogicBlockDescription("Sets imeCompositionMode (IMECompositionMode) property of Input")]
    public class InputimeCompositionModeSet : LogicBlock
    {
        /// <summary>
        /// Must hold a value that can be cast to IMECompositionMode for In to succeed.
        /// </summary>
        public Variable imeCompositionMode;

        [EntryTrigger]
        public void In()
        {
            // An explicit enum cast: the value is cast and assigned before either trigger call.
            Input.imeCompositionMode = (UnityEngine.IMECompositionMode) this.imeCompositionMode.Value;
            this.ActivateTrigger();
            this.ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }

        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
        }
    }

    /// <summary>
    /// Supplies the text currently being composed through the IME.
    /// </summary>
    [VisualLogicBlock("compositionString", "UnityEngine/Input", ParentName="Input Get"), VisualLogicBlockDescription("Return compositionString (String) property of Input")]
    public class InputcompositionStringGet : LogicBlock
    {
        [ParameterEvents(OnGetValueDelegate="compositionStringOut_onGetValue")]
        public Variable compositionString;

        public void compositionStringOut_onGetValue(VariableEventArgs args)
        {
            // Read on each call, so it tracks the composition while it is still being typed.
            args.variableValue = Input.compositionString;
        }
    }

    /// <summary>
    /// Read-only flag with no Set counterpart here.
    /// </summary>
    [VisualLogicBlockDescription("Return imeIsSelected (Boolean) property of Input"), VisualLogicBlock("imeIsSelected", "UnityEngine/Input", ParentName="Input Get")]
    public class InputimeIsSelectedGet : LogicBlock
    {
        [ParameterEvents(OnGetValueDelegate="imeIsSelectedOut_onGetValue")]
        public Variable imeIsSelected;

        public void imeIsSelectedOut_onGetValue(VariableEventArgs args)
        {
            args.variableValue = Input.imeIsSelected;
        }
    }

    /// <summary>
    /// Get half of the compositionCursorPos pair; the Set block below writes the same property.
    /// </summary>
    [VisualLogicBlock("compositionCursorPos", "UnityEngine/Input", ParentName="Input Get"), VisualLogicBlockDescription("Return compositionCursorPos (Vector2) property of Input")]
    public class InputcompositionCursorPosGet : LogicBlock
    {
        [ParameterEvents(OnGetValueDelegate="compositionCursorPosOut_onGetValue")]
        public Variable compositionCursorPos;

        public void compositionCursorPosOut_onGetValue(VariableEventArgs args)
        {
            // Returns a Vector2 position.
            args.variableValue = Input.compositionCursorPos;
        }
    }

    /// <summary>
    /// Same structure as the other Set blocks: cast, assign, then "Exit" and custom triggers.
    /// </summary>
    [VisualLogicBlock("compositionCursorPos", "UnityEngine/Input", ParentName="Input Set"), VisualLogicBlockDescription("Sets compositionCursorPos (Vector2) property of Input")]
    public class InputcompositionCursorPosSet : LogicBlock
    {
        public Variable compositionCursorPos;

        [EntryTrigger]
        public void In()
        {
            // The Variable must hold a Vector2; any other content makes the cast fail before Input
            // is touched.
            Input.compositionCursorPos = (Vector2) this.compositionCursorPos.Value;
            this.ActivateTrigger();
            this.ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }

        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
        }
    }

    /// <summary>
    /// A Do block with one input, an echoed output and a result, continuing through "Exit" rather
    /// than branching.
    /// </summary>
    [VisualLogicBlock("GetAxis", "UnityEngine/Input", ParentName="Input Do"), VisualLogicBlockDescription("Input.GetAxis()\r\n\r\nInput parameters:\r\n - axisName (String)\r\n\r\nOutput parameters:\r\n - axisName (String)\r\n - result (Single)\r\n")]
    public class InputGetAxisDo : LogicBlock
    {
        /// <summary>
        /// Axis name passed to Input.GetAxis.
        /// </summary>
        public Variable axisNameIn;
        /// <summary>
        /// Receives a copy of axisNameIn, so blocks further along can reuse the name without wiring
        /// back to the source.
        /// </summary>
        public Variable axisNameOut;
        /// <summary>
        /// Receives the Single value returned by the call.
        /// </summary>
        public Variable result;

        [EntryTrigger]
        public void In()
        {
            // For example, with "Horizontal" as the input and the stick pushed halfway right,
            // result becomes 0.5 and the next line copies "Horizontal" to axisNameOut.
            this.result.Value = Input.GetAxis((string) this.axisNameIn.Value);
            this.axisNameOut.Value = this.axisNameIn.Value;
            // Both outputs are written before the triggers run, so work started from "Exit" can
            // read this call's values rather than the previous ones.
            this.ActivateTrigger();
            this.ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }

        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
        }
    }

    /// <summary>
    /// Same shape as the GetAxis block; only the Input method differs.
    /// </summary>
    [VisualLogicBlock("GetAxisRaw", "UnityEngine/Input", ParentName="Input Do"), VisualLogicBlockDescription("Input.GetAxisRaw()\r\n\r\nInput parameters:\r\n - axisName (String)\r\n\r\nOutput parameters:\r\n - axisName (String)\r\n - result (Single)\r\n")]
    public class InputGetAxisRawDo : LogicBlock
    {
        public Variable axisNameIn;
        public Variable axisNameOut;
        public Variable result;

        [EntryTrigger]
        public void In()
        {
            // Unlike GetAxis, the raw value is not smoothed: holding a key bound to the axis gives
            // 1 at once here, while GetAxis climbs toward 1 over several frames.
            this.result.Value = Input.GetAxisRaw((string) this.axisNameIn.Value);
            // Echoes the axis name in the same way as the GetAxis block.
            this.axisNameOut.Value = this.axisNameIn.Value;
            this.ActivateTrigger();
            this.ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }

        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
        }
    }

    /// <summary>
    /// Branching Do block: it picks one of two output triggers based on the button's state instead
    /// of firing "Exit".
    /// </summary>
    [VisualLogicBlock("GetButton", "UnityEngine/Input", ParentName="Input Do"), VisualLogicBlockDescription("Input.GetButton()\r\n\r\nInput parameters:\r\n - buttonName (String)\r\n\r\nOutput parameters:\r\n - buttonName (String)\r\n - result (Boolean)\r\n")]
    public class InputGetButtonDo : LogicBlock
    {
        public Variable buttonNameIn;
        public Variable buttonNameOut;
        /// <summary>
        /// The attribute declares result as a bool output named "result", matching the cast in the
        /// branch below.
        /// </summary>
        [Parameter(VariableType.VAR_OUT, typeof(bool), Name="result")]
        public Variable result;

        [EntryTrigger]
        public void In()
        {
            // True while the named button is held down.
            this.result.Value = Input.GetButton((string) this.buttonNameIn.Value);
            this.buttonNameOut.Value = this.buttonNameIn.Value;
            // The branch reads back result.Value instead of a local, so it relies on Value
            // returning the bool just stored.
            if ((bool) this.result.Value)
            {
                // The no-argument call is the path this block takes when the button is held.
                this.ActivateTrigger();
            }
            else
            {
                // Names "FALSE" explicitly; this is the only way the false path is reached.
                this.ActivateTrigger("FALSE");
            }
        }

        /// <summary>
        /// Registers both branch triggers; no "Exit" trigger exists on this block, and custom
        /// triggers are never activated.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("TRUE");
            this.RegisterOutputTrigger("FALSE");
        }
    }

    /// <summary>
    /// Same as GetButton, but the result is true only in the frame the button goes down.
    /// </summary>
    [VisualLogicBlockDescription("Input.GetButtonDown()\r\n\r\nInput parameters:\r\n - buttonName (String)\r\n\r\nOutput parameters:\r\n - buttonName (String)\r\n - result (Boolean)\r\n"), VisualLogicBlock("GetButtonDown", "UnityEngine/Input", ParentName="Input Do")]
    public class InputGetButtonDownDo : LogicBlock
    {
        public Variable buttonNameIn;
        public Variable buttonNameOut;
        [Parameter(VariableType.VAR_OUT, typeof(bool), Name="result")]
        public Variable result;

        [EntryTrigger]
        public void In()
        {
            // Pressing "Fire1" makes this true for one frame; a run on the next frame while the
            // button is still held goes to FALSE.
            this.result.Value = Input.GetButtonDown((string) this.buttonNameIn.Value);
            this.buttonNameOut.Value = this.buttonNameIn.Value;
            if ((bool) this.result.Value)
            {
                this.ActivateTrigger();
            }
            else
            {
                this.ActivateTrigger("FALSE");
            }
        }

        /// <summary>
        /// Registers the same two branch triggers as GetButton.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("TRUE");
            this.RegisterOutputTrigger("FALSE");
        }
    }

    /// <summary>
    /// Mirror of GetButtonDown: true only in the frame the button is released.
    /// </summary>
    [VisualLogicBlock("GetButtonUp", "UnityEngine/Input", ParentName="Input Do"), VisualLogicBlockDescription("Input.GetButtonUp()\r\n\r\nInput parameters:\r\n - buttonName (String)\r\n\r\nOutput parameters:\r\n - buttonName (String)\r\n - result (Boolean)\r\n")]
    public class InputGetButtonUpDo : LogicBlock
    {
        public Variable buttonNameIn;
        public Variable buttonNameOut;
        [Parameter(VariableType.VAR_OUT, typeof(bool), Name="result")]
        public Variable result;

        [EntryTrigger]
        public void In()
        {
            // A button that stays up reports false on every frame except the one where it was
            // released.
            this.result.Value = Input.GetButtonUp((string) this.buttonNameIn.Value);
            this.buttonNameOut.Value = this.buttonNameIn.Value;
            if ((bool) this.result.Value)
            {
                this.ActivateTrigger();
            }
            else
            {
                this.ActivateTrigger("FALSE");
            }
        }

        /// <summary>
        /// Same TRUE and FALSE pair as the other button blocks.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("TRUE");
            this.RegisterOutputTrigger("FALSE");
        }
    }

    /// <summary>
    /// Key test by name; the KeyCode version follows and uses the same display name "GetKey".
    /// </summary>
    [VisualLogicBlock("GetKey", "UnityEngine/Input", ParentName="Input Do"), VisualLogicBlockDescription("Input.GetKey()\r\n\r\nInput parameters:\r\n - name (String)\r\n\r\nOutput parameters:\r\n - name (String)\r\n - result (Boolean)\r\n")]
    public class InputGetKeyDo : LogicBlock
    {
        /// <summary>
        /// Input and output are both called "name" and are told apart only by VAR_IN versus
        /// VAR_OUT.
        /// </summary>
        [Parameter(VariableType.VAR_IN, typeof(string), Name="name")]
        public Variable nameIn;
        [Parameter(VariableType.VAR_OUT, typeof(string), Name="name")]
        public Variable nameOut;
        [Parameter(VariableType.VAR_OUT, typeof(bool), Name="result")]
        public Variable result;

        [EntryTrigger]
        public void In()
        {
            // True on every frame the named key is held, so a graph that runs this each frame
            // follows TRUE for as long as the key is down.
            this.result.Value = Input.GetKey((string) this.nameIn.Value);
            this.nameOut.Value = this.nameIn.Value;
            // Same TRUE or FALSE routing as the button blocks.
            if ((bool) this.result.Value)
            {
                this.ActivateTrigger();
            }
            else
            {
                this.ActivateTrigger("FALSE");
            }
        }

        /// <summary>
        /// Branch triggers only; there is no "Exit" on this block.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("TRUE");
            this.RegisterOutputTrigger("FALSE");
        }
    }

    /// <summary>
    /// Has the same display name and category as InputGetKeyDo; only the class name, the
    /// description and the KeyCode input tell them apart.
    /// </summary>
    [VisualLogicBlock("GetKey", "UnityEngine/Input", ParentName="Input Do"), VisualLogicBlockDescription("Input.GetKey()\r\n\r\nInput parameters:\r\n - key (KeyCode)\r\n\r\nOutput parameters:\r\n - key (KeyCode)\r\n - result (Boolean)\r\n")]
    public class InputGetKeyDo1 : LogicBlock
    {
        /// <summary>
        /// Must hold a value that can be cast to KeyCode.
        /// </summary>
        public Variable keyIn;
        public Variable keyOut;
        [Parameter(VariableType.VAR_OUT, typeof(bool), Name="result")]
        public Variable result;

        [EntryTrigger]
        public void In()
        {
            // Unlike the string version, the key is given as a KeyCode, so it cannot carry a
            // misspelled name.
            this.result.Value = Input.GetKey((KeyCode) this.keyIn.Value);
            // Echoes the key unchanged, in the same way the string version echoes its name.
            this.keyOut.Value = this.keyIn.Value;
            if ((bool) this.result.Value)
            {
                this.ActivateTrigger();
            }
            else
            {
                this.ActivateTrigger("FALSE");
            }
        }

        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("TRUE");
            this.RegisterOutputTrigger("FALSE");
        }
    }

    /// <summary>
    /// String-named key test that is true only in the frame the key goes down.
    /// </summary>
    [VisualLogicBlock("GetKeyDown", "UnityEngine/Input", ParentName="Input Do"), VisualLogicBlockDescription("Input.GetKeyDown()\r\n\r\nInput parameters:\r\n - name (String)\r\n\r\nOutput parameters:\r\n - name (String)\r\n - result (Boolean)\r\n")]
    public class InputGetKeyDownDo : LogicBlock
    {
        /// <summary>
        /// Same in and out pair called "name" as in InputGetKeyDo.
        /// </summary>
        [Parameter(VariableType.VAR_IN, typeof(string), Name="name")]
        public Variable nameIn;
        [Parameter(VariableType.VAR_OUT, typeof(string), Name="name")]
        public Variable nameOut;
        [Parameter(VariableType.VAR_OUT, typeof(bool), Name="result")]
        public Variable result;

        [EntryTrigger]
        public void In()
        {
            // Holding the key gives true for one frame and false afterwards, routing to FALSE
            // until the key is pressed again.
            this.result.Value = Input.GetKeyDown((string) this.nameIn.Value);
            this.nameOut.Value = this.nameIn.Value;
            if ((bool) this.result.Value)
            {
                this.ActivateTrigger();
            }
            else
            {
                this.ActivateTrigger("FALSE");
            }
        }

        /// <summary>
        /// Registers the branch triggers this block uses.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("TRUE");
            this.RegisterOutputTrigger("FALSE");
        }
    }

    /// <summary>
    /// KeyCode twin of the block above, sharing its display name "GetKeyDown".
    /// </summary>
    [VisualLogicBlockDescription("Input.GetKeyDown()\r\n\r\nInput parameters:\r\n - key (KeyCode)\r\n\r\nOutput parameters:\r\n - key (KeyCode)\r\n - result (Boolean)\r\n"), VisualLogicBlock("GetKeyDown", "UnityEngine/Input", ParentName="Input Do")]
    public class InputGetKeyDownDo1 : LogicBlock
    {
        public Variable keyIn;
        public Variable keyOut;
        [Parameter(VariableType.VAR_OUT, typeof(bool), Name="result")]
        public Variable result;

        [EntryTrigger]
        public void In()
        {
            // Casts to KeyCode before the call; a wrong type fails here before any output is
            // written.
            this.result.Value = Input.GetKeyDown((KeyCode) this.keyIn.Value);
            this.keyOut.Value = this.keyIn.Value;
            if ((bool) this.result.Value)
            {
                this.ActivateTrigger();
            }
            else
            {
                this.ActivateTrigger("FALSE");
            }
        }

        /// <summary>
        /// Same TRUE and FALSE registration as the string version.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("TRUE");
            this.RegisterOutputTrigger("FALSE");
        }
    }

    /// <summary>
    /// String-named key test that is true only in the frame the key is released.
    /// </summary>
    [VisualLogicBlockDescription("Input.GetKeyUp()\r\n\r\nInput parameters:\r\n - name (String)\r\n\r\nOutput parameters:\r\n - name (String)\r\n - result (Boolean)\r\n"), VisualLogicBlock("GetKeyUp", "UnityEngine/Input", ParentName="Input Do")]
    public class InputGetKeyUpDo : LogicBlock
    {
        [Parameter(VariableType.VAR_IN, typeof(string), Name="name")]
        public Variable nameIn;
        [Parameter(VariableType.VAR_OUT, typeof(string), Name="name")]
        public Variable nameOut;
        [Parameter(VariableType.VAR_OUT, typeof(bool), Name="result")]
        public Variable result;

        [EntryTrigger]
        public void In()
        {
            // The result is false on the frames where the key is simply held, and true on the
            // frame where it is let go.
            this.result.Value = Input.GetKeyUp((string) this.nameIn.Value);
            this.nameOut.Value = this.nameIn.Value;
            if ((bool) this.result.Value)
            {
                this.ActivateTrigger();
            }
            else
            {
                this.ActivateTrigger("FALSE");
            }
        }

        /// <summary>
        /// Branch triggers only.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("TRUE");
            this.RegisterOutputTrigger("FALSE");
        }
    }

    /// <summary>
    /// KeyCode twin of the GetKeyUp block above.
    /// </summary>
    [VisualLogicBlock("GetKeyUp", "UnityEngine/Input", ParentName="Input Do"), VisualLogicBlockDescription("Input.GetKeyUp()\r\n\r\nInput parameters:\r\n - key (KeyCode)\r\n\r\nOutput parameters:\r\n - key (KeyCode)\r\n - result (Boolean)\r\n")]
    public class InputGetKeyUpDo1 : LogicBlock
    {
        public Variable keyIn;
        public Variable keyOut;
        [Parameter(VariableType.VAR_OUT, typeof(bool), Name="result")]
        public Variable result;

        [EntryTrigger]
        public void In()
        {
            // Same release-frame logic as the string version, keyed by KeyCode.
            this.result.Value = Input.GetKeyUp((KeyCode) this.keyIn.Value);
            this.keyOut.Value = this.keyIn.Value;
            if ((bool) this.result.Value)
            {
                this.ActivateTrigger();
            }
            else
            {
                this.ActivateTrigger("FALSE");
            }
        }

        /// <summary>
        /// Same branch registration as the other key blocks.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("TRUE");
            this.RegisterOutputTrigger("FALSE");
        }
    }

    /// <summary>
    /// Do block with no input, only a result, continuing through "Exit".
    /// </summary>
    [VisualLogicBlock("GetJoystickNames", "UnityEngine/Input", ParentName="Input Do"), VisualLogicBlockDescription("Input.GetJoystickNames()\r\n\r\nOutput parameters:\r\n - result (String[])\r\n")]
    public class InputGetJoystickNamesDo : LogicBlock
    {
        /// <summary>
        /// Receives the String[] returned by Input.GetJoystickNames.
        /// </summary>
        public Variable result;

        [EntryTrigger]
        public void In()
        {
            // The array is requested again each time the entry trigger runs, so connecting or
            // removing a controller changes what later runs see.
            this.result.Value = Input.GetJoystickNames();
            // Fires after result is set, in the same order as the other "Exit" blocks.
            this.ActivateTrigger();
            this.ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }

        /// <summary>
        /// Registers "Exit", the only output trigger of this block.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
        }
    }
}
