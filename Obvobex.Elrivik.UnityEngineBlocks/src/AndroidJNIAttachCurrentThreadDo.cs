/*
 * Wraps Unity's AndroidJNI.AttachCurrentThread as a visual logic block with no inputs. Entering In
 * stores the call's integer return in result, then fires the default trigger and then the custom
 * triggers.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(@"AndroidJNI.AttachCurrentThread()

Output parameters:
 - result (Int32)
")]
    [VisualLogicBlock("AttachCurrentThread", "UnityEngine/AndroidJNI", ParentName = "AndroidJNI Do")]
    public class AndroidJNIAttachCurrentThreadDo : LogicBlock
    {
        [Parameter(VariableType.Out, typeof(int), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            // The return code is passed through unchanged. Nothing here tells success from
            // failure, and the block registers no Error trigger.
            result.Value = global::UnityEngine.AndroidJNI.AttachCurrentThread();
            ActivateTrigger();
            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
