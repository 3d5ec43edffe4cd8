/*
 * Two visual logic blocks wrap Gizmos.DrawIcon under the same block name and category, one with
 * the allowScaling flag and one without it. In each block, In unboxes the center, casts the name
 * to string and draws the icon. It then copies each input to its output and fires its trigger and
 * custom triggers. The "Exit" trigger registered during default data setup is the only output
 * trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks {
    
    /// <summary>
    /// This form forwards allowScaling to Unity, which uses it to decide whether the icon scales
    /// with camera distance.
    /// </summary>
    [VisualLogicBlock("DrawIcon", "UnityEngine/Gizmos", ParentName = "Gizmos Do")]
    [VisualLogicBlockDescription(
@"Gizmos.DrawIcon()

Input parameters:
 - center (Vector3)
 - name (String)
 - allowScaling (Boolean)

Output parameters:
 - center (Vector3)
 - name (String)
 - allowScaling (Boolean)
")]
    public class GizmosDrawIconDo : LogicBlock
    {
        [Parameter(Obvobex.Elrivik.Runtime.VariableType.Input, typeof(global::UnityEngine.Vector3), Name = "center")]
        public Variable centerIn;
        [Parameter(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(global::UnityEngine.Vector3), Name = "center")]
        public Variable centerOut;
        [Parameter(Obvobex.Elrivik.Runtime.VariableType.Input, typeof(System.String), Name = "name")]
        public Variable nameIn;
        [Parameter(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(System.String), Name = "name")]
        public Variable nameOut;
        /// <summary>
        /// allowScaling is unboxed as Boolean, so a null here throws. The name is different: a
        /// string cast lets a null through.
        /// </summary>
        public Variable allowScalingIn;
        public Variable allowScalingOut;

        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            // Arguments are evaluated left to right, so a null center throws before the name or
            // flag is read, and nothing is copied or triggered.
            global::UnityEngine.Gizmos.DrawIcon((global::UnityEngine.Vector3)centerIn.Value, (System.String)nameIn.Value, (System.Boolean)allowScalingIn.Value);
            centerOut.Value = centerIn.Value;
            nameOut.Value = nameIn.Value;
            allowScalingOut.Value = allowScalingIn.Value;


            base.ActivateTrigger();
            base.ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
    /// <summary>
    /// Two-argument form with no allowScaling input, so Unity's own default for that flag applies.
    /// </summary>
    [VisualLogicBlock("DrawIcon", "UnityEngine/Gizmos", ParentName = "Gizmos Do")]
    [VisualLogicBlockDescription(
@"Gizmos.DrawIcon()

Input parameters:
 - center (Vector3)
 - name (String)

Output parameters:
 - center (Vector3)
 - name (String)
")]
    public class GizmosDrawIconDo1 : LogicBlock
    {
        [Parameter(Obvobex.Elrivik.Runtime.VariableType.Input, typeof(global::UnityEngine.Vector3), Name = "center")]
        public Variable centerIn;
        [Parameter(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(global::UnityEngine.Vector3), Name = "center")]
        public Variable centerOut;
        [Parameter(Obvobex.Elrivik.Runtime.VariableType.Input, typeof(System.String), Name = "name")]
        public Variable nameIn;
        [Parameter(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(System.String), Name = "name")]
        public Variable nameOut;

        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            // The name string is forwarded unchanged; this block does no lookup or check of its
            // own on it.
            global::UnityEngine.Gizmos.DrawIcon((global::UnityEngine.Vector3)centerIn.Value, (System.String)nameIn.Value);
            centerOut.Value = centerIn.Value;
            nameOut.Value = nameIn.Value;


            base.ActivateTrigger();
            base.ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
