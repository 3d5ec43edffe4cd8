/*
 * Copies a Renderer's isVisible flag into a bool output variable. In casts the connected input to
 * Renderer. With no usable Renderer, it sets the error message and activates "Error". Otherwise it
 * writes the flag and activates the parameterless trigger.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return isVisible (Boolean) property of Renderer")]
    [VisualLogicBlock("isVisible", "UnityEngine/Renderer",ParentName="Renderer Get")]
    public class RendererisVisibleGet : LogicBlock
    {
        [Parameter(VariableType.Input, typeof(Renderer), Name="Renderer")]
        public Variable RendererIn;[Parameter(VariableType.Output, typeof(bool), Name="isVisible")]
        public Variable isvisibleOut ;[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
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
            // Null, a wrongly typed input and a destroyed Unity object all count as invalid here,
            // because "as" yields null and Unity's == treats destroyed objects as null.
            bool valid = (rendererIn != null);
            
            if(!valid)
            {
               errorMessage.Value = "Renderer is NULL"; 
               this.ActivateTrigger("Error");
               return;
            }
                
            if(valid)
            {
                // The bool is copied, so the output is a snapshot from this call and does not
                // follow later visibility changes.
                isvisibleOut.Value = rendererIn.isVisible;
                
                this.ActivateTrigger();
                return;
            }
        }
    }
}
