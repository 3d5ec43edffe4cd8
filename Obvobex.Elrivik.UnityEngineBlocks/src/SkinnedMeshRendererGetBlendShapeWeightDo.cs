/*
 * Reads one blend shape weight from a SkinnedMeshRenderer as a visual logic block. In takes the
 * renderer from SkinnedMeshRendererIn. When it is null or not a renderer, errorMessage is set and
 * "Error" fires, and no other output is written. Otherwise the weight at indexIn goes to result,
 * indexIn is echoed to indexOut, and the unnamed trigger fires.
 */
using System;
using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("GetBlendShapeWeight", "UnityEngine/SkinnedMeshRenderer", ParentName="SkinnedMeshRenderer Do")]
    [VisualLogicBlockDescription("SkinnedMeshRenderer.GetBlendShapeWeight()\r\n\r\nInput parameters:\r\n - SkinnedMeshRenderer Instance (SkinnedMeshRenderer)\r\n - index (Int32)\r\n\r\nOutput parameters:\r\n - index (Int32)\r\n - result (Single)\r\n")]
    public class SkinnedMeshRendererGetBlendShapeWeightDo : LogicBlock 
    {
        
        //Input Variables
        public Variable SkinnedMeshRendererIn;
        
        
        /// <summary>
        /// In unboxes this value to Int32, so a value of another type, such as a boxed long, makes
        /// the cast throw rather than route to Error.
        /// </summary>
        [Parameter(VariableType.Input, typeof(System.Int32), Name="index")]
        public Variable indexIn;
        


    //Ouput Variables
        

    //Local Variables
        [Parameter(VariableType.Output, typeof(string), Name="Error Message")]
        public Variable errorMessage;
        
        [Parameter(VariableType.Output, typeof(System.Int32), Name="index")]
        public Variable indexOut;
        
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
        
        // UnityEngine.Object's == also treats a destroyed renderer as null, so that case takes the
        // Error path as well.
        if ( render == null )
        {
            errorMessage.Value = "SkinnedMeshRenderer Instance is NULL";
            ActivateTrigger("Error");
            return;
        }
        
        // Blend shape indices start at zero, so for indexIn 2 the Single weight of the third blend
        // shape lands in result. This block makes no range check of its own.
        result.Value = render.GetBlendShapeWeight((System.Int32)indexIn.Value);
        
        indexOut.Value = indexIn.Value;
        
                    ActivateTrigger();
        }
        
    }
}
