/*
 * Reads a Renderer's material into an output variable. In casts the input to Renderer. If that is
 * null, In writes "Renderer is NULL" to the error message and activates "Error". Otherwise it
 * stores the material and activates the parameterless trigger.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("material", "UnityEngine/Renderer",ParentName="Renderer Get")]
    [VisualLogicBlockDescription("Return material (Material) property of Renderer")]
    public class RenderermaterialGet : LogicBlock
    {
        [Parameter(VariableType.Input, typeof(Renderer), Name="Renderer")]
        public Variable RendererIn; [Parameter(VariableType.Output, typeof(Material), Name="material")]
        public Variable materialOut ;[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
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
            // Null, a wrongly typed input (null after "as") and a destroyed Unity object all fail
            // this check.
            bool valid = (rendererIn != null);
            
            if(!valid)
            {
               errorMessage.Value = "Renderer is NULL"; 
               this.ActivateTrigger("Error");
               return;
            }
                
            if(valid)
            {
                // Reading Renderer.material gives this renderer its own instance of the material
                // in place of the shared one. Edits made through the output therefore affect only
                // this renderer.
                materialOut.Value = rendererIn.material;
                
                this.ActivateTrigger();
                return;
            }
        }
    }
}
