/*
 * Wraps GetComponentsInChildren with a System.Type on a MeshFilter as a visual logic block. It
 * gathers matches from the MeshFilter's GameObject and its children into a new array. In validates
 * the instance, stores the array in result, copies the type to tOut and fires the parameterless
 * trigger. When the instance is missing, errorMessage is set, Error fires and the outputs stay
 * untouched. OnInitializeDefaultData registers the Exit and Error triggers.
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
        "\r\n" + "" +
        "\r\n" + "Output parameters:" +
        "\r\n" + " - t (Type)" +
        "\r\n" + " - result (Component[])" +
        "\r\n"
    )]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("GetComponentsInChildren", "UnityEngine/MeshFilter", ParentName = "[Inherited] MeshFilter Do")]
    [System.Obsolete]
    public class MeshFilterGetComponentsInChildrenDo : Obvobex.Elrivik.Runtime.LogicBlock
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
            // as produces null for null or wrongly typed input. Unity's == adds destroyed objects,
            // so the test below covers all three.
            var MeshFilter_ = MeshFilterIn.Value as MeshFilter;
            var MeshFilterIsNull = MeshFilter_ == null;
            if(MeshFilterIsNull)
            {
                // The message is set ahead of the trigger so Error-path blocks can read it.
                errorMessage.Value = "MeshFilter Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // The one-argument overload leaves out components on inactive children. With no
            // matches the stored array is empty, not null.
            result.Value = MeshFilter_.GetComponentsInChildren((System.Type)tIn.Value);
            
            tOut.Value = tIn.Value;
            
            
            ActivateTrigger();
        }
    }
}
