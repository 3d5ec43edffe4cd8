/*
 * Writes the hideFlags property of a MeshFilter as a visual logic block. In checks the instance,
 * assigns the flags from hideFlagsIn, passes the same instance on through MeshFilterOut and fires
 * the parameterless trigger. A missing instance sets errorMessage and fires Error with nothing
 * changed. OnInitializeDefaultData registers Exit and Error.
 */
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Sets hideFlags (HideFlags) property of MeshFilter")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("hideFlags", "UnityEngine/MeshFilter", ParentName = "[Inherited] MeshFilter Set")]
    [System.Obsolete]
    public class MeshFilterhideFlagsSet : Obvobex.Elrivik.Runtime.LogicBlock
    {
        public Obvobex.Elrivik.Runtime.Variable MeshFilterIn;
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.In, typeof(UnityEngine.HideFlags), Name = "hideFlags")]
        public Obvobex.Elrivik.Runtime.Variable hideFlagsIn;
        public Obvobex.Elrivik.Runtime.Variable MeshFilterOut;
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(string), Name = "Error Message")]
        public Obvobex.Elrivik.Runtime.Variable errorMessage;
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        [Obvobex.Elrivik.Runtime.EntryTrigger]
        public void In()
        {
            // as yields null for null or wrongly typed input. Unity's == also treats a destroyed
            // MeshFilter as null.
            var MeshFilter_ = MeshFilterIn.Value as MeshFilter;
            var MeshFilterIsNotNull = MeshFilter_ != null;
            if(MeshFilterIsNotNull == false)
            {
                // Assigned before Error fires so the message reaches downstream blocks.
                // MeshFilterOut is left unwritten on this path.
                errorMessage.Value = "MeshFilter is NULL";
                ActivateTrigger("Error");
                return;
            }
            else if(MeshFilterIsNotNull)
            {
                // The unbox requires hideFlagsIn to hold a HideFlags value, or it throws before
                // the instance is forwarded.
                MeshFilter_.hideFlags = (UnityEngine.HideFlags)hideFlagsIn.Value;
                MeshFilterOut.Value = MeshFilter_;
                ActivateTrigger();
            }
        }
    }
}
