/*
 * Wraps GetComponentsInParent on a MeshFilter with an explicit includeInactive switch, exposed as
 * a visual logic block. In validates the instance, collects components of the given System.Type
 * from the MeshFilter's GameObject and its ancestors into result, then echoes both inputs to tOut
 * and includeInactiveOut before firing the parameterless trigger. A missing instance writes
 * errorMessage and fires Error, and no outputs are set on that call. OnInitializeDefaultData
 * registers the Exit and Error triggers.
 */
using UnityEngine;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescription(
        "MeshFilter.GetComponentsInParent()" +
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
    [Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("GetComponentsInParent", "UnityEngine/MeshFilter", ParentName = "[Inherited] MeshFilter Do")]
    [System.Obsolete]
    public class MeshFilterGetComponentsInParentDo1 : Obvobex.Elrivik.Runtime.LogicBlock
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
            // as maps null or wrongly typed input to null. Unity's == adds destroyed objects, so
            // all three cases reach the Error branch.
            var MeshFilter_ = MeshFilterIn.Value as MeshFilter;
            var MeshFilterIsNull = MeshFilter_ == null;
            if(MeshFilterIsNull)
            {
                // Set before Error fires so downstream blocks can read the message.
                errorMessage.Value = "MeshFilter Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // includeInactiveIn must hold a boxed bool, because unboxing null or another type
            // throws. With true, a matching component on an inactive parent is included in the
            // array; with false it is skipped.
            result.Value = MeshFilter_.GetComponentsInParent((System.Type)tIn.Value, (bool)includeInactiveIn.Value);
            
            tOut.Value = tIn.Value;
            // The inputs are echoed only after a successful lookup. A throwing call leaves both
            // outputs unchanged.
            includeInactiveOut.Value = includeInactiveIn.Value;
            
            ActivateTrigger();
        }
    }
}
