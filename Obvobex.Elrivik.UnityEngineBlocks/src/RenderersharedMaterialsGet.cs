/*
 * Reads a Renderer's sharedMaterials array into an output variable. In casts the input to
 * Renderer. When that yields null, it sets "Renderer is NULL" as the error message and fires
 * "Error". Otherwise it stores the array and activates the parameterless trigger.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("sharedMaterials", "UnityEngine/Renderer",ParentName="Renderer Get")]
    [VisualLogicBlockDescription("Return sharedMaterials (Material[]) property of Renderer")]
    public class RenderersharedMaterialsGet : LogicBlock
    {
        [Parameter(VariableType.Input, typeof(Renderer), Name="Renderer")]
        public Variable RendererIn; [Parameter(VariableType.Output, typeof(Material[]), Name="sharedMaterials")]
        public Variable sharedmaterialsOut ;[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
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
            // Null, a wrongly typed input (null after "as") and a destroyed Unity object are all
            // rejected here.
            bool valid = (rendererIn != null);
            
            if(!valid)
            {
               errorMessage.Value = "Renderer is NULL"; 
               this.ActivateTrigger("Error");
               return;
            }
                
            if(valid)
            {
                // The returned array is a copy, but its elements are the shared material assets.
                // Replacing a slot does nothing until the array is assigned back, while editing an
                // element affects every renderer using it.
                sharedmaterialsOut.Value = rendererIn.sharedMaterials;
                
                this.ActivateTrigger();
                return;
            }
        }
    }
}
