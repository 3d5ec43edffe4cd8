/*
 * Produces a copy of a Quaternion with its x component replaced. When In fires, the block unboxes
 * QuaternionIn into a local struct, overwrites x with xIn, writes the result to QuaternionOut, and
 * then activates the triggers. QuaternionIn keeps its old value.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Sets x (Single) field of Quaternion")]
    [VisualLogicBlock("x", "Math/Quaternion", ParentName = "Quaternion Set")]
    public class QuaternionxSet: LogicBlock
    {
        //in
        public Variable QuaternionIn;
        public Variable xIn;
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

            // Only x changes and the quaternion is not renormalised: setting x to 1 on the
            // identity (0, 0, 0, 1) yields (1, 0, 0, 1), which is not unit length.
            localQuaternion.x = (float)xIn.Value;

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
