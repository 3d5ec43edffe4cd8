/*
 * Exposes a type-keyed component lookup on a MeshFilter's GameObject as a visual logic block. In
 * reads the instance and a System.Type from input variables, stores the found component in result,
 * copies the type to typeOut and fires the parameterless trigger. A missing instance instead sets
 * errorMessage and fires Error, and result and typeOut are not written on that call.
 * OnInitializeDefaultData registers the Exit and Error triggers.
 */
using UnityEngine;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("GetComponent", "UnityEngine/MeshFilter", ParentName = "[Inherited] MeshFilter Do")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescription(
        "MeshFilter.GetComponent()" +
        "\r\n" + 
        "\r\n" + "Input parameters:" +
        "\r\n" + " - MeshFilter Instance (MeshFilter)" +
        "\r\n" + " - type (Type)" +
        "\r\n" + "" +
        "\r\n" + "Output parameters:" +
        "\r\n" + " - type (Type)" +
        "\r\n" + " - result (Component)" +
        "\r\n"
    )]
    [System.Obsolete]
    public class MeshFilterGetComponentDo : Obvobex.Elrivik.Runtime.LogicBlock
    {
        public Obvobex.Elrivik.Runtime.Variable MeshFilterIn;
                
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(string), Name = "Error Message")]
        public Obvobex.Elrivik.Runtime.Variable errorMessage;
        
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.In, typeof(System.Type), Name = "type")]
        public Obvobex.Elrivik.Runtime.Variable typeIn;
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(System.Type), Name = "type")]
        public Obvobex.Elrivik.Runtime.Variable typeOut;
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
            // as yields null both for a null input and for a value of another type. Unity's
            // overloaded == also treats a destroyed MeshFilter as null, so all three cases take
            // the Error path.
            var MeshFilter_ = MeshFilterIn.Value as MeshFilter;
            var MeshFilterIsNull = MeshFilter_ == null;
            if(MeshFilterIsNull)
            {
                // The message is set before the trigger fires, so blocks reached through Error can
                // read it.
                errorMessage.Value = "MeshFilter Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // If no component of that type is attached, GetComponent returns null and that null is
            // stored. The non-error trigger still fires in that case.
            result.Value = MeshFilter_.GetComponent((System.Type)typeIn.Value);
            
            typeOut.Value = typeIn.Value;
            
            
            ActivateTrigger();
        }
    }
}
