/*
 * Exposes Unity's Quaternion.identity, the no-rotation value (0, 0, 0, 1), as an output with no
 * inputs or triggers; the handler supplies the value whenever the identity output is read.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("identity", "Math/Quaternion", ParentName = "Quaternion Get")]
    [VisualLogicBlockDescription("Return identity (Quaternion) property of Quaternion")]
    public class QuaternionidentityGet: LogicBlock
    {
        //out

        [ParameterEvents(OnGetValueDelegate = "identityOut_onGetValue")]
        public Variable identity;

        #region Events Handlers
        /// <summary>
        /// The ParameterEvents attribute above refers to this handler by its name as a string, so
        /// the two must be renamed together.
        /// </summary>
        public void identityOut_onGetValue(VariableEventArgs args)
        {
            args.variableValue = Quaternion.identity;
        }
        #endregion
    }
}
