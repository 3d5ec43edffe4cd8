/*
 * Wraps GetComponentsInParent with a System.Type on a MeshFilter as a visual logic block. It
 * gathers matches from the MeshFilter's GameObject and its ancestors into a new array. In
 * validates the instance, stores the array in result, copies the type to tOut and fires the
 * parameterless trigger. On a missing instance it sets errorMessage and fires Error without
 * writing result or tOut. OnInitializeDefaultData registers the Exit and Error triggers that In
 * fires.
 */
using UnityEngine;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("GetComponentsInParent", "UnityEngine/MeshFilter", ParentName = "[Inherited] MeshFilter Do")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescription(
        "MeshFilter.GetComponentsInParent()" +
        "\r\n" + 
        "\r\n" + "Input parameters:" +
        "\r\n" + " - MeshFilter Instance (MeshFilter)" +
        "\r\n" + " - t (Type)" +
        "\r\n" + "" +
        "\r\n" + "Output parameters:" +
        "\r\n" + " - t (Type)" +
        "\r\n" + " - result (Component[])" +
        "\r\n"
    )]
    [System.Obsolete]
    public class MeshFilterGetComponentsInParentDo : Obvobex.Elrivik.Runtime.LogicBlock
    {
        public Obvobex.Elrivik.Runtime.Variable MeshFilterIn;
                
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(string), Name = "Error Message")]
        public Obvobex.Elrivik.Runtime.Variable errorMessage;
        
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.In, typeof(System.Type), Name = "t")]
        public Obvobex.Elrivik.Runtime.Variable tIn;
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(System.Type), Name = "t")]
        public Obvobex.Elrivik.Runtime.Variable tOut;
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
            // Null input, a non-MeshFilter value and a destroyed MeshFilter all compare equal to
            // null here. This follows from as and Unity's overloaded ==.
            var MeshFilter_ = MeshFilterIn.Value as MeshFilter;
            var MeshFilterIsNull = MeshFilter_ == null;
            if(MeshFilterIsNull)
            {
                // The message is written before the trigger so blocks on the Error path receive
                // it.
                errorMessage.Value = "MeshFilter Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // The one-argument overload skips inactive ancestors. With nothing found the stored
            // array is empty rather than null.
            result.Value = MeshFilter_.GetComponentsInParent((System.Type)tIn.Value);
            
            tOut.Value = tIn.Value;
            
            
            ActivateTrigger();
        }
    }
}
