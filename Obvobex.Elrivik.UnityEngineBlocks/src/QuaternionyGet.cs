/*
 * Reads the y component of a connected Quaternion on demand. Each read of yOut calls the handler,
 * which unboxes QuaternionIn and returns its y. No trigger is involved, so the value reflects
 * whatever QuaternionIn holds at that moment.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("y", "Math/Quaternion", ParentName = "Quaternion Get")]
    [VisualLogicBlockDescription("Return y (Single) field of Quaternion")]
    public class QuaternionyGet: LogicBlock
    {
        //in
        public Variable QuaternionIn;

        //out
        [ParameterEvents(OnGetValueDelegate = "yOutOut_onGetValue")]
        public Variable yOut;

        #region Events Handlers
        public void yOutOut_onGetValue(VariableEventArgs args)
        {
            // The cast expects QuaternionIn to hold a Quaternion.
            Quaternion localQuaternion = (Quaternion)QuaternionIn.Value;

            args.variableValue = localQuaternion.y;
        }
        #endregion
    }
}
