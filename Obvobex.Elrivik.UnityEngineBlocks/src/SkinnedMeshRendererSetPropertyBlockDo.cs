/*
 * Applies a MaterialPropertyBlock to a SkinnedMeshRenderer as a visual logic block. In resolves
 * the renderer through as. A null or mistyped input writes errorMessage and fires "Error".
 * Otherwise the block from propertiesIn is applied with SetPropertyBlock and passed on through
 * propertiesOut, the renderer goes to result, and the unnamed trigger fires.
 */
using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("SetPropertyBlock", "UnityEngine/SkinnedMeshRenderer", ParentName="[Inherited] SkinnedMeshRenderer Do")]
    [VisualLogicBlockDescription("SkinnedMeshRenderer.SetPropertyBlock()\r\n\r\nInput parameters:\r\n - SkinnedMeshRenderer Instance (SkinnedMeshRenderer)\r\n - properties (MaterialPropertyBlock)\r\n\r\nOutput parameters:\r\n - properties (MaterialPropertyBlock)\r\n")]
    public class SkinnedMeshRendererSetPropertyBlockDo : LogicBlock 
    {
        
        //Input Variables
        public Variable SkinnedMeshRendererIn;
        
        
        /// <summary>
        /// Must hold a MaterialPropertyBlock; the cast in In throws on any other type.
        /// </summary>
        [Parameter(VariableType.Input, typeof(UnityEngine.MaterialPropertyBlock), Name="properties")]
        public Variable propertiesIn;
        


    //Ouput Variables
        

    //Local Variables
        [Parameter(VariableType.Output, typeof(string), Name="Error Message")]
        public Variable errorMessage;
        
        [Parameter(VariableType.Output, typeof(UnityEngine.MaterialPropertyBlock), Name="properties")]
        public Variable propertiesOut;
        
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
        // Error path too.
        if ( render == null )
        {
            errorMessage.Value = "SkinnedMeshRenderer Instance is NULL";
            ActivateTrigger("Error");
            return;
        }
        
        // The renderer takes on the property values the block holds at this moment. Changes made
        // to the block later are not applied until this block runs again.
        render.SetPropertyBlock((UnityEngine.MaterialPropertyBlock)propertiesIn.Value);
        
        propertiesOut.Value = propertiesIn.Value;
        
        // Passing the renderer out in result lets a later block keep working on it without
        // rewiring the input.
        result.Value = render;
        
                    ActivateTrigger();
        }
        
    }
}
