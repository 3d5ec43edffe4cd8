/*
 * Runs the string-keyed GetComponent overload on a MeshFilter as a visual logic block, taking the
 * component's type name instead of a System.Type. In checks the instance, looks the component up
 * by that name, stores it in result, echoes the name to typeOut and fires the parameterless
 * trigger. On a missing instance it writes errorMessage, fires Error and returns before touching
 * result or typeOut. OnInitializeDefaultData registers Exit and Error.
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
        "\r\n" + " - type (String)" +
        "\r\n" + "" +
        "\r\n" + "Output parameters:" +
        "\r\n" + " - type (String)" +
        "\r\n" + " - result (Component)" +
        "\r\n"
    )]
    [System.Obsolete]
    public class MeshFilterGetComponentDo1 : Obvobex.Elrivik.Runtime.LogicBlock
    {
public Obvobex.Elrivik.Runtime.Variable MeshFilterIn;
                
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(string), Name = "Error Message")]
        public Obvobex.Elrivik.Runtime.Variable errorMessage;
        
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.In, typeof(string), Name = "type")]
        public Obvobex.Elrivik.Runtime.Variable typeIn;
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(string), Name = "type")]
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
            // as yields null for both a null input and a non-MeshFilter value. Unity's == also
            // counts a destroyed object as null, so every such case goes to Error.
            var MeshFilter_ = MeshFilterIn.Value as MeshFilter;
            var MeshFilterIsNull = MeshFilter_ == null;
            if(MeshFilterIsNull)
            {
                // The message is assigned before Error fires so downstream blocks see it.
                errorMessage.Value = "MeshFilter Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // The string is passed straight to Unity as a type name. A name that matches no
            // attached component gives null, which is stored and still followed by the normal
            // trigger.
            result.Value = MeshFilter_.GetComponent((string)typeIn.Value);
            
            typeOut.Value = typeIn.Value;
            
            
            ActivateTrigger();
        }
    }
}
