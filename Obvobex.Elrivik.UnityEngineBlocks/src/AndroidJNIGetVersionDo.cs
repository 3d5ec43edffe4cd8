/*
 * Wraps Unity's AndroidJNI.GetVersion as a visual logic block with no inputs. In stores the
 * returned integer in result, then fires the default trigger and the custom triggers.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(@"AndroidJNI.GetVersion()

Output parameters:
 - result (Int32)
")]
    [VisualLogicBlock("GetVersion", "UnityEngine/AndroidJNI", ParentName = "AndroidJNI Do")]
    public class AndroidJNIGetVersionDo : LogicBlock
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
            // The version number is passed on unchanged. No Error trigger is registered, so an
            // exception from the call is not routed anywhere.
            result.Value = global::UnityEngine.AndroidJNI.GetVersion();
            ActivateTrigger();
            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
