/*
 * Writes an int into a Renderer's lightmapIndex, then passes the same Renderer on through
 * RendererOut so further blocks can keep working on it. In validates the Renderer first. A null
 * Renderer sets the error message, fires "Error" and changes nothing. Otherwise In assigns the
 * index, publishes the Renderer and activates the parameterless trigger.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Sets lightmapIndex (Int32) property of Renderer")]
    [VisualLogicBlock("lightmapIndex", "UnityEngine/Renderer",ParentName="Renderer Set")]
    public class RendererlightmapIndexSet : LogicBlock
    {
        [Parameter(VariableType.Input, typeof(Renderer), Name="Renderer")]
        public Variable RendererIn		 ;[Parameter(VariableType.Input, typeof(int), Name="lightmapIndex")]
        public Variable lightmapIndexIn ;
        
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
            // null, so both take the error path.
            bool valid = (rendererIn != null);
            
            if(!valid)
            {
               errorMessage.Value = "Renderer is NULL"; 
               this.ActivateTrigger("Error");
               return;
            }
                
            if(valid)
            {
                // This is an unboxing cast, so the input must hold exactly a boxed int. A null
                // value throws NullReferenceException, and a boxed long or float throws
                // InvalidCastException. Either exception leaves RendererOut unset and activates no
                // trigger.
                rendererIn.lightmapIndex = (int)lightmapIndexIn.Value;
                
                // The output holds the same Renderer reference as the input, not a copy.
                RendererOut.Value = rendererIn;
                
                this.ActivateTrigger();
                return;
            }
        }
    }
}
