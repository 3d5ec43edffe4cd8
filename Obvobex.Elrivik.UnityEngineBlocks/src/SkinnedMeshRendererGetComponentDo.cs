/*
 * Exposes GetComponent(Type) on a SkinnedMeshRenderer as a visual logic block that is marked
 * obsolete. In resolves the renderer with as. A null or mistyped input sets errorMessage and fires
 * "Error". Otherwise the component of the type given in typeIn, looked up on the renderer's
 * GameObject, is stored in result, typeIn is echoed to typeOut, and the unnamed trigger fires.
 */
using System;
using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("GetComponent", "UnityEngine/SkinnedMeshRenderer", ParentName="[Inherited] SkinnedMeshRenderer Do")]
    [VisualLogicBlockDescription("SkinnedMeshRenderer.GetComponent()\r\n\r\nInput parameters:\r\n - SkinnedMeshRenderer Instance (SkinnedMeshRenderer)\r\n - type (Type)\r\n\r\nOutput parameters:\r\n - type (Type)\r\n - result (Component)\r\n")]
    [Obsolete]
    public class SkinnedMeshRendererGetComponentDo : LogicBlock 
    {
        
        //Input Variables
        public Variable SkinnedMeshRendererIn;
        
        
        /// <summary>
        /// Must hold a System.Type, because the cast in In throws on anything else.
        /// </summary>
        [Parameter(VariableType.Input, typeof(System.Type), Name="type")]
        public Variable typeIn;
        


    //Ouput Variables
        

    //Local Variables
        [Parameter(VariableType.Output, typeof(string), Name="Error Message")]
        public Variable errorMessage;
        
        [Parameter(VariableType.Output, typeof(System.Type), Name="type")]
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
        
        // UnityEngine.Object's == makes a destroyed renderer count as null here.
        if ( render == null )
        {
            errorMessage.Value = "SkinnedMeshRenderer Instance is NULL";
            ActivateTrigger("Error");
            return;
        }
        
        // When no component of that type is attached, Unity returns null. The block still takes
        // the normal path rather than Error, so downstream blocks must test result themselves.
        result.Value = render.GetComponent((System.Type)typeIn.Value);
        
        typeOut.Value = typeIn.Value;
        
                    ActivateTrigger();
        }
        
    }
}
