/*
 * Wraps the array-returning GetComponents on a MeshFilter as a visual logic block. In validates
 * the instance, collects every component of the given System.Type on the MeshFilter's GameObject
 * into result, copies the type to typeOut and fires the parameterless trigger. On a missing
 * instance it writes errorMessage, fires Error and returns with result and typeOut unwritten.
 * OnInitializeDefaultData registers the Exit and Error triggers that In fires.
 */
using UnityEngine;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("GetComponents", "UnityEngine/MeshFilter", ParentName = "[Inherited] MeshFilter Do")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescription(
        "MeshFilter.GetComponents()" +
        "\r\n" + 
        "\r\n" + "Input parameters:" +
        "\r\n" + " - MeshFilter Instance (MeshFilter)" +
        "\r\n" + " - type (Type)" +
        "\r\n" + "" +
        "\r\n" + "Output parameters:" +
        "\r\n" + " - type (Type)" +
        "\r\n" + " - result (Component[])" +
        "\r\n"
    )]
    [System.Obsolete]
    public class MeshFilterGetComponentsDo : Obvobex.Elrivik.Runtime.LogicBlock
    {
        public Obvobex.Elrivik.Runtime.Variable MeshFilterIn;
                
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(string), Name = "Error Message")]
        public Obvobex.Elrivik.Runtime.Variable errorMessage;
        
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.In, typeof(System.Type), Name = "type")]
        public Obvobex.Elrivik.Runtime.Variable typeIn;
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(System.Type), Name = "type")]
        public Obvobex.Elrivik.Runtime.Variable typeOut;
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
            // as maps a null or wrongly typed input to null. Unity's == also treats a destroyed
            // MeshFilter as null, so all of these reach Error.
            var MeshFilter_ = MeshFilterIn.Value as MeshFilter;
            var MeshFilterIsNull = MeshFilter_ == null;
            if(MeshFilterIsNull)
            {
                // Assigned before the trigger so blocks on the Error path can read it.
                errorMessage.Value = "MeshFilter Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // A new array is produced on each run. With no matching components it is empty rather
            // than null, e.g. a GameObject with one MeshFilter queried for Collider yields length
            // 0.
            result.Value = MeshFilter_.GetComponents((System.Type)typeIn.Value);
            
            typeOut.Value = typeIn.Value;
            
            
            ActivateTrigger();
        }
    }
}
