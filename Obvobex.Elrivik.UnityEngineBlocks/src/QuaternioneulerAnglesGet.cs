/*
 * Converts a connected Quaternion into Euler angles when the entry trigger fires, writing the
 * Vector3 to euleranglesOut and then activating the triggers. The value is pushed once per
 * trigger, not computed when the output is read.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("eulerAngles", "Math/Quaternion", ParentName = "Quaternion Get")]
    [VisualLogicBlockDescription("Return eulerAngles (Vector3) property of Quaternion")]
    public class QuaternioneulerAnglesGet: LogicBlock
    {
        //in
        public Variable QuaternionIn;

        //out
        public Variable euleranglesOut;
        
        public override void OnInitializeDefaultData ()
        {
            RegisterOutputTrigger("Exit");
        }

        #region TriggersHandlers
        [EntryTrigger]
        public void In()
        {
            // The cast expects QuaternionIn to hold a Quaternion; Unity reports eulerAngles in
            // degrees.
            Quaternion localQuaternion = (Quaternion)QuaternionIn.Value;

            euleranglesOut.Value = localQuaternion.eulerAngles;

            ActivateTrigger();
            ActivateCustomTriggers();
        }

        /// <summary>
        /// Returning true goes with the ActivateCustomTriggers call in In.
        /// </summary>
        public override bool GetUseCustomTriggers()
        {
            return true;
        }
        #endregion     
    }
}
