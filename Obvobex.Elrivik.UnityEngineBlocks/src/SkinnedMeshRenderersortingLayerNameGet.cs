/*
 * Reads the sortingLayerName string of a SkinnedMeshRenderer into sortinglayernameOut. In checks
 * the input from SkinnedMeshRendererIn. Without a renderer it fills errorMessage and fires
 * "Error"; otherwise it stores the name and calls ActivateTrigger with no name.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks {

[VisualLogicBlockDescriptionAttribute( "Return sortingLayerName (String) property of SkinnedMeshRenderer" )
   ,VisualLogicBlockAttribute ( "sortingLayerName", "UnityEngine/SkinnedMeshRenderer", ParentName = "[Inherited] SkinnedMeshRenderer Get"  )]
public class SkinnedMeshRenderersortingLayerNameGet : LogicBlock {
   public Variable SkinnedMeshRendererIn;
   [Parameter( VariableType.Output, typeof(string), Name = "sortingLayerName" )]
   public Variable sortinglayernameOut;
   [Parameter( VariableType.Output, typeof(string), Name = "Error Message" )]
   public Variable errorMessage;

   [EntryTrigger]
   public void In() {
      UnityEngine.SkinnedMeshRenderer skinnedMeshRenderer = SkinnedMeshRendererIn.Value as UnityEngine.SkinnedMeshRenderer;
      bool isNotNull = ( skinnedMeshRenderer != null );
      if ( !isNotNull ) {
         // This fixed text is the only message errorMessage ever receives, and it is used alike
         // for a null, a destroyed or a non-renderer input.
         errorMessage.Value = "SkinnedMeshRenderer is NULL";
         ActivateTrigger("Error");
         return;
      }
      if ( isNotNull ) {
         sortinglayernameOut.Value = skinnedMeshRenderer.sortingLayerName;
         ActivateTrigger();
         return;
      }
   }

   public override void OnInitializeDefaultData() {
      RegisterOutputTrigger( "Exit" );
      RegisterOutputTrigger( "Error" );
   }

} // end SkinnedMeshRenderersortingLayerNameGet
} // end namespace
