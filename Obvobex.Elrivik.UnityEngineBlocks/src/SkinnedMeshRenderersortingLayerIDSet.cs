/*
 * Writes the integer from sortingLayerIDIn to the sortingLayerID property of the renderer in
 * SkinnedMeshRendererIn, then forwards that renderer on SkinnedMeshRendererOut. With no renderer,
 * no property changes; errorMessage is set and "Error" fires instead.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks {

[VisualLogicBlockDescriptionAttribute( "Sets sortingLayerID (Int32) property of SkinnedMeshRenderer" )
   ,VisualLogicBlockAttribute ( "sortingLayerID", "UnityEngine/SkinnedMeshRenderer", ParentName = "[Inherited] SkinnedMeshRenderer Set"  )]
public class SkinnedMeshRenderersortingLayerIDSet : LogicBlock {
   public Variable SkinnedMeshRendererIn;
   [Parameter( VariableType.Input, typeof(int), Name = "sortingLayerID" )]
   public Variable sortingLayerIDIn;
   public Variable SkinnedMeshRendererOut;
   [Parameter( VariableType.Output, typeof(string), Name = "Error Message" )]
   public Variable errorMessage;

   [EntryTrigger]
   public void In() {
      UnityEngine.SkinnedMeshRenderer skinnedMeshRenderer = SkinnedMeshRendererIn.Value as UnityEngine.SkinnedMeshRenderer;
      bool isNotNull = ( skinnedMeshRenderer != null );
      if ( !isNotNull ) {
         errorMessage.Value = "SkinnedMeshRenderer is NULL";
         ActivateTrigger("Error");
         return;
      }
      if ( isNotNull ) {
         // Unboxing needs a boxed int. A null Value throws NullReferenceException, and a boxed
         // long or any other type throws InvalidCastException; either way this happens before the
         // renderer is forwarded.
         skinnedMeshRenderer.sortingLayerID = (int)sortingLayerIDIn.Value;
         // The renderer is forwarded only after the assignment, so the next block sees it already
         // carrying the new layer ID.
         SkinnedMeshRendererOut.Value = skinnedMeshRenderer;
         ActivateTrigger();
         return;
      }
   }

   public override void OnInitializeDefaultData() {
      RegisterOutputTrigger( "Exit" );
      RegisterOutputTrigger( "Error" );
   }

} // end SkinnedMeshRenderersortingLayerIDSet
} // end namespace
