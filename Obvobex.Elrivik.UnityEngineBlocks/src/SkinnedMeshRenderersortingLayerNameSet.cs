/*
 * Sets the sortingLayerName of the renderer in SkinnedMeshRendererIn from the string in
 * sortingLayerNameIn, then hands the same renderer on through SkinnedMeshRendererOut. A missing
 * renderer skips the assignment, writes errorMessage and fires "Error".
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks {

[VisualLogicBlockAttribute ( "sortingLayerName", "UnityEngine/SkinnedMeshRenderer", ParentName = "[Inherited] SkinnedMeshRenderer Set"  )
   ,VisualLogicBlockDescriptionAttribute( "Sets sortingLayerName (String) property of SkinnedMeshRenderer" )]
public class SkinnedMeshRenderersortingLayerNameSet : LogicBlock {
   public Variable SkinnedMeshRendererIn;
   [Parameter( VariableType.Input, typeof(string), Name = "sortingLayerName" )]
   public Variable sortingLayerNameIn;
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
         // The string cast lets a null Value through as null but throws InvalidCastException for
         // any non-string value. In that case the renderer is not forwarded and no trigger fires.
         skinnedMeshRenderer.sortingLayerName = (string)sortingLayerNameIn.Value;
         SkinnedMeshRendererOut.Value = skinnedMeshRenderer;
         ActivateTrigger();
         return;
      }
   }

   public override void OnInitializeDefaultData() {
      RegisterOutputTrigger( "Exit" );
      RegisterOutputTrigger( "Error" );
   }

} // end SkinnedMeshRenderersortingLayerNameSet
} // end namespace
