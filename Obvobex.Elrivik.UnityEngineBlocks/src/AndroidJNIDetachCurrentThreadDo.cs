/*
 * Wraps Unity's AndroidJNI.DetachCurrentThread as a visual logic block with no inputs. Entering In
 * stores the call's integer return in result, then fires the default trigger and then the custom
 * triggers.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(@"AndroidJNI.DetachCurrentThread()

Output parameters:
 - result (Int32)
")]
    [VisualLogicBlock("DetachCurrentThread", "UnityEngine/AndroidJNI", ParentName = "AndroidJNI Do")]
    public class AndroidJNIDetachCurrentThreadDo : LogicBlock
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
            // The return code goes to the graph as is. This block has no Error path, so a caller
            // must inspect result to notice a failure.
            result.Value = global::UnityEngine.AndroidJNI.DetachCurrentThread();
            ActivateTrigger();
            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
