/*
 * Two visual logic blocks wrap Gizmos.DrawWireCube and Gizmos.DrawCube, drawing an outlined or a
 * solid box from a center and a size. Both take the same pair of Vector3 inputs, unbox them, draw,
 * copy them to the outputs, and fire their trigger and custom triggers. The Gizmos color and
 * matrix, set by the property blocks in this document, apply to these draws. The order in which
 * the graph runs those blocks therefore matters.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks {
    [VisualLogicBlockDescription(
@"Gizmos.DrawWireCube()

Input parameters:
 - center (Vector3)
 - size (Vector3)

Output parameters:
 - center (Vector3)
 - size (Vector3)
")]
    [VisualLogicBlock("DrawWireCube", "UnityEngine/Gizmos", ParentName = "Gizmos Do")]
    public class GizmosDrawWireCubeDo : LogicBlock
    {
        [Parameter(Obvobex.Elrivik.Runtime.VariableType.Input, typeof(global::UnityEngine.Vector3), Name = "center")]
        public Variable centerIn;
        [Parameter(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(global::UnityEngine.Vector3), Name = "center")]
        public Variable centerOut;
        [Parameter(Obvobex.Elrivik.Runtime.VariableType.Input, typeof(global::UnityEngine.Vector3), Name = "size")]
        public Variable sizeIn;
        [Parameter(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(global::UnityEngine.Vector3), Name = "size")]
        public Variable sizeOut;

        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            // size is the full edge length on each axis, centered on center. For example, center
            // (0,0,0) with size (2,4,2) spans -1 to 1 in x and z and -2 to 2 in y.
            global::UnityEngine.Gizmos.DrawWireCube((global::UnityEngine.Vector3)centerIn.Value, (global::UnityEngine.Vector3)sizeIn.Value);
            centerOut.Value = centerIn.Value;
            sizeOut.Value = sizeIn.Value;


            base.ActivateTrigger();
            base.ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
    /// <summary>
    /// Filled counterpart of the wire cube, with the same inputs and flow; only the Gizmos call
    /// differs.
    /// </summary>
    [VisualLogicBlock("DrawCube", "UnityEngine/Gizmos", ParentName = "Gizmos Do")]
    [VisualLogicBlockDescription(
@"Gizmos.DrawCube()

Input parameters:
 - center (Vector3)
 - size (Vector3)

Output parameters:
 - center (Vector3)
 - size (Vector3)
")]
    public class GizmosDrawCubeDo : LogicBlock
    {
        [Parameter(Obvobex.Elrivik.Runtime.VariableType.Input, typeof(global::UnityEngine.Vector3), Name = "center")]
        public Variable centerIn;
        [Parameter(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(global::UnityEngine.Vector3), Name = "center")]
        public Variable centerOut;
        [Parameter(Obvobex.Elrivik.Runtime.VariableType.Input, typeof(global::UnityEngine.Vector3), Name = "size")]
        public Variable sizeIn;
        [Parameter(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(global::UnityEngine.Vector3), Name = "size")]
        public Variable sizeOut;

        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            // Both vectors are unboxed, so a null center or size throws here and skips the copies
            // and triggers.
            global::UnityEngine.Gizmos.DrawCube((global::UnityEngine.Vector3)centerIn.Value, (global::UnityEngine.Vector3)sizeIn.Value);
            centerOut.Value = centerIn.Value;
            sizeOut.Value = sizeIn.Value;


            base.ActivateTrigger();
            base.ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
