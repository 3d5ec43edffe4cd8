/*
 * Reads a Renderer's bounds (a Bounds struct) into an output variable as one visual logic block.
 * In casts the connected input to Renderer. If that gives null, it writes an error message and
 * activates "Error". Otherwise it copies the bounds out and activates the parameterless trigger.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("bounds", "UnityEngine/Renderer",ParentName="Renderer Get")]
    [VisualLogicBlockDescription("Return bounds (Bounds) property of Renderer")]
    public class RendererboundsGet : LogicBlock
    {
        [Parameter(VariableType.Input, typeof(Renderer), Name="Renderer")]
        public Variable RendererIn;public Variable boundsOut;[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
        public Variable errorMessage ;
    	
    	/// <summary>
    	/// Declares the two output trigger names the block exposes; In activates "Error" by name on
    	/// failure.
    	/// </summary>
    	public override void OnInitializeDefaultData() 
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
    	}
    	
        [EntryTrigger]
        public void In()
        {
            Renderer rendererIn = RendererIn.Value as Renderer;
            // A missing input, an object of another type (which "as" turns into null) or a
            // destroyed Unity object all fail this test.
            bool valid = (rendererIn != null);
            
            if(!valid)
            {
               errorMessage.Value = "Renderer is NULL"; 
               this.ActivateTrigger("Error");
               return;
            }
                
            if(valid)
            {
                boundsOut.Value = rendererIn.bounds;
                
                this.ActivateTrigger();
                return;
            }
        }
    }
}
