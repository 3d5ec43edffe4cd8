/*
 * Two visual logic blocks wrap Gizmos.DrawWireSphere and Gizmos.DrawSphere, drawing an outlined or
 * a solid sphere from a center and a radius. Each block unboxes the Vector3 center and the Single
 * radius, draws, copies both inputs to their outputs, and then fires its trigger and custom
 * triggers. Each registers only the "Exit" trigger, so failures show up as exceptions rather than
 * on an output.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks {
    
    [VisualLogicBlock("DrawWireSphere", "UnityEngine/Gizmos", ParentName = "Gizmos Do")]
    [VisualLogicBlockDescription(
@"Gizmos.DrawWireSphere()

Input parameters:
 - center (Vector3)
 - radius (Single)

Output parameters:
 - center (Vector3)
 - radius (Single)
")]
    public class GizmosDrawWireSphereDo : LogicBlock
    {
        [Parameter(Obvobex.Elrivik.Runtime.VariableType.Input, typeof(global::UnityEngine.Vector3), Name = "center")]
        public Variable centerIn;
        [Parameter(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(global::UnityEngine.Vector3), Name = "center")]
        public Variable centerOut;
        /// <summary>
        /// radius is unboxed as Single, so a boxed double 1.5 or int 2 throws InvalidCastException;
        /// only a boxed float such as 1.5f passes.
        /// </summary>
        [Parameter(Obvobex.Elrivik.Runtime.VariableType.Input, typeof(System.Single), Name = "radius")]
        public Variable radiusIn;
        [Parameter(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(System.Single), Name = "radius")]
        public Variable radiusOut;

        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            // The radius is measured from the center. For example, center (0,1,0) with radius 2
            // reaches from y = -1 to y = 3.
            global::UnityEngine.Gizmos.DrawWireSphere((global::UnityEngine.Vector3)centerIn.Value, (System.Single)radiusIn.Value);
            centerOut.Value = centerIn.Value;
            radiusOut.Value = radiusIn.Value;


            base.ActivateTrigger();
            base.ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
    /// <summary>
    /// Solid counterpart of the wire sphere, with the same inputs, casts and output copying.
    /// </summary>
    [VisualLogicBlock("DrawSphere", "UnityEngine/Gizmos", ParentName = "Gizmos Do")]
    [VisualLogicBlockDescription(
@"Gizmos.DrawSphere()

Input parameters:
 - center (Vector3)
 - radius (Single)

Output parameters:
 - center (Vector3)
 - radius (Single)
")]
    public class GizmosDrawSphereDo : LogicBlock
    {
        [Parameter(Obvobex.Elrivik.Runtime.VariableType.Input, typeof(global::UnityEngine.Vector3), Name = "center")]
        public Variable centerIn;
        [Parameter(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(global::UnityEngine.Vector3), Name = "center")]
        public Variable centerOut;
        [Parameter(Obvobex.Elrivik.Runtime.VariableType.Input, typeof(System.Single), Name = "radius")]
        public Variable radiusIn;
        [Parameter(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(System.Single), Name = "radius")]
        public Variable radiusOut;

        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            // As with the wire form, the Gizmos.color set before this block runs decides the fill
            // color.
            global::UnityEngine.Gizmos.DrawSphere((global::UnityEngine.Vector3)centerIn.Value, (System.Single)radiusIn.Value);
            centerOut.Value = centerIn.Value;
            radiusOut.Value = radiusIn.Value;


            base.ActivateTrigger();
            base.ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
