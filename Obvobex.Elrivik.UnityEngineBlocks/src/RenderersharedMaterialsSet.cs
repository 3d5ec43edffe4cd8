/*
 * Assigns a Material array to a Renderer's sharedMaterials and forwards the same Renderer through
 * RendererOut. In checks the Renderer first. A missing one gets the error message and the "Error"
 * trigger, with no change made. Otherwise the array is assigned, the Renderer published and the
 * parameterless trigger activated.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Sets sharedMaterials (Material[]) property of Renderer")]
    [VisualLogicBlock("sharedMaterials", "UnityEngine/Renderer",ParentName="Renderer Set")]
    public class RenderersharedMaterialsSet : LogicBlock
    {
        [Parameter(VariableType.Input, typeof(Renderer), Name="Renderer")]
        public Variable RendererIn			 ;[Parameter(VariableType.Input, typeof(Material[]), Name="sharedMaterials")]
        public Variable sharedMaterialsIn ;
        
        [Parameter(VariableType.Output, typeof(Renderer), Name="Renderer")]
        public Variable RendererOut;[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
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
            // Wrongly typed inputs, which become null through "as", and destroyed Unity objects
            // take the error path like a missing Renderer.
            bool valid = (rendererIn != null);
            
            if(!valid)
            {
               errorMessage.Value = "Renderer is NULL"; 
               this.ActivateTrigger("Error");
               return;
            }
                
            if(valid)
            {
                // A reference cast: a null input passes the cast. Anything that is not a
                // Material[] throws InvalidCastException, so RendererOut stays unset and no
                // trigger fires.
                rendererIn.sharedMaterials = (Material[])sharedMaterialsIn.Value;
                
                // Downstream blocks receive the same Renderer reference, now using the assigned
                // materials.
                RendererOut.Value = rendererIn;
                
                this.ActivateTrigger();
                return;
            }
        }
    }
}
