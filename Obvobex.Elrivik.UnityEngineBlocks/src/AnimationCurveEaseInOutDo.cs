/*
 * Wraps the static AnimationCurve.EaseInOut. In reads start and end time/value floats, builds a
 * two-key curve into result and echoes all four inputs. It then fires the unnamed trigger,
 * followed by any custom triggers. No Error trigger is registered and nothing is checked, so a bad
 * input surfaces as an exception.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {
    [VisualLogicBlockDescription("AnimationCurve.EaseInOut()\r\n\r\nInput parameters:\r\n - timeStart (Single)\r\n - valueStart (Single)\r\n - timeEnd (Single)\r\n - valueEnd (Single)\r\n\r\nOutput parameters:\r\n - timeStart (Single)\r\n - valueStart (Single)\r\n - timeEnd (Single)\r\n - valueEnd (Single)\r\n - result (AnimationCurve)\r\n")]
    [VisualLogicBlock("EaseInOut", "UnityEngine/AnimationCurve", ParentName = "AnimationCurve Do")]
    public class AnimationCurveEaseInOutDo : LogicBlock {
        public Variable timeStartIn;

        public Variable timeStartOut;

        public Variable valueStartIn;

        public Variable valueStartOut;

        public Variable timeEndIn;

        public Variable timeEndOut;

        public Variable valueEndIn;

        public Variable valueEndOut;

        public Variable result;

        public override void OnInitializeDefaultData() {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In() {
            // Each input must be a boxed float. For example, (0, 0, 2, 4) gives keys at (0, 0) and
            // (2, 4) with flat tangents, so evaluating at time 1 returns 2.
            result.Value = AnimationCurve.EaseInOut((float)timeStartIn.Value, (float)valueStartIn.Value, (float)timeEndIn.Value, (float)valueEndIn.Value);

            timeStartOut.Value = timeStartIn.Value;

            valueStartOut.Value = valueStartIn.Value;

            timeEndOut.Value = timeEndIn.Value;

            valueEndOut.Value = valueEndIn.Value;
            ActivateTrigger();

            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers() {
            return true;
        }
    }
}
