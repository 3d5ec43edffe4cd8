/*
 * Reads a Renderer's sharedMaterial into an output variable. In casts the input to Renderer and
 * checks for null. On failure it writes the error message and fires "Error". On success it stores
 * the material reference and activates the parameterless trigger.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return sharedMaterial (Material) property of Renderer")]
    [VisualLogicBlock("sharedMaterial", "UnityEngine/Renderer",ParentName="Renderer Get")]
    public class RenderersharedMaterialGet : LogicBlock
    {
        [Parameter(VariableType.Input, typeof(Renderer), Name="Renderer")]
        public Variable RendererIn; [Parameter(VariableType.Output, typeof(Material), Name="sharedMaterial")]
        public Variable sharedmaterialOut ;[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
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
            // A wrongly typed input (null after "as") and a destroyed Unity object both fail this
            // check.
            bool valid = (rendererIn != null);
            
            if(!valid)
            {
               errorMessage.Value = "Renderer is NULL"; 
               this.ActivateTrigger("Error");
               return;
            }
                
            if(valid)
            {
                // The shared material is the asset object itself, not a per-renderer instance.
                // Changes made to it through the output show on every renderer that uses that
                // material.
                sharedmaterialOut.Value = rendererIn.sharedMaterial;
                
                this.ActivateTrigger();
                return;
            }
        }
    }
}
