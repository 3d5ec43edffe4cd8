/*
 * Wraps a tag comparison on a MeshFilter as a visual logic block that branches on the answer. The
 * entry method In reads the instance and the tag from input variables, stores the comparison in
 * result, echoes the tag to tagOut, then fires one of two output triggers. OnInitializeDefaultData
 * registers the TRUE and FALSE triggers that In chooses between. The class is marked Obsolete, so
 * the compiler warns wherever it is referenced.
 */
using UnityEngine;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("CompareTag", "UnityEngine/MeshFilter", ParentName = "[Inherited] MeshFilter Do")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescription(
        "MeshFilter.CompareTag()" +
        "\r\n" + 
        "\r\n" + "Input parameters:" +
        "\r\n" + " - MeshFilter Instance (MeshFilter)" +
        "\r\n" + " - tag (String)" +
        "\r\n" + "" +
        "\r\n" + "Output parameters:" +
        "\r\n" + " - tag (String)" +
        "\r\n" + " - result (Boolean)" +
        "\r\n"
    )]
    [System.Obsolete]
    public class MeshFilterCompareTagDo : Obvobex.Elrivik.Runtime.LogicBlock
    {
        public Obvobex.Elrivik.Runtime.Variable MeshFilterIn;
                
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(string), Name = "Error Message")]
        public Obvobex.Elrivik.Runtime.Variable errorMessage;
        
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.In, typeof(string), Name = "tag")]
        public Obvobex.Elrivik.Runtime.Variable tagIn;
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(string), Name = "tag")]
        public Obvobex.Elrivik.Runtime.Variable tagOut;
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(bool), Name = "result")]
        public Obvobex.Elrivik.Runtime.Variable result;
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("TRUE");
            RegisterOutputTrigger("FALSE");
        }
        [Obvobex.Elrivik.Runtime.EntryTrigger]
        public void In()
        {
            // This is a direct cast, not as, so an input holding another type throws
            // InvalidCastException here. This block declares no Error trigger to route to.
            var MeshFilter_ = (MeshFilter)MeshFilterIn.Value;
            result.Value = MeshFilter_.CompareTag((string)tagIn.Value);
            tagOut.Value = tagIn.Value;
            // The branch unboxes the bool that was just stored in result, so result must be
            // written before this test.
            if((bool) result.Value)
            {
                // The true branch uses the parameterless overload, while the false branch names
                // FALSE explicitly.
                ActivateTrigger();
            }
            else
            {
                ActivateTrigger("FALSE");
            }
        }
    }
}
