/*
 * Reads the w component of a connected Quaternion on demand. Each read of wOut calls the handler,
 * which unboxes QuaternionIn and returns its w. No trigger is involved, so the value reflects
 * whatever QuaternionIn holds at that moment.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("w", "Math/Quaternion", ParentName = "Quaternion Get")]
    [VisualLogicBlockDescription("Return w (Single) field of Quaternion")]
    public class QuaternionwGet: LogicBlock
    {
        //in
        public Variable QuaternionIn;

        //out
        [ParameterEvents(OnGetValueDelegate = "wOutOut_onGetValue")]
        public Variable wOut;

        #region Events Handlers
        public void wOutOut_onGetValue(VariableEventArgs args)
        {
            // The cast expects QuaternionIn to hold a Quaternion.
            Quaternion localQuaternion = (Quaternion)QuaternionIn.Value;

            args.variableValue = localQuaternion.w;
        }
        #endregion
    }
}
