/*
 * Writes a Boolean input into the static Handheld.use32BitDisplayBuffer property when entered,
 * then fires the Exit trigger followed by any custom triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Sets use32BitDisplayBuffer (Boolean) property of Handheld")]
    [VisualLogicBlock("use32BitDisplayBuffer", "UnityEngine/Handheld", ParentName = "Handheld Set")]
    public class Handhelduse32BitDisplayBufferSet : LogicBlock
    {
        public Variable use32BitDisplayBuffer;


        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger()]
        public void In()
        {
            // Unboxes the input as bool, so a null or non-bool value throws before any trigger
            // fires.
            global::UnityEngine.Handheld.use32BitDisplayBuffer = (System.Boolean)use32BitDisplayBuffer.Value;
            ActivateTrigger();

            ActivateCustomTriggers();
        }

        /// <summary>
        /// Returning true opts this block into custom triggers.
        /// </summary>
        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
