/*
 * Assigns a Material array to a Renderer's materials property and forwards the same Renderer
 * through RendererOut. In validates the Renderer first. A missing Renderer writes the error
 * message and fires "Error" with no change made. On success the array is assigned, the Renderer
 * published and the parameterless trigger activated.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("materials", "UnityEngine/Renderer",ParentName="Renderer Set")]
    [VisualLogicBlockDescription("Sets materials (Material[]) property of Renderer")]
    public class RenderermaterialsSet : LogicBlock
    {
        [Parameter(VariableType.Input, typeof(Renderer), Name="Renderer")]
        public Variable RendererIn		 ;[Parameter(VariableType.Input, typeof(Material[]), Name="materials")]
        public Variable materialsIn ;
        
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
            // A wrongly typed input (null after "as") or a destroyed Unity object is handled
            // exactly like a missing one.
            bool valid = (rendererIn != null);
            
            if(!valid)
            {
               errorMessage.Value = "Renderer is NULL"; 
               this.ActivateTrigger("Error");
               return;
            }
                
            if(valid)
            {
                // A reference cast: a null input passes through the cast. Any object that is not a
                // Material[] throws InvalidCastException, leaving RendererOut unset and firing no
                // trigger.
                rendererIn.materials = (Material[])materialsIn.Value;
                
                // The same Renderer reference goes out, so downstream blocks see the new
                // materials.
                RendererOut.Value = rendererIn;
                
                this.ActivateTrigger();
                return;
            }
        }
    }
}
