/*
 * Reads the z component of a connected Quaternion on demand. Each read of zOut calls the handler,
 * which unboxes QuaternionIn and returns its z. No trigger is involved, so the value reflects
 * whatever QuaternionIn holds at that moment.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("z", "Math/Quaternion", ParentName = "Quaternion Get")]
    [VisualLogicBlockDescription("Return z (Single) field of Quaternion")]
    public class QuaternionzGet: LogicBlock
    {
        //in
        public Variable QuaternionIn;

        //out
        [ParameterEvents(OnGetValueDelegate = "zOutOut_onGetValue")]
        public Variable zOut;

        #region Events Handlers
        public void zOutOut_onGetValue(VariableEventArgs args)
        {
            // The cast expects QuaternionIn to hold a Quaternion.
            Quaternion localQuaternion = (Quaternion)QuaternionIn.Value;

            args.variableValue = localQuaternion.z;
        }
        #endregion
    }
}
