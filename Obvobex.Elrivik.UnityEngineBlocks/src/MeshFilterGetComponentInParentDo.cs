/*
 * Wraps GetComponentInParent on a MeshFilter as a visual logic block. The search covers the
 * MeshFilter's own GameObject and then its ancestors. In validates the instance, stores the first
 * component of the given System.Type in result, copies the type to tOut and fires the
 * parameterless trigger. A missing instance sets errorMessage and fires Error without writing
 * result or tOut. OnInitializeDefaultData registers the two triggers In uses.
 */
using UnityEngine;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("GetComponentInParent", "UnityEngine/MeshFilter", ParentName = "[Inherited] MeshFilter Do")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescription(
        "MeshFilter.GetComponentInParent()" +
        "\r\n" + 
        "\r\n" + "Input parameters:" +
        "\r\n" + " - MeshFilter Instance (MeshFilter)" +
        "\r\n" + " - t (Type)" +
        "\r\n" + "" +
        "\r\n" + "Output parameters:" +
        "\r\n" + " - t (Type)" +
        "\r\n" + " - result (Component)" +
        "\r\n"
    )]
    [System.Obsolete]
    public class MeshFilterGetComponentInParentDo : Obvobex.Elrivik.Runtime.LogicBlock
    {
        public Obvobex.Elrivik.Runtime.Variable MeshFilterIn;
                
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(string), Name = "Error Message")]
        public Obvobex.Elrivik.Runtime.Variable errorMessage;
        
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.In, typeof(System.Type), Name = "t")]
        public Obvobex.Elrivik.Runtime.Variable tIn;
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(System.Type), Name = "t")]
        public Obvobex.Elrivik.Runtime.Variable tOut;
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(UnityEngine.Component), Name = "result")]
        public Obvobex.Elrivik.Runtime.Variable result;
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        [Obvobex.Elrivik.Runtime.EntryTrigger]
        public void In()
        {
            // A null input, a value of another type and a destroyed MeshFilter all compare equal
            // to null here. This follows from as together with Unity's overloaded ==.
            var MeshFilter_ = MeshFilterIn.Value as MeshFilter;
            var MeshFilterIsNull = MeshFilter_ == null;
            if(MeshFilterIsNull)
            {
                // The message is set before Error fires so downstream blocks receive it.
                errorMessage.Value = "MeshFilter Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // If no match is found on the object or any ancestor, null is stored, and the normal
            // trigger still follows.
            result.Value = MeshFilter_.GetComponentInParent((System.Type)tIn.Value);
            
            tOut.Value = tIn.Value;
            
            
            ActivateTrigger();
        }
    }
}
