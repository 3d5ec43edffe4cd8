/*
 * Wraps GetComponentsInChildren on a MeshFilter with an explicit includeInactive switch, exposed
 * as a visual logic block. In validates the instance, searches the MeshFilter's GameObject and its
 * children for the given System.Type, and stores the resulting array in result. It then echoes
 * both inputs to tOut and includeInactiveOut and fires the parameterless trigger. A missing
 * instance sets errorMessage and fires Error with none of the outputs written.
 * OnInitializeDefaultData registers Exit and Error.
 */
using UnityEngine;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescription(
        "MeshFilter.GetComponentsInChildren()" +
        "\r\n" + 
        "\r\n" + "Input parameters:" +
        "\r\n" + " - MeshFilter Instance (MeshFilter)" +
        "\r\n" + " - t (Type)" +
        "\r\n" + " - includeInactive (Boolean)" +
        "\r\n" + "" +
        "\r\n" + "Output parameters:" +
        "\r\n" + " - t (Type)" +
        "\r\n" + " - includeInactive (Boolean)" +
        "\r\n" + " - result (Component[])" +
        "\r\n"
    )]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("GetComponentsInChildren", "UnityEngine/MeshFilter", ParentName = "[Inherited] MeshFilter Do")]
    [System.Obsolete]
    public class MeshFilterGetComponentsInChildrenDo1 : Obvobex.Elrivik.Runtime.LogicBlock
    {
public Obvobex.Elrivik.Runtime.Variable MeshFilterIn;
                
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(string), Name = "Error Message")]
        public Obvobex.Elrivik.Runtime.Variable errorMessage;
        
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.In, typeof(System.Type), Name = "t")]
        public Obvobex.Elrivik.Runtime.Variable tIn;
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(System.Type), Name = "t")]
        public Obvobex.Elrivik.Runtime.Variable tOut;
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.In, typeof(bool), Name = "includeInactive")]
        public Obvobex.Elrivik.Runtime.Variable includeInactiveIn;
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(bool), Name = "includeInactive")]
        public Obvobex.Elrivik.Runtime.Variable includeInactiveOut;
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(UnityEngine.Component[]), Name = "result")]
        public Obvobex.Elrivik.Runtime.Variable result;
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        [Obvobex.Elrivik.Runtime.EntryTrigger]
        public void In()
        {
            // as yields null for a null input or a value of another type. Unity's == also treats a
            // destroyed MeshFilter as null, and each of these cases goes to Error.
            var MeshFilter_ = MeshFilterIn.Value as MeshFilter;
            var MeshFilterIsNull = MeshFilter_ == null;
            if(MeshFilterIsNull)
            {
                // Assigned before Error fires so downstream blocks see it.
                errorMessage.Value = "MeshFilter Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // includeInactiveIn must hold a boxed bool, because unboxing null or another type
            // throws. For example, passing true for a GameObject with one inactive child carrying
            // a MeshRenderer, queried for MeshRenderer, includes that child's renderer. Passing
            // false leaves it out.
            result.Value = MeshFilter_.GetComponentsInChildren((System.Type)tIn.Value, (bool)includeInactiveIn.Value);
            
            tOut.Value = tIn.Value;
            // Both inputs are echoed only after the lookup succeeds. If the call throws, neither
            // output is updated.
            includeInactiveOut.Value = includeInactiveIn.Value;
            
            ActivateTrigger();
        }
    }
}
