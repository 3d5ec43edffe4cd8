/*
 * Assigns a Material to a Renderer's material property and forwards the same Renderer through
 * RendererOut. In checks the Renderer before anything else. When that check fails, it sets the
 * error message, activates "Error" and leaves everything untouched. Otherwise it assigns the
 * material, publishes the Renderer and activates the parameterless trigger.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Sets material (Material) property of Renderer")]
    [VisualLogicBlock("material", "UnityEngine/Renderer",ParentName="Renderer Set")]
    public class RenderermaterialSet : LogicBlock
    {
        [Parameter(VariableType.Input, typeof(Renderer), Name="Renderer")]
        public Variable RendererIn 	   ;[Parameter(VariableType.Input, typeof(Material), Name="material")]
        public Variable materialIn ;
        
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
            // Wrongly typed input (null after "as") and destroyed Unity objects take the error
            // path as well.
            bool valid = (rendererIn != null);
            
            if(!valid)
            {
               errorMessage.Value = "Renderer is NULL"; 
               this.ActivateTrigger("Error");
               return;
            }
                
            if(valid)
            {
                // A reference cast, so a null input passes through and assigns null. A
                // non-Material object throws InvalidCastException before RendererOut or any
                // trigger is set.
                rendererIn.material = (Material)materialIn.Value;
                
                // RendererOut receives the same reference as the input, so chained blocks operate
                // on the modified Renderer.
                RendererOut.Value = rendererIn;
                
                this.ActivateTrigger();
                return;
            }
        }
    }
}
