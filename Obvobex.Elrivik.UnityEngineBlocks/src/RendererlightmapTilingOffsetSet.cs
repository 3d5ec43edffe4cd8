/*
 * Assigns a Vector4 to a Renderer's lightmapTilingOffset and forwards the same Renderer through
 * RendererOut for chaining. In rejects a missing Renderer by writing the error message and
 * activating "Error", before any property is touched. On success the assignment happens first,
 * then the Renderer is published and the parameterless trigger fires.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Sets lightmapTilingOffset (Vector4) property of Renderer")]
    [VisualLogicBlock("lightmapTilingOffset", "UnityEngine/Renderer",ParentName="Renderer Set")]
    public class RendererlightmapTilingOffsetSet : LogicBlock
    {
        [Parameter(VariableType.Input, typeof(Renderer), Name="Renderer")]
        public Variable RendererIn					;[Parameter(VariableType.Input, typeof(Vector4), Name="lightmapTilingOffset")]
        public Variable lightmapTilingOffsetIn ;
        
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
            // "as" turns a wrongly typed input into null, and Unity's == reports destroyed objects
            // as null, so neither reaches the assignment.
            bool valid = (rendererIn != null);
            
            if(!valid)
            {
               errorMessage.Value = "Renderer is NULL"; 
               this.ActivateTrigger("Error");
               return;
            }
                
            if(valid)
            {
                // An unboxing cast: a null input throws NullReferenceException, and a boxed value
                // of any other type throws InvalidCastException. In either case RendererOut is
                // left unset and no trigger fires.
                rendererIn.lightmapTilingOffset = (Vector4)lightmapTilingOffsetIn.Value;
                
                // The input reference is forwarded unchanged, so later blocks see the updated
                // Renderer.
                RendererOut.Value = rendererIn;
                
                this.ActivateTrigger();
                return;
            }
        }
    }
}
