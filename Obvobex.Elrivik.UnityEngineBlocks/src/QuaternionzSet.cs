/*
 * Produces a copy of a Quaternion with its z component replaced. When In fires, the block unboxes
 * QuaternionIn into a local struct, overwrites z with zIn, writes the result to QuaternionOut, and
 * then activates the triggers. QuaternionIn keeps its old value.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Sets z (Single) field of Quaternion")]
    [VisualLogicBlock("z", "Math/Quaternion", ParentName = "Quaternion Set")]
    public class QuaternionzSet: LogicBlock
    {
        //in
        public Variable QuaternionIn;
        public Variable zIn;
        public Variable QuaternionOut;
        [Parameter(VariableType.Out, typeof(string),Name="Error Message")]
        public Variable errorMessage;
        
        public override void OnInitializeDefaultData ()
        {
            RegisterOutputTrigger("Exit");
        }

        #region TriggersHandlers
        [EntryTrigger]
        public void In()
        {
            // Quaternion is a struct, so this is a copy; editing it cannot change the value held
            // by QuaternionIn.
            Quaternion localQuaternion = (Quaternion)QuaternionIn.Value;

            // Only z changes and the quaternion is not renormalised: setting z to 1 on the
            // identity (0, 0, 0, 1) yields (0, 0, 1, 1), which is not unit length.
            localQuaternion.z = (float)zIn.Value;

            QuaternionOut.Value = localQuaternion;

            ActivateTrigger();
            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
        #endregion     
    }
}
