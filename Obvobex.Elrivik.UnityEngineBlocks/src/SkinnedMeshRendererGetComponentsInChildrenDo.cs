/*
 * Wraps GetComponentsInChildren(Type) for a SkinnedMeshRenderer as an obsolete visual logic block.
 * In takes the renderer via as. When the renderer is null or wrong-typed, errorMessage is written
 * and "Error" fires. Otherwise every matching component on the renderer's GameObject and its
 * active children is collected into a Component array in result, tIn is echoed to tOut, and the
 * unnamed trigger fires.
 */
using System;
using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("GetComponentsInChildren", "UnityEngine/SkinnedMeshRenderer", ParentName="[Inherited] SkinnedMeshRenderer Do")]
    [VisualLogicBlockDescription("SkinnedMeshRenderer.GetComponentsInChildren()\r\n\r\nInput parameters:\r\n - SkinnedMeshRenderer Instance (SkinnedMeshRenderer)\r\n - t (Type)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - result (Component[])\r\n")]
    [Obsolete]
    public class SkinnedMeshRendererGetComponentsInChildrenDo : LogicBlock 
    {
        
        //Input Variables
        public Variable SkinnedMeshRendererIn;
        
        
        /// <summary>
        /// Must hold a System.Type; the cast in In throws on other types.
        /// </summary>
        [Parameter(VariableType.Input, typeof(System.Type), Name="t")]
        public Variable tIn;
        


    //Ouput Variables
        

    //Local Variables
        [Parameter(VariableType.Output, typeof(string), Name="Error Message")]
        public Variable errorMessage;
        
        [Parameter(VariableType.Output, typeof(System.Type), Name="t")]
        public Variable tOut;
        
        [Parameter(VariableType.Output, typeof(UnityEngine.Component[]), Name="result")]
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
        
        // UnityEngine.Object's == also sends a destroyed renderer down this Error path.
        if ( render == null )
        {
            errorMessage.Value = "SkinnedMeshRenderer Instance is NULL";
            ActivateTrigger("Error");
            return;
        }
        
        // With no matches the array is empty, not null, so downstream blocks can read its Length
        // without a null check. Inactive children are left out by this overload.
        result.Value = render.GetComponentsInChildren((System.Type)tIn.Value);
        
        tOut.Value = tIn.Value;
        
                    ActivateTrigger();
        }
        
    }
}
