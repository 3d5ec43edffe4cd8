/*
 * Wraps the single-argument GUIText.HitTest(Vector3) as a branching visual logic block. In reads
 * the GUIText and a screen position, and stores in result whether the position falls on the
 * GUIText. It passes the position through to screenPositionOut, then fires a trigger chosen by
 * that result.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("HitTest", "UnityEngine/GUIText", ParentName = "[Inherited] GUIText Do")]
    [VisualLogicBlockDescription("GUIText.HitTest()\r\n\r\nInput parameters:\r\n - GUIText Instance (GUIText)\r\n - screenPosition (Vector3)\r\n\r\nOutput parameters:\r\n - screenPosition (Vector3)\r\n - result (Boolean)\r\n")]
    public class GUITextHitTestDo1 : LogicBlock
    {
        [Parameter(VariableType.Input, typeof(GUIText), Name = "GUIText")]
        public Variable GUITextIn;
        [Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.Input, typeof(Vector3), Name = "screenPosition")]
        public Variable screenPositionIn;
        [Parameter(VariableType.Output, typeof(Vector3), Name = "screenPosition")]
        public Variable screenPositionOut;
        [Parameter(VariableType.Output, typeof(Boolean), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("TRUE");
            RegisterOutputTrigger("FALSE");
        }

        [EntryTrigger]
        public void In()
        {
            var guiTextIn = (GUIText)GUITextIn.Value;
            // Unboxing screenPositionIn to the Vector3 struct fails if it holds null or a value of
            // another type.
            result.Value = guiTextIn.HitTest((Vector3)screenPositionIn.Value);
            screenPositionOut.Value = screenPositionIn.Value;
            // True takes the parameterless ActivateTrigger call and false fires FALSE, so one
            // branch runs on each call.
            if ((Boolean)result.Value)
                ActivateTrigger();
            else
                ActivateTrigger("FALSE");
        }
    }
}
