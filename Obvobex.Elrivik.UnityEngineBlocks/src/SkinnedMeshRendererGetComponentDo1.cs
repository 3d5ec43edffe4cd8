/*
 * Exposes the string overload of GetComponent on a SkinnedMeshRenderer as an obsolete visual logic
 * block. In casts SkinnedMeshRendererIn with as. When that yields null, errorMessage is set and
 * "Error" fires. Otherwise the component named by typeIn is looked up on the renderer's GameObject
 * and stored in result, the name is echoed to typeOut, and the unnamed trigger fires.
 */
using System;
using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("GetComponent", "UnityEngine/SkinnedMeshRenderer", ParentName="[Inherited] SkinnedMeshRenderer Do")]
    [VisualLogicBlockDescription("SkinnedMeshRenderer.GetComponent()\r\n\r\nInput parameters:\r\n - SkinnedMeshRenderer Instance (SkinnedMeshRenderer)\r\n - type (String)\r\n\r\nOutput parameters:\r\n - type (String)\r\n - result (Component)\r\n")]
    [Obsolete]
    public class SkinnedMeshRendererGetComponentDo1 : LogicBlock 
    {
        
        //Input Variables
        public Variable SkinnedMeshRendererIn;
        
        
        /// <summary>
        /// Holds a type name rather than a Type. The cast in In throws if a non-string value is
        /// stored here.
        /// </summary>
        [Parameter(VariableType.Input, typeof(System.String), Name="type")]
        public Variable typeIn;
        


    //Ouput Variables
        

    //Local Variables
        [Parameter(VariableType.Output, typeof(string), Name="Error Message")]
        public Variable errorMessage;
        
        [Parameter(VariableType.Output, typeof(System.String), Name="type")]
        public Variable typeOut;
        
        [Parameter(VariableType.Output, typeof(UnityEngine.Component), Name="result")]
        public Variable result;
        
        // Use this for initialization
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
                [EntryTrigger]
                public void In()
                {
            UnityEngine.SkinnedMeshRenderer render = SkinnedMeshRendererIn.Value as UnityEngine.SkinnedMeshRenderer;
        
        // Both a missing value and a destroyed renderer compare equal to null through
        // UnityEngine.Object's ==.
        if ( render == null )
        {
            errorMessage.Value = "SkinnedMeshRenderer Instance is NULL";
            ActivateTrigger("Error");
            return;
        }
        
        // The lookup matches by type name, for example "Animator". A name that matches nothing
        // gives null in result and still leads to the normal trigger, not to Error.
        result.Value = render.GetComponent((System.String)typeIn.Value);
        
        typeOut.Value = typeIn.Value;
        
                    ActivateTrigger();
        }
        
    }
}
