/*
 * Reads a Renderer's materials array into an output variable. In casts the input to Renderer and
 * checks for null. With no Renderer, it sets the error message and fires "Error". Otherwise it
 * stores the array and activates the parameterless trigger.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return materials (Material[]) property of Renderer")]
    [VisualLogicBlock("materials", "UnityEngine/Renderer",ParentName="Renderer Get")]
    public class RenderermaterialsGet : LogicBlock
    {
        [Parameter(VariableType.Input, typeof(Renderer), Name="Renderer")]
        public Variable RendererIn; [Parameter(VariableType.Output, typeof(Material[]), Name="materials")]
        public Variable materialsOut ;[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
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
            // "as" gives null for a wrongly typed input, and Unity's == treats destroyed objects
            // as null, so both are reported as a null Renderer.
            bool valid = (rendererIn != null);
            
            if(!valid)
            {
               errorMessage.Value = "Renderer is NULL"; 
               this.ActivateTrigger("Error");
               return;
            }
                
            if(valid)
            {
                // Renderer.materials returns a new array holding per-renderer material instances.
                // Replacing a slot in the output array changes nothing on the renderer until the
                // array is assigned back, for example through RenderermaterialsSet.
                materialsOut.Value = rendererIn.materials;
                
                this.ActivateTrigger();
                return;
            }
        }
    }
}
