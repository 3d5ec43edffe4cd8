/*
 * Wraps the list-filling GetComponents overload on a MeshFilter as a visual logic block. The
 * caller supplies the list, and Unity fills it with the matches instead of returning a new array.
 * In validates the instance, runs the lookup into the list from resultsIn, then passes the type,
 * the same list object and the MeshFilter itself on to the outputs before firing the parameterless
 * trigger. A missing instance sets errorMessage and fires Error with no outputs written.
 * OnInitializeDefaultData registers Exit and Error.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescription(
        "MeshFilter.GetComponents()" +
        "\r\n" + 
        "\r\n" + "Input parameters:" +
        "\r\n" + " - MeshFilter Instance (MeshFilter)" +
        "\r\n" + " - type (Type)" +
        "\r\n" + " - results (List`1)" +
        "\r\n" + "" +
        "\r\n" + "Output parameters:" +
        "\r\n" + " - type (Type)" +
        "\r\n" + " - results (List<Component>)" +
        "\r\n"
    )]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("GetComponents", "UnityEngine/MeshFilter", ParentName = "[Inherited] MeshFilter Do")]
    [System.Obsolete]
    public class MeshFilterGetComponentsDo1 : Obvobex.Elrivik.Runtime.LogicBlock
    {
public Obvobex.Elrivik.Runtime.Variable MeshFilterIn;
                
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(string), Name = "Error Message")]
        public Obvobex.Elrivik.Runtime.Variable errorMessage;
        
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.In, typeof(System.Type), Name = "type")]
        public Obvobex.Elrivik.Runtime.Variable typeIn;
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(System.Type), Name = "type")]
        public Obvobex.Elrivik.Runtime.Variable typeOut;
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.In, typeof(System.Collections.Generic.List<UnityEngine.Component>), Name = "results")]
        public Obvobex.Elrivik.Runtime.Variable resultsIn;
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(System.Collections.Generic.List<UnityEngine.Component>), Name = "results")]
        public Obvobex.Elrivik.Runtime.Variable resultsOut;
        /// <summary>
        /// This field has no ParameterAttribute, unlike the results and type variables. In stores
        /// the MeshFilter instance in it, not a lookup result.
        /// </summary>
        public Obvobex.Elrivik.Runtime.Variable result;
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        [Obvobex.Elrivik.Runtime.EntryTrigger]
        public void In()
        {
            // A null input, a non-MeshFilter value and a destroyed MeshFilter all count as null
            // after as and Unity's ==.
            var MeshFilter_ = MeshFilterIn.Value as MeshFilter;
            var MeshFilterIsNull = MeshFilter_ == null;
            if(MeshFilterIsNull)
            {
                // Written before Error fires so the message reaches downstream blocks.
                errorMessage.Value = "MeshFilter Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // The list from resultsIn is filled in place, so its earlier contents are replaced by
            // this lookup's matches. resultsIn must hold a List<Component>, or the cast throws.
            MeshFilter_.GetComponents((System.Type)typeIn.Value, (List<Component>)resultsIn.Value);
            
            typeOut.Value = typeIn.Value;
            // The same list object that was just filled is forwarded, so resultsOut and resultsIn
            // refer to one list.
            resultsOut.Value = resultsIn.Value;
            result.Value = MeshFilter_;
            ActivateTrigger();
        }
    }
}
