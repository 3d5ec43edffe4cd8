/*
 * Sets a Renderer's receiveShadows flag from a bool input and forwards the same Renderer through
 * RendererOut for chaining. In rejects a missing Renderer by setting the error message and
 * activating "Error", with nothing modified. On success it assigns the flag, publishes the
 * Renderer and activates the parameterless trigger.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Sets receiveShadows (Boolean) property of Renderer")]
    [VisualLogicBlock("receiveShadows", "UnityEngine/Renderer",ParentName="Renderer Set")]
    public class RendererreceiveShadowsSet : LogicBlock
    {
        [Parameter(VariableType.Input, typeof(Renderer), Name="Renderer")]
        public Variable RendererIn 		 ;[Parameter(VariableType.Input, typeof(bool), Name="receiveShadows")]
        public Variable receiveShadowsIn ;
        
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
            // Wrongly typed input, which "as" turns into null, and destroyed Unity objects are
            // treated like a null Renderer.
            bool valid = (rendererIn != null);
            
            if(!valid)
            {
               errorMessage.Value = "Renderer is NULL"; 
               this.ActivateTrigger("Error");
               return;
            }
                
            if(valid)
            {
                // An unboxing cast: a null input throws NullReferenceException, and anything other
                // than a boxed bool throws InvalidCastException. Either way RendererOut is not set
                // and no trigger fires.
                rendererIn.receiveShadows = (bool)receiveShadowsIn.Value;
                
                // RendererOut carries the same reference, not a copy, so later blocks see the
                // updated flag.
                RendererOut.Value = rendererIn;
                
                this.ActivateTrigger();
                return;
            }
        }
    }
}
