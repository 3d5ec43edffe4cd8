/*
 * Calls Render with a material index on a SkinnedMeshRenderer as a visual logic block. In resolves
 * the renderer via as. A null or wrong-typed input sets errorMessage and fires "Error". Otherwise
 * the index from materialIn is passed to Render, echoed to materialOut, and the renderer is placed
 * in result before the unnamed trigger fires.
 */
using System;
using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("Render", "UnityEngine/SkinnedMeshRenderer", ParentName="[Inherited] SkinnedMeshRenderer Do")]
    [VisualLogicBlockDescription("SkinnedMeshRenderer.Render()\r\n\r\nInput parameters:\r\n - SkinnedMeshRenderer Instance (SkinnedMeshRenderer)\r\n - material (Int32)\r\n\r\nOutput parameters:\r\n - material (Int32)\r\n")]
    public class SkinnedMeshRendererRenderDo : LogicBlock 
    {
        
        //Input Variables
        public Variable SkinnedMeshRendererIn;
        
        
        /// <summary>
        /// Unboxed to Int32 in In; a value of another type makes that cast throw instead of
        /// reaching the Error trigger.
        /// </summary>
        [Parameter(VariableType.Input, typeof(System.Int32), Name="material")]
        public Variable materialIn;
        


    //Ouput Variables
        

    //Local Variables
        [Parameter(VariableType.Output, typeof(string), Name="Error Message")]
        public Variable errorMessage;
        
        [Parameter(VariableType.Output, typeof(System.Int32), Name="material")]
        public Variable materialOut;
        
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
        
        // UnityEngine.Object's == also treats a destroyed renderer as null.
        if ( render == null )
        {
            errorMessage.Value = "SkinnedMeshRenderer Instance is NULL";
            ActivateTrigger("Error");
            return;
        }
        
        render.Render((System.Int32)materialIn.Value);
        
        materialOut.Value = materialIn.Value;
        
        // Handing the renderer on in result lets another block act on it without reading
        // SkinnedMeshRendererIn again.
        result.Value = render;
        
                    ActivateTrigger();
        }
        
    }
}
