/*
 * Marked Obsolete. Returns the instance ID of an AudioEchoFilter given on AudioEchoFilterIn. A
 * missing or destroyed instance sets errorMessage and fires "Error". Otherwise the ID goes to
 * result and the default trigger fires. The block never calls ActivateCustomTriggers.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(@"AudioEchoFilter.GetInstanceID()

Input parameters:
 - AudioEchoFilter Instance (AudioEchoFilter)

Output parameters:
 - result (Int32)
")]
    [VisualLogicBlock("GetInstanceID", "UnityEngine/AudioEchoFilter", ParentName = "[Inherited] AudioEchoFilter Do")]
    [Obsolete]
    public class AudioEchoFilterGetInstanceIDDo : LogicBlock
    {
        public Variable AudioEchoFilterIn;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.Out, typeof(int), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // `as` turns a wrongly typed input into null. Unity's == then treats a destroyed
            // component as null as well, sending both to the Error path.
            var instance = AudioEchoFilterIn.Value as global::UnityEngine.AudioEchoFilter;
            if (instance == null)
            {
                errorMessage.Value = "AudioEchoFilter Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // Reached only with a live instance. Here result is the integer ID, not the instance
            // the message blocks store.
            result.Value = instance.GetInstanceID();
            ActivateTrigger();
        }
    }
}
