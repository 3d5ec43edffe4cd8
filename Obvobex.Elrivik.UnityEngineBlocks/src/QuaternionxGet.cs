/*
 * Reads the x component of a connected Quaternion on demand. Each read of xOut calls the handler,
 * which unboxes QuaternionIn and returns its x. No trigger is involved, so the value reflects
 * whatever QuaternionIn holds at that moment.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return x (Single) field of Quaternion")]
    [VisualLogicBlock("x", "Math/Quaternion", ParentName = "Quaternion Get")]
    public class QuaternionxGet: LogicBlock
    {
        //in
        public Variable QuaternionIn;

        //out
        [ParameterEvents(OnGetValueDelegate = "xOutOut_onGetValue")]
        public Variable xOut;

        #region Events Handlers
        public void xOutOut_onGetValue(VariableEventArgs args)
        {
            // The cast expects QuaternionIn to hold a Quaternion.
            Quaternion localQuaternion = (Quaternion)QuaternionIn.Value;

            args.variableValue = localQuaternion.x;
        }
        #endregion
    }
}
