/*
 * Assigns a Material to a Renderer's sharedMaterial and passes the same Renderer on through
 * RendererOut. In validates the Renderer before touching anything. A null result writes the error
 * message and fires "Error". Otherwise In assigns the material, publishes the Renderer and
 * activates the parameterless trigger.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Sets sharedMaterial (Material) property of Renderer")]
    [VisualLogicBlock("sharedMaterial", "UnityEngine/Renderer",ParentName="Renderer Set")]
    public class RenderersharedMaterialSet : LogicBlock
    {
        [Parameter(VariableType.Input, typeof(Renderer), Name="Renderer")]
        public Variable RendererIn			 ;[Parameter(VariableType.Input, typeof(Material), Name="sharedMaterial")]
        public Variable sharedMaterialIn ;
        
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
            // "as" makes a wrongly typed input null, and Unity's == treats destroyed objects as
            // null, so both lead to the error branch.
            bool valid = (rendererIn != null);
            
            if(!valid)
            {
               errorMessage.Value = "Renderer is NULL"; 
               this.ActivateTrigger("Error");
               return;
            }
                
            if(valid)
            {
                // A reference cast: a null input passes and assigns null. An object that is not a
                // Material throws InvalidCastException, leaving RendererOut unset and no trigger
                // fired.
                rendererIn.sharedMaterial = (Material)sharedMaterialIn.Value;
                
                // Forwards the input reference itself, so chained blocks act on the Renderer that
                // now uses this shared material.
                RendererOut.Value = rendererIn;
                
                this.ActivateTrigger();
                return;
            }
        }
    }
}
