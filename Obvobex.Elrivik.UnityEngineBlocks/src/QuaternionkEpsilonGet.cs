/*
 * Exposes Unity's Quaternion.kEpsilon constant as an output with no inputs or triggers; the
 * handler fills in the value each time kEpsilon is read.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("kEpsilon", "Math/Quaternion", ParentName="Quaternion Get")]
    [VisualLogicBlockDescription("Return kEpsilon (Single) field of Quaternion")]
    public class QuaternionkEpsilonGet: LogicBlock
    {
        //out

        [ParameterEvents(OnGetValueDelegate = "kEpsilonOut_onGetValue")]
        public Variable kEpsilon;

        #region Events Handlers
        /// <summary>
        /// The ParameterEvents attribute refers to this handler by its name as a string, so keep
        /// the two in step.
        /// </summary>
        public void kEpsilonOut_onGetValue(VariableEventArgs args)
        {
            args.variableValue = Quaternion.kEpsilon;
        }
        #endregion
    }
}
