/*
 * Wraps the static Gizmos.DrawFrustum as a visual logic block. In() casts the five inputs, draws
 * the frustum, copies each input to its matching output, fires the success trigger and then the
 * custom triggers. No instance is involved, so no null check or Error exit exists: only Exit is
 * registered.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Gizmos.DrawFrustum()
    /// 
    /// Input parameters:
    ///  - center (Vector3)
    ///  - fov (Single)
    ///  - maxRange (Single)
    ///  - minRange (Single)
    ///  - aspect (Single)
    /// 
    /// Output parameters:
    ///  - center (Vector3)
    ///  - fov (Single)
    ///  - maxRange (Single)
    ///  - minRange (Single)
    ///  - aspect (Single)
    /// </summary>
    [VisualLogicBlockDescription("Gizmos.DrawFrustum()\r\n\r\nInput parameters:\r\n - center (Vector3)\r\n - fov (Single)\r\n - maxRange (Single)\r\n - minRange (Single)\r\n - aspect (Single)\r\n\r\nOutput parameters:\r\n - center (Vector3)\r\n - fov (Single)\r\n - maxRange (Single)\r\n - minRange (Single)\r\n - aspect (Single)\r\n")]
    [VisualLogicBlock("DrawFrustum", "UnityEngine/Gizmos", ParentName = "Gizmos Do")]
    public class GizmosDrawFrustumDo : LogicBlock
    {
        [Parameter(VariableType.Input, typeof(Vector3), Name = "center")]
        public Variable centerIn;
        [Parameter(VariableType.Output, typeof(Vector3), Name = "center")]
        public Variable centerOut;
        /// <summary>
        /// The fov, range and aspect inputs are cast directly to float in In(); a value the cast
        /// cannot handle throws, and there is no Error trigger to receive the failure.
        /// </summary>
        public Variable fovIn;
        public Variable fovOut;
        public Variable maxRangeIn;
        public Variable maxRangeOut;
        public Variable minRangeIn;
        public Variable minRangeOut;
        public Variable aspectIn;
        public Variable aspectOut;
        

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            // The arguments go in the order of the call's own signature: maxRange comes before
            // minRange. Swapping the two input variables here would swap the far and near ranges.
            Gizmos.DrawFrustum((Vector3)centerIn.Value, (float)fovIn.Value, (float)maxRangeIn.Value, (float)minRangeIn.Value, (float)aspectIn.Value);
            
            centerOut.Value = centerIn.Value;
            fovOut.Value = fovIn.Value;
            maxRangeOut.Value = maxRangeIn.Value;
            minRangeOut.Value = minRangeIn.Value;
            aspectOut.Value = aspectIn.Value;
            
            // The success trigger fires before the custom triggers, so the copied outputs are in
            // place for both.
            ActivateTrigger();
            ActivateCustomTriggers();
        }

        /// <summary>
        /// Returning true tells the block framework that this block uses custom triggers, matching
        /// the ActivateCustomTriggers call in In().
        /// </summary>
        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
