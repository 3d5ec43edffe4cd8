/*
 * Wraps UnityEngine.Input calls as visual logic blocks under the Input Do parent, each run when
 * its In entry trigger fires. The mouse-button blocks register TRUE and FALSE as outputs, store
 * Unity's Boolean answer in result, echo button to buttonOut and then branch. A true result calls
 * ActivateTrigger with no name, and a false one calls ActivateTrigger("FALSE"). Those blocks
 * neither override GetUseCustomTriggers nor call ActivateCustomTriggers. The reset, acceleration
 * and touch blocks instead register Exit and fire both trigger calls.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// GetMouseButton is true on every frame the button is held. Button 0 is the primary button, 1
    /// the secondary and 2 the middle.
    /// </summary>
    [VisualLogicBlockAttribute("GetMouseButton", "UnityEngine/Input", ParentName="Input Do")]
    [VisualLogicBlockDescriptionAttribute("Input.GetMouseButton()\r\n\r\nInput parameters:\r\n - button (Int32)\r\n\r\nOutput parameters:\r\n - button (Int32)\r\n - result (Boolean)\r\n")]
    public class InputGetMouseButtonDo : LogicBlock
    {
        public Variable buttonIn ;
        public Variable buttonOut ;
        [Parameter(VariableType.Out, typeof(Boolean), Name = "result")]
        public Variable result ;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("TRUE");
            RegisterOutputTrigger("FALSE");
        }

        [EntryTrigger()]
        public void In()
        {
            // result is written before the branch, and the cast in the if reads back the value
            // just stored. For example, holding button 0 stores true and takes the first branch,
            // while a released button stores false and fires FALSE.
            result.Value = UnityEngine.Input.GetMouseButton((int)buttonIn.Value);
            buttonOut.Value = buttonIn.Value;
            if( (bool)result.Value )
            {
                ActivateTrigger();
            }
            else
            {
                ActivateTrigger("FALSE");
            }
        }
    }

    /// <summary>
    /// This is true only during the frame in which the button went down. A block run once per frame
    /// therefore takes the first branch once per press.
    /// </summary>
    [VisualLogicBlockAttribute("GetMouseButtonDown", "UnityEngine/Input", ParentName="Input Do")]
    [VisualLogicBlockDescriptionAttribute("Input.GetMouseButtonDown()\r\n\r\nInput parameters:\r\n - button (Int32)\r\n\r\nOutput parameters:\r\n - button (Int32)\r\n - result (Boolean)\r\n")]
    public class InputGetMouseButtonDownDo : LogicBlock
    {
        public Variable buttonIn ;
        public Variable buttonOut ;
        [Parameter(VariableType.Out, typeof(Boolean), Name = "result")]
        public Variable result ;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("TRUE");
            RegisterOutputTrigger("FALSE");
        }

        [EntryTrigger()]
        public void In()
        {
            result.Value = UnityEngine.Input.GetMouseButtonDown((int)buttonIn.Value);
            buttonOut.Value = buttonIn.Value;
            if( (bool)result.Value )
            {
                ActivateTrigger();
            }
            else
            {
                ActivateTrigger("FALSE");
            }
        }
    }

    /// <summary>
    /// This is true only during the frame in which the button was released.
    /// </summary>
    [VisualLogicBlockAttribute("GetMouseButtonUp", "UnityEngine/Input", ParentName="Input Do")]
    [VisualLogicBlockDescriptionAttribute("Input.GetMouseButtonUp()\r\n\r\nInput parameters:\r\n - button (Int32)\r\n\r\nOutput parameters:\r\n - button (Int32)\r\n - result (Boolean)\r\n")]
    public class InputGetMouseButtonUpDo : LogicBlock
    {
        public Variable buttonIn ;
        public Variable buttonOut ;
        [Parameter(VariableType.Out, typeof(Boolean), Name = "result")]
        public Variable result ;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("TRUE");
            RegisterOutputTrigger("FALSE");
        }

        [EntryTrigger()]
        public void In()
        {
            result.Value = UnityEngine.Input.GetMouseButtonUp((int)buttonIn.Value);
            buttonOut.Value = buttonIn.Value;
            if( (bool)result.Value )
            {
                ActivateTrigger();
            }
            else
            {
                ActivateTrigger("FALSE");
            }
        }
    }

    /// <summary>
    /// Unity resets every input axis to zero and clears button state for one frame.
    /// </summary>
    [VisualLogicBlockAttribute("ResetInputAxes", "UnityEngine/Input", ParentName="Input Do")]
    [VisualLogicBlockDescriptionAttribute("Input.ResetInputAxes()\r\n\r\n")]
    public class InputResetInputAxesDo : LogicBlock
    {
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger()]
        public void In()
        {
            UnityEngine.Input.ResetInputAxes();
            ActivateTrigger();
            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }

    /// <summary>
    /// index must be below Input.accelerationEventCount. An out-of-range index makes Unity throw,
    /// so neither indexOut nor the triggers are reached.
    /// </summary>
    [VisualLogicBlockAttribute("GetAccelerationEvent", "UnityEngine/Input", ParentName="Input Do")]
    [VisualLogicBlockDescriptionAttribute("Input.GetAccelerationEvent()\r\n\r\nInput parameters:\r\n - index (Int32)\r\n\r\nOutput parameters:\r\n - index (Int32)\r\n - result (AccelerationEvent)\r\n")]
    public class InputGetAccelerationEventDo : LogicBlock
    {
        [Parameter(VariableType.In, typeof(Int32), Name = "index")]
        public Variable indexIn ;
        [Parameter(VariableType.Out, typeof(Int32), Name = "index")]
        public Variable indexOut ;
        /// <summary>
        /// This field has no Parameter attribute. It receives the AccelerationEvent struct returned
        /// by Unity.
        /// </summary>
        public Variable result ;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger()]
        public void In()
        {
            result.Value = UnityEngine.Input.GetAccelerationEvent((int)indexIn.Value);
            indexOut.Value = indexIn.Value;
            ActivateTrigger();
            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }

    /// <summary>
    /// index must be below Input.touchCount, which is 0 when nothing touches the screen. In that
    /// case any index throws, and the block stops before indexOut and its triggers.
    /// </summary>
    [VisualLogicBlockAttribute("GetTouch", "UnityEngine/Input", ParentName="Input Do")]
    [VisualLogicBlockDescriptionAttribute("Input.GetTouch()\r\n\r\nInput parameters:\r\n - index (Int32)\r\n\r\nOutput parameters:\r\n - index (Int32)\r\n - result (Touch)\r\n")]
    public class InputGetTouchDo : LogicBlock
    {
        [Parameter(VariableType.In, typeof(Int32), Name = "index")]
        public Variable indexIn ;
        [Parameter(VariableType.Out, typeof(Int32), Name = "index")]
        public Variable indexOut ;
        public Variable result ;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger()]
        public void In()
        {
            result.Value = UnityEngine.Input.GetTouch((int)indexIn.Value);
            indexOut.Value = indexIn.Value;
            ActivateTrigger();
            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }

}
