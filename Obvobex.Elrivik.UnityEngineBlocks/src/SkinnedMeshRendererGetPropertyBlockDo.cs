/*
 * Copies a SkinnedMeshRenderer's material property block into a caller-supplied
 * MaterialPropertyBlock as a visual logic block. In takes the renderer with as. A null or mistyped
 * input sets errorMessage and fires "Error". Otherwise GetPropertyBlock fills the block from
 * destIn, that same block goes to destOut, the renderer goes to result, and the unnamed trigger
 * fires.
 */
using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("GetPropertyBlock", "UnityEngine/SkinnedMeshRenderer", ParentName="[Inherited] SkinnedMeshRenderer Do")]
    [VisualLogicBlockDescription("SkinnedMeshRenderer.GetPropertyBlock()\r\n\r\nInput parameters:\r\n - SkinnedMeshRenderer Instance (SkinnedMeshRenderer)\r\n - dest (MaterialPropertyBlock)\r\n\r\nOutput parameters:\r\n - dest (MaterialPropertyBlock)\r\n")]
    public class SkinnedMeshRendererGetPropertyBlockDo : LogicBlock 
    {
        
        //Input Variables
        public Variable SkinnedMeshRendererIn;
        
        
        /// <summary>
        /// The caller must supply a MaterialPropertyBlock instance here, because GetPropertyBlock
        /// writes into it rather than returning a new one.
        /// </summary>
        [Parameter(VariableType.Input, typeof(UnityEngine.MaterialPropertyBlock), Name="dest")]
        public Variable destIn;
        


    //Ouput Variables
        

    //Local Variables
        [Parameter(VariableType.Output, typeof(string), Name="Error Message")]
        public Variable errorMessage;
        
        [Parameter(VariableType.Output, typeof(UnityEngine.MaterialPropertyBlock), Name="dest")]
        public Variable destOut;
        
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
        
        // UnityEngine.Object's == routes a destroyed renderer here as well.
        if ( render == null )
        {
            errorMessage.Value = "SkinnedMeshRenderer Instance is NULL";
            ActivateTrigger("Error");
            return;
        }
        
        // The renderer's current per-renderer property values are written into the passed block.
        // This is why destOut, not a return value, carries the result onward.
        render.GetPropertyBlock((UnityEngine.MaterialPropertyBlock)destIn.Value);
        
        // destOut holds the same block that was just filled, so reading it downstream gives the
        // copied properties.
        destOut.Value = destIn.Value;
        
        result.Value = render;
        
                    ActivateTrigger();
        }
        
    }
}
