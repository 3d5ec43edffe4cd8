/*
 * Reads a Renderer's lightmapIndex into an int output variable. In casts the input to Renderer and
 * checks it for null. On failure it reports "Renderer is NULL" through the error message and the
 * "Error" trigger. On success it stores the index and activates the parameterless trigger.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("lightmapIndex", "UnityEngine/Renderer",ParentName="Renderer Get")]
    [VisualLogicBlockDescription("Return lightmapIndex (Int32) property of Renderer")]
    public class RendererlightmapIndexGet : LogicBlock
    {
        [Parameter(VariableType.Input, typeof(Renderer), Name="Renderer")]
        public Variable RendererIn; [Parameter(VariableType.Output, typeof(int), Name="lightmapIndex")]
        public Variable lightmapindexOut ;[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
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
            // Wrongly typed inputs and destroyed Unity objects fail here too, since "as" yields
            // null and Unity's == treats destroyed objects as null.
            bool valid = (rendererIn != null);
            
            if(!valid)
            {
               errorMessage.Value = "Renderer is NULL"; 
               this.ActivateTrigger("Error");
               return;
            }
                
            if(valid)
            {
                // The int is copied at this moment, so later writes to the renderer's index do not
                // update the output.
                lightmapindexOut.Value = rendererIn.lightmapIndex;
                
                this.ActivateTrigger();
                return;
            }
        }
    }
}
