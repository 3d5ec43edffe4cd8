/*
 * Reads the hideFlags property of a MeshFilter as a visual logic block. In checks the instance and
 * either writes hideFlags to hideflagsOut and fires the parameterless trigger, or sets
 * errorMessage and fires Error. OnInitializeDefaultData registers both triggers.
 */
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("hideFlags", "UnityEngine/MeshFilter", ParentName = "[Inherited] MeshFilter Get")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Return hideFlags (HideFlags) property of MeshFilter")]
    [System.Obsolete]
    public class MeshFilterhideFlagsGet : Obvobex.Elrivik.Runtime.LogicBlock
    {
        public Obvobex.Elrivik.Runtime.Variable MeshFilterIn;
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(UnityEngine.HideFlags), Name = "hideFlags")]
        public Obvobex.Elrivik.Runtime.Variable hideflagsOut;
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
            // as turns null or wrongly typed input into null. Unity's == also counts a destroyed
            // MeshFilter as null.
            var MeshFilter_ = MeshFilterIn.Value as MeshFilter;
            var MeshFilterIsNotNull = MeshFilter_ != null;
            if(MeshFilterIsNotNull == false)
            {
                // Written before Error fires so downstream blocks can read it. hideflagsOut is not
                // updated on this path.
                errorMessage.Value = "MeshFilter is NULL";
                ActivateTrigger("Error");
                return;
            }
            else if(MeshFilterIsNotNull)
            {
                hideflagsOut.Value = MeshFilter_.hideFlags;
                ActivateTrigger();
            }
        }
    }
}
