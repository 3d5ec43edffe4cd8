/*
 * Reads the integer sortingLayerID of a SkinnedMeshRenderer into sortinglayeridOut. In validates
 * the renderer from SkinnedMeshRendererIn first. On failure it writes an error text and fires
 * "Error"; on success it stores the value and calls ActivateTrigger with no name.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks {

[VisualLogicBlockDescriptionAttribute( "Return sortingLayerID (Int32) property of SkinnedMeshRenderer" )
   ,VisualLogicBlockAttribute ( "sortingLayerID", "UnityEngine/SkinnedMeshRenderer", ParentName = "[Inherited] SkinnedMeshRenderer Get"  )]
public class SkinnedMeshRenderersortingLayerIDGet : LogicBlock {
   public Variable SkinnedMeshRendererIn;
   [Parameter( VariableType.Output, typeof(int), Name = "sortingLayerID" )]
   public Variable sortinglayeridOut;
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
         // The int is boxed into Value, so readers must unbox it as int, which is what the
         // sortingLayerID Set block does with its (int) cast.
         sortinglayeridOut.Value = skinnedMeshRenderer.sortingLayerID;
         ActivateTrigger();
         return;
      }
   }

   public override void OnInitializeDefaultData() {
      RegisterOutputTrigger( "Exit" );
      RegisterOutputTrigger( "Error" );
   }

} // end SkinnedMeshRenderersortingLayerIDGet
} // end namespace
