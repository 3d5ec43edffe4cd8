/*
 * Reads a Renderer's lightmapTilingOffset (a Vector4) into an output variable. In casts the input
 * to Renderer. A null result is reported through the error message and the "Error" trigger.
 * Otherwise In copies the vector out and activates the parameterless trigger.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return lightmapTilingOffset (Vector4) property of Renderer")]
    [VisualLogicBlock("lightmapTilingOffset", "UnityEngine/Renderer",ParentName="Renderer Get")]
    public class RendererlightmapTilingOffsetGet : LogicBlock
    {
        [Parameter(VariableType.Input, typeof(Renderer), Name="Renderer")]
        public Variable RendererIn; [Parameter(VariableType.Output, typeof(Vector4), Name="lightmapTilingOffset")]
        public Variable lightmaptilingoffsetOut ;[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
        public Variable errorMessage ;
    	
    	public override void OnInitializeDefaultData() 
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
    	}
    	
        [EntryTrigger]
        public void In()
        {
            Renderer rendererIn = RendererIn.Value as Renderer;
            // Wrongly typed input becomes null via "as", and destroyed Unity objects compare equal
            // to null, so both are rejected here.
            bool valid = (rendererIn != null);
            
            if(!valid)
            {
               errorMessage.Value = "Renderer is NULL"; 
               this.ActivateTrigger("Error");
               return;
            }
                
            if(valid)
            {
                // Vector4 is a struct, so the output receives a copy. Changing the output's
                // components afterwards does not affect the renderer.
                lightmaptilingoffsetOut.Value = rendererIn.lightmapTilingOffset;
                
                this.ActivateTrigger();
                return;
            }
        }
    }
}
