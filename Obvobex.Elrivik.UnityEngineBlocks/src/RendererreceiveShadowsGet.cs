/*
 * Reads a Renderer's receiveShadows flag into a bool output variable. In casts the input to
 * Renderer. On null it writes "Renderer is NULL" to the error message and activates "Error".
 * Otherwise it copies the flag out and activates the parameterless trigger.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("receiveShadows", "UnityEngine/Renderer",ParentName="Renderer Get")]
    [VisualLogicBlockDescription("Return receiveShadows (Boolean) property of Renderer")]
    public class RendererreceiveShadowsGet : LogicBlock
    {
        [Parameter(VariableType.Input, typeof(Renderer), Name="Renderer")]
        public Variable RendererIn;[Parameter(VariableType.Output, typeof(bool), Name="receiveShadows")]
        public Variable receiveshadowsOut;[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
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
            // Wrongly typed inputs (null after "as") and destroyed Unity objects compare equal to
            // null here, so they take the error branch.
            bool valid = (rendererIn != null);
            
            if(!valid)
            {
               errorMessage.Value = "Renderer is NULL"; 
               this.ActivateTrigger("Error");
               return;
            }
                
            if(valid)
            {
                // The bool is copied, so the output keeps this call's value even if the flag is
                // changed later, for example by RendererreceiveShadowsSet.
                receiveshadowsOut.Value = rendererIn.receiveShadows;
                
                this.ActivateTrigger();
                return;
            }
        }
    }
}
